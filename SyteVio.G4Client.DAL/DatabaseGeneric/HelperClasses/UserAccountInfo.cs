using System;

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
	/// <summary>
	/// Wrapper for user account info
	/// </summary>
	public class UserAccountInfo
	{
        #region Class Member Declarations
		/// <summary>
		/// This flag defaults to false until it is set, because the constructor does not assign it.
		/// </summary>
		private bool _forceUserLogout;
		private Guid _userID;
        private bool _isPM2;
        #endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="userID">The unique identifier of the user</param>
		/// <param name="isPm2">Specifies whether this is part of a PM2 Database</param>
		public UserAccountInfo(Guid userID, bool isPm2)
		{
			// The user ID and the PM2 flag are fixed at construction and have no setters. Only
			// ForceUserLogout can change afterwards.
			_userID = userID;
		    _isPM2 = isPm2;
		}
        
		/// <summary>
		/// Gets or sets the indicator whether the user should be logged out when the next
		/// account status is recorded.
		/// </summary>
		public bool ForceUserLogout
		{
			get { return _forceUserLogout; }
			// Setting this flag only stores the value here; this class does not act on it.
			set { _forceUserLogout = value; }
		}

		/// <summary>
		/// Gets the unique identifier of the user
		/// </summary>
		public Guid UserID
		{
			get { return _userID; }
		}
        
		/// <summary>
		/// Gets the indicator whether this is part of a PM2 Database
		/// </summary>
		public bool IsPm2
		{
			get { return _isPM2; }
		}
	}
}
