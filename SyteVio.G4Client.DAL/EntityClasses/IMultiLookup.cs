using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the MultiLookup
	/// </summary>
	public interface IMultiLookup
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set BaseObjectID</summary>
        System.Guid BaseObjectID { get; set; }
        /// <summary>Get or Set LookupObjectID</summary>
        System.Guid LookupObjectID { get; set; }
        /// <summary>Get or Set JoinObjectID</summary>
        System.Guid JoinObjectID { get; set; }
        /// <summary>Get or Set JoinBaseFieldID</summary>
        System.Guid JoinBaseFieldID { get; set; }
        /// <summary>Get or Set JoinLookupFieldID</summary>
        System.Guid JoinLookupFieldID { get; set; }
	}
}
