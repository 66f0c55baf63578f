/*
 * Records one validation error as a line, a column and a message, all set once through the
 * constructor because the setters are protected.
 */
using System.Xml.Schema;

namespace SyteVio.G4Client.G4Shared.HtmlValidator
{
    /// <summary>
    /// Class that yields details about validation errors.
    /// </summary>
    public class ValidationError
    {
        public int Line { get; protected set; }
        public int Col { get; protected set; }
        public string Message { get; protected set; }

        public ValidationError(int line, int col, string message)
        {
            Line = line;
            Col = col;
            Message = message;
        }

        public string ToString()
        {
            return "line: " + Line
                + " col: " + Col
                + " (" + Message + ")";
        }
    }
}
