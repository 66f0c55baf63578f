using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Logon state for one client session. It is marked Serializable, so private field names are
    /// part of the serialized form and renaming them changes it.
    /// </summary>
    [Serializable]
    public class LogOnInfo
    {
        private string _sessionId;
        private LogOnState _state;
        /// <summary>
        /// Guid members stay Guid.Empty, and the dictionary and strings stay null, until assigned.
        /// </summary>
        private Guid _organizationId;
        private Guid _profileId;
        private UserEntity _user;
        private int _requestLoginCountDown;
        /// <summary>
        /// Backs ActiveUserId.
        /// </summary>
        private Guid _activateUserId;
        private Guid _primaryLocationId;
        private Dictionary<string, string> _maintenanceNotification;
        private string _dbname;
        /// <summary>
        /// This is the report server address on user's computer.
        /// </summary>
        private string _dbManagerAddress;

        public LogOnUserInfo LogOnUserInfo { get; set; }

        public bool IsHostedByAzure { get; set; }

        /// <summary>
        /// This is the report server address on user's computer.
        /// </summary>
        public string DBManagerAddress
        {
            get { return _dbManagerAddress; }
            set { _dbManagerAddress = value; }
        }

        public Guid PrimaryLocationId
        {
            get { return _primaryLocationId; }
            set { _primaryLocationId = value; }
        }

        public string DbName
        {
            get { return _dbname; }
            set { _dbname = value; }
        }

        public Guid OrganizationId
        {
            get { return _organizationId; }
            set { _organizationId = value; }
        }

        public Dictionary<string, string> MaintenanceNotification
        {
            get { return _maintenanceNotification; }
            set { _maintenanceNotification = value; }
        }

        /// <summary>
        /// The sessionId registered to client. It should be unique in the system.
        /// </summary>
        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }


        /// <summary>
        /// Current state to indicate client logon state. None means never logged in.
        /// </summary>
        public LogOnState State
        {
            get { return _state; }
            set { _state = value; }
        }


        /// <summary>
        /// The logon user's profile id. This is used to judge what group the logon user belongs to.
        /// </summary>
        public Guid ProfileId
        {
            get { return _profileId; }
            set { _profileId = value; }
        }

        public UserEntity User
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// In logon process, the count down. If this has coundown to <= 0, means final failed attempt.
        /// </summary>
        public int RequestLoginCountDown
        {
            get { return _requestLoginCountDown; }
            set { _requestLoginCountDown = value; }
        }

        /// <summary>
        /// used when sessionPool of g4server has some logged in system,
        /// we need prompt this activateUser to let the user confirm to log off.
        /// </summary>
        public Guid ActiveUserId
        {
            get { return _activateUserId; }
            set { _activateUserId = value; }
        }

    }
}
