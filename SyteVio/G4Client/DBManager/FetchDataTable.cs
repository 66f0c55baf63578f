using System;
using System.Data;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// This class represents a result from Call to DB
	/// </summary>
	[Serializable]
	public class FetchDataTable : FetchBase
	{
        /// <summary>
        /// output data for search
        /// </summary>
		public DataTable Data
		{
			get;
			set;
		}
      public SystemRequest SystemRequest
		{
			get;
			set;
		}
		public  Guid ID
		{
			get;
			set;
		}

		/// <summary>
		/// Data is not set here and stays null until a caller fills it.
		/// </summary>
		public FetchDataTable(Guid Id, SystemRequest sysRequest)
		{
			this.ID = Id;
			this.SystemRequest = sysRequest;
		}
	}
}
