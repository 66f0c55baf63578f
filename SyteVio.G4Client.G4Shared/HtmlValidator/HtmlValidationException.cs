/*
 * Exception type whose message is the text of a ValidationResult.
 */
using System;

namespace SyteVio.G4Client.G4Shared.HtmlValidator
{
    [Serializable()]
    public class HtmlValidationException : Exception
    {
        /// <summary>
        /// Only the result's ToString text is kept, as the message; the result object itself is not
        /// stored.
        /// </summary>
        public HtmlValidationException(ValidationResult result) : base(result.ToString()) { }

        /// <summary>
        /// Serialization constructor that rebuilds the exception from serialized data.
        /// </summary>
        protected HtmlValidationException(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
