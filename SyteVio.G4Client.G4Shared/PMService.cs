/*
 * Holds shared client values and small data types. A static class supplies the configured database
 * name, a fixed organization id, a map from object ids to client form record ids, and the
 * quick-guide table names. Alongside it sit a serializable start-date holder, an exception that
 * records process and environment details when it is created, and two read-only carriers for
 * remote-app event ids and reminder snooze data. Each exception constructor records the calling
 * assembly and then calls Initialize to fill the other fields, so ToString and the getters report
 * the state at creation time.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using System.Linq;
using System.Text;
using System.Web;
using System.Configuration;

using System.Runtime.Serialization;
using System.Security;
using System.Security.Principal;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
namespace SyteVio.G4Client.G4Shared
{
    public static class PMService
    {
        public static string DBName
        {
            // Reads the setting on every access rather than caching it, so a missing
            // "SyteVioCRMDBName" key yields null.
            get { return ConfigurationManager.AppSettings["SyteVioCRMDBName"]; }
        }

        /// <summary>
        /// Public static fields that are not readonly: assigning this or the dictionary below
        /// changes it for every caller in the AppDomain. Looking up an id absent from ObjectForms
        /// with the indexer throws KeyNotFoundException.
        /// </summary>
        public static Guid OrgID = new Guid("3A6E395E-0B73-4FEA-BEE8-E61385280A38");
        //To store the Client form record Id for the corresponding PMObject Id's.
        public static Dictionary<Guid, Guid> ObjectForms = new Dictionary<Guid, Guid>
        {
            {new Guid("76D3E322-39C1-474E-9641-68DC2AE8D218"),new Guid("E76FA057-724E-4BDF-97EC-82A1D4A98301")},
            {new Guid("4D4146EB-0094-48D1-8795-EBF8BAAF967B"), new Guid("94786486-3D8B-4DFA-80BF-B2DBAEC32935")},
            {new Guid("08211409-8522-403D-B2A1-BB7560D34070"), new Guid("C88E8EF0-A35B-4743-8138-C9803DDAD8B7")},
            {new Guid("6C75BBC0-29A2-443D-9290-7C9BEE308922"), new Guid("4D441F55-DFFC-4DB0-ABCB-D270DF253F3F")}
            
        };

        //The table names for which quick guide needs to be shown
        public static string PMQuickGuideTableName = "PMQuickGuide";
        /// <summary>
        /// The client table name, kept next to the PM table name above, so callers choose between
        /// the two.
        /// </summary>
        public static string ClientQuickGuideTableName = "QuickGuide";
    }

    /// <summary>
    /// Serialized through the [Serializable] attribute. The key written in GetObjectData must match
    /// the key read in the (SerializationInfo, StreamingContext) constructor, or reading the value
    /// back fails.
    /// </summary>
    [Serializable]
    public class PatternBase1
    {
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, which is what StartDate returns until it is
        /// set.
        /// </summary>
        private DateTime _startDate = new DateTime();

        public PatternBase1()
        {
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public PatternBase1(SerializationInfo info, StreamingContext ctxt)
        {
            // GetValue throws SerializationException if no "_startDate" entry exists, and the cast
            // unboxes the stored DateTime.
            StartDate = (DateTime)info.GetValue("_startDate", typeof(DateTime));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("_startDate", StartDate);
        }
    }
    #region G4Exception
    /// <summary>
    /// Captures its environment in every constructor, so a caller can raise it and read the
    /// identity, process and thread details from the getters or from ToString.
    /// </summary>
    [Serializable]
    public class G4Exception : Exception
    {
        private string appDomainName;
        private string assemblyName;
        private string currentProcessID;
        private string currentThreadID;
        private string currentThreadUser;
        private string machineName;
        private DateTime dateTimeUTC;
        private string windowsIdentity;
        private NameValueCollection additionalInformation;
        /// <summary>
        /// Any read that throws SecurityException stores errorPermissionDenied in its field, and
        /// any other exception stores errorInfoAccessException, so no context field is left unset.
        /// </summary>
        private string newLine = Environment.NewLine;
        private string errorPermissionDenied = "Permission Denied";
        private string errorInfoAccessException = "Information could not be accessed.";

        private Type dateTimeType = System.Type.GetType("DateTime");
        private Type stringType = System.Type.GetType("String");
        private Type collectionType = System.Type.GetType("NameValueCollection");

        public G4Exception()
        {
            try
            {
                // Read here and not in Initialize: GetCallingAssembly names the caller of the
                // running method, so from inside Initialize it would report this class's own
                // assembly instead of the code that created the exception.
                assemblyName = Assembly.GetCallingAssembly().FullName;
            }
            catch (SecurityException)
            {
                assemblyName = errorPermissionDenied;
            }
            catch
            {
                assemblyName = errorInfoAccessException;
            }

            Initialize();
            LogIt(string.Empty);
        }
        /// <summary>
        /// Same order as the parameterless constructor: assembly name, then Initialize, with the
        /// message passed on to Exception.
        /// </summary>
        public G4Exception(string message)
            : base(message)
        {
            try
            {
                assemblyName = Assembly.GetCallingAssembly().FullName;
            }
            catch (SecurityException)
            {
                assemblyName = errorPermissionDenied;
            }
            catch
            {
                assemblyName = errorInfoAccessException;
            }

            Initialize();
            LogIt(string.Empty);
        }
        /// <summary>
        /// Also keeps innerException through the base constructor, so base.ToString in ToString
        /// includes the inner exception's text.
        /// </summary>
        public G4Exception(string message, Exception innerException)
            : base(message, innerException)
        {
            try
            {
                assemblyName = Assembly.GetCallingAssembly().FullName;
            }
            catch (SecurityException)
            {
                assemblyName = errorPermissionDenied;
            }
            catch
            {
                assemblyName = errorInfoAccessException;
            }

            Initialize();
            LogIt(string.Empty);
        }

        public override string ToString()
        {
            StringBuilder strb = new StringBuilder(128);
            strb.Append(base.ToString());
            // Exception.ToString always begins with the type name, so this branch is taken and the
            // context block is appended.
            if (strb.Length > 0)
            {
                string newLineDouble = newLine + newLine;
                // Append changes strb and returns it. ToString then copies the text, and the
                // following lines build on that string by concatenation.
                string append = strb.Append(newLineDouble).ToString();
                // The time is stored in UTC and converted only here, so it uses the time zone of
                // the machine at the moment ToString runs.
                append += "Local Date Time: " + dateTimeUTC.ToLocalTime().ToString() + newLine;
                append += "Windows Identity: " + windowsIdentity + newLine;
                append += "Machine Name: " + machineName + newLine;
                append += "App Domain Name: " + appDomainName + newLine;
                append += "Assembly Name: " + assemblyName + newLine;
                append += "Current Process ID: " + currentProcessID + newLine;
                append += "Current Thread ID: " + currentThreadID + newLine;
                append += "Current Thread User: " + currentThreadUser + newLine;
                if (null != additionalInformation && additionalInformation.Count > 0)
                {
                    // Formats each key as "key: value". For example, keys User=a and Step=2 give
                    // "Additional Information: User: a, Step: 2", and a key with several values
                    // shows them comma-joined by the NameValueCollection indexer.
                    append += "Additional Information: " + string.Join(", ", additionalInformation.AllKeys.Select(k => k + ": " + additionalInformation[k]).ToArray()) + newLine;
                    return append;
                }
                else
                {
                    return append;
                }
            }

            return strb.ToString();
        }

        /// <summary>
        /// Each value is read in its own try block, so one failure replaces only that field with a
        /// placeholder while the others are still filled. The UTC timestamp is taken first and
        /// needs no guard.
        /// </summary>
        private void Initialize()
        {
            dateTimeUTC = System.DateTime.UtcNow;

            try
            {
                appDomainName = AppDomain.CurrentDomain.FriendlyName;
            }
            catch (SecurityException)
            {
                appDomainName = errorPermissionDenied;
            }
            catch
            {
                appDomainName = errorInfoAccessException;
            }

            try
            {
                currentProcessID = Process.GetCurrentProcess().Id.ToString();
            }
            catch (SecurityException)
            {
                currentProcessID = errorPermissionDenied;
            }
            catch
            {
                currentProcessID = errorInfoAccessException;
            }

            try
            {
                currentThreadID = AppDomain.GetCurrentThreadId().ToString();
            }
            catch (SecurityException)
            {
                currentThreadID = errorPermissionDenied;
            }
            catch
            {
                currentThreadID = errorInfoAccessException;
            }

            try
            {
                currentThreadUser = Thread.CurrentPrincipal.Identity.Name;
            }
            catch (SecurityException)
            {
                currentThreadUser = errorPermissionDenied;
            }
            catch
            {
                currentThreadUser = errorInfoAccessException;
            }

            try
            {
                machineName = Environment.MachineName;
            }
            catch (SecurityException)
            {
                machineName = errorPermissionDenied;
            }
            catch
            {
                machineName = errorInfoAccessException;
            }

            try
            {
                // Comes from the Windows token, while currentThreadUser comes from
                // Thread.CurrentPrincipal, so the two can differ, for example under impersonation
                // or a custom principal.
                windowsIdentity = WindowsIdentity.GetCurrent().Name;
            }
            catch (SecurityException)
            {
                windowsIdentity = errorPermissionDenied;
            }
            catch
            {
                windowsIdentity = errorInfoAccessException;
            }
        }

        private void LogIt(string message)
        {
        }

        /// <summary>
        /// The only settable member. It stays null until assigned, and ToString omits the line when
        /// it is null or empty.
        /// </summary>
        public NameValueCollection AdditionalInformation
        {
            get
            {
                return additionalInformation;
            }
            set
            {
                additionalInformation = value;
            }
        }
        public string AppDomainName
        {
            get
            {
                return appDomainName;
            }
        }
        public string AssemblyName
        {
            get
            {
                return assemblyName;
            }
        }
        public string CurrentProcessID
        {
            get
            {
                return currentProcessID;
            }
        }
        public string CurrentThreadID
        {
            get
            {
                return currentThreadID;
            }
        }
        public string CurrentThreadUser
        {
            get
            {
                return currentThreadUser;
            }
        }
        /// <summary>
        /// Converts the stored UTC capture to local time on each read, so it matches the time shown
        /// by ToString.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return dateTimeUTC.ToLocalTime();
            }
        }
        public string MachineName
        {
            get
            {
                return machineName;
            }
        }
        public string WindowsIdentityName
        {
            get
            {
                return windowsIdentity;
            }
        }
    }
    #endregion

    #region Reminder Event Args
    /// <summary>
    /// Values are fixed by the constructor and exposed read-only, so a handler cannot change the
    /// ids it receives.
    /// </summary>
    public class RemoteAppEventArgs : EventArgs
    {
        private Guid _objectId;
        private Guid _recordId;
        private Guid _orgId;

        public Guid ObjectId
        {
            get { return _objectId; }
        }

        public Guid RecordId
        {
            get { return _recordId; }
        }
        public Guid OrganizationId
        {
            get { return _orgId; }
        }

        public RemoteAppEventArgs(Guid objectId, Guid recordId, Guid orgId)
        {
            _objectId = objectId;
            _recordId = recordId;
            _orgId = orgId;
        }
    }
    #endregion

    #region ReminderSnooze
    /// <summary>
    /// Stores the id, snooze time and delay exactly as passed, with no checks, so a zero or
    /// negative RemindAfter is kept unchanged.
    /// </summary>
    public class ReminderSnooze
    {
        private Guid _id;
        private DateTime _snoozedTime;
        private long _remindAfter;

        public Guid Id
        {
            get { return _id; }
        }

        public DateTime SnoozedTime
        {
            get { return _snoozedTime; }
        }

        public long RemindAfter
        {
            get { return _remindAfter; }
        }

        public ReminderSnooze(Guid id, DateTime snoozedTime, long remindAfter)
        {
            _id = id;
            _snoozedTime = snoozedTime;
            _remindAfter = remindAfter;
        }
    }
    #endregion
}
