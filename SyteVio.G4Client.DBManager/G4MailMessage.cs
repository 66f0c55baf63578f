using System.Collections.Generic;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// An e-mail the server sends through EmailSMTPUtility: addresses as plain strings.
    /// </summary>
    public class G4MailMessage
    {
        private List<string> _to = new List<string>();

        public string From { get; set; }

        public List<string> To
        {
            get { return _to; }
            set { _to = value; }
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public bool IsBodyHtml { get; set; }
    }
}
