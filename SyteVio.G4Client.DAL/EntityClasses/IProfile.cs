using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the Profile
	/// </summary>
	public interface IProfile
	{
		/// <summary>Get or Set ID</summary>
		System.Guid ID { get; set; }
		/// <summary>Get or Set Name.</summary>
		/// <value>The name.</value>
		string Name { get; set; }
		/// <summary>Get or Set ProfileTypeID.</summary>
		/// <value>The profile type ID.</value>
		int ProfileTypeID { get; set; }
		/// <summary>Get or Set OwnerLocationID.</summary>
		/// <value>The owner location ID.</value>
		System.Nullable<System.Guid> OwnerLocationID { get; set; }
		/// <summary>Get or Set OwnerRegionID.</summary>
		/// <value>The owner region ID.</value>
		System.Nullable<System.Guid> OwnerRegionID { get; set; }
	}
}
