using System;
using System.Configuration;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Sends the server's e-mails over SMTP: through the default SMTP settings of the host's
    /// configuration (system.net/mailSettings), through a given server, or through an SMTP account
    /// with its port, log-in and SSL settings. Each send returns false when the server refuses it.
    /// </summary>
    public static class EmailSMTPUtility
    {
        public static bool SMTPSendEMail(G4MailMessage message)
        {
            string serverResponse;
            return Send(new SmtpClient(), message, out serverResponse);
        }

        public static bool SMTPSendEMail(string smtpHost, G4MailMessage message)
        {
            string serverResponse;
            return Send(new SmtpClient(smtpHost), message, out serverResponse);
        }

        /// <summary>
        /// useSPA logs on with the service's own Windows credentials instead of the account's user
        /// name and password.
        /// </summary>
        public static bool SMTPSendEMail(string smtpHost, int port, string userName, string password, G4MailMessage message,
                                         out string serverResponse, bool useSPA, bool enableSSL)
        {
            var client = new SmtpClient(smtpHost, port);
            client.EnableSsl = enableSSL;
            if (useSPA)
            {
                client.UseDefaultCredentials = true;
            }
            else if (!string.IsNullOrEmpty(userName))
            {
                client.Credentials = new NetworkCredential(userName, password);
            }
            return Send(client, message, out serverResponse);
        }

        /// <summary>
        /// Sends an alarm about the server to the sender address of the default SMTP settings.
        /// </summary>
        public static void SendAlarmEmail(string text)
        {
            var settings = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
            if (settings == null || string.IsNullOrEmpty(settings.From))
            {
                return;
            }
            var message = new G4MailMessage();
            message.From = settings.From;
            message.To.Add(settings.From);
            message.Subject = text;
            message.Body = text;
            SMTPSendEMail(message);
        }

        private static bool Send(SmtpClient client, G4MailMessage message, out string serverResponse)
        {
            using (var mail = new MailMessage())
            {
                if (!string.IsNullOrEmpty(message.From))
                {
                    mail.From = new MailAddress(message.From);
                }
                foreach (string to in message.To)
                {
                    mail.To.Add(to);
                }
                mail.Subject = message.Subject;
                mail.Body = message.Body;
                mail.IsBodyHtml = message.IsBodyHtml;
                try
                {
                    client.Send(mail);
                    serverResponse = "OK";
                    return true;
                }
                catch (SmtpException ex)
                {
                    serverResponse = ex.Message;
                    return false;
                }
            }
        }
    }
}
