/*
 * Holds a code value with its display text and an optional extra tag. Only IsData can change after
 * construction. The shorter constructors all chain into the four-argument one, which defaults
 * isData to true and the tag to null.
 */
namespace SyteVio.G4Client.G4Shared
{
    [System.Serializable]
    public class CodeData
    {
        public CodeData(object codeValue, string display) : this(codeValue, display, true)
        {

        }

        public CodeData(object codeValue, string display, bool isData)
            : this(codeValue, display, null, isData)
        {

        }

        public CodeData(object codeValue, string display, object exTag)
            : this(codeValue, display, exTag, true)
        {

        }

        public CodeData(object codeValue, string display, dynamic exTag, bool isData)
        {

            _codeValue = codeValue;
            _display = display;
            _extTag = exTag;
            _isData = isData;
        }

        /// <summary>
        /// Stored as dynamic, so callers can use members of the value without casting, and binding
        /// errors show up only at run time.
        /// </summary>
        private dynamic _codeValue;
        private string _display;
        private dynamic _extTag;
        private bool _isData;

        public string Display
        {
            get { return _display; }
        }

        public dynamic ExtTag
        {
            get { return _extTag; }
        }

        public dynamic CodeValue
        {
            get { return _codeValue; }
        }

        public bool IsData
        {
            get { return _isData; }
            set { _isData = value; }
        }
    }
}
