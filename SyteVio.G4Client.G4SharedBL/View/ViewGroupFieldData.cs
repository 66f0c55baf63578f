using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.G4SharedBL.View
{
    /// <summary>
    /// A grouping field of a view: its alias in the view's SQL and its field.
    /// </summary>
    public class ViewGroupFieldData
    {
        public ViewGroupFieldData(string fieldAlias, FieldEntity field)
        {
            FieldAlias = fieldAlias;
            Field = field;
        }

        public string FieldAlias { get; private set; }

        public FieldEntity Field { get; private set; }
    }
}
