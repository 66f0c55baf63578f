/*
 * Holds three strings for a join clause: a placeholder and the values of PkAlias and FkAlias. The
 * properties store and return whatever they are given, with no checks.
 */
namespace SyteVio.G4Client.G4SharedBL.View
{
    public class JoinClauseElement
    {
        private string _placeHolder;
        private string _pkAlias;
        private string _fkAlias;

        public string PlaceHolder
        {
            get { return _placeHolder; }
            set { _placeHolder = value; }
        }

        public string PkAlias
        {
            get { return _pkAlias; }
            set { _pkAlias = value; }
        }

        public string FkAlias
        {
            get { return _fkAlias; }
            set { _fkAlias = value; }
        }
    }
}
