using System.Collections.Generic;
using System.Text;

namespace SyteVio.G4Client.G4Shared.HtmlValidator
{
    /// <summary>
    /// The errors found by validating one document; its text lists them one a line.
    /// </summary>
    public class ValidationResult
    {
        public List<ValidationError> Errors { get; private set; }

        public ValidationResult()
        {
            Errors = new List<ValidationError>();
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (ValidationError error in Errors)
            {
                text.AppendLine(error.ToString());
            }
            return text.ToString();
        }
    }
}
