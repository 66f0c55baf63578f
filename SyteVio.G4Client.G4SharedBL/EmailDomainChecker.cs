/*
 * Treats an email address as unusable when it is null, empty or whitespace, has no '@', or its
 * text after the first '@', lowercased, exactly equals one of a fixed set of domains.
 */
using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.G4SharedBL
{
    public static class EmailDomainChecker
    {
        public static bool IsInvalidDomain(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
            {
                return true;
            }

            int index = email.IndexOf("@");
            if (index == -1)
            {
                return true;
            }

            string domain = email.Substring(index + 1).ToLower();

            return _invalidDomains.Contains(domain);
        }

        /// <summary>
        /// Uses the default case-sensitive string comparer, so entries must stay lowercase to match
        /// the lowercased domain.
        /// </summary>
        static HashSet<string> _invalidDomains = new HashSet<string>() { "fatflap.com", "guerrillamailblock.com",
            "mailinator.com", "meltmail.com", "mintemail.com", "tempemail.com", "dingbone.com", "fudgerub.com",
            "beefmilk.com", "lookugly.com", "smellfear.com", "yopmail.com", "jnxjn.com", "spamgourmet.com",
            "mailmetrash.com", "thankyou2010.com", "trash2009.com", "mt2009.com", "trashymail.com", "mytrashmail.com",
            "jetable.org", "dunflimblag.mailexpire.com", "junk.yourdomain.com", "tempomail.fr", "tempemail.net",
            "spamfree24.org", "spamfree24.de", "spamfree24.info", "spamfree24.com", "spamfree.eu", "spamavert.com",
            "spamcero.com", "incognitomail.org", "deadaddress.com", "mailcatch.com", "anonymbox.com", "spamobox.com", 
            "shieldemail.com", "temporaryemail.net", "dispostable.com", "i.mintemail.com", "nospamfor.us", "spam.la", 
            "spam.su", "tempail.com"
        };
    }
}
