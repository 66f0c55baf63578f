using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the UserProfile
	/// </summary>
	public interface IUserProfile
	{
		/// <summary>Get or Set MyProfile.</summary>
		/// <value>My profile.</value>
		SyteVio.G4Client.DAL.EntityClasses.IProfile MyProfile { get; set; }
		/// <summary>Gets ProfileID.</summary>
		/// <value>The profile ID.</value>
		System.Guid ProfileID { get; }
		/// <summary>Get or Set LocationID.</summary>
		/// <value>The location ID.</value>
		System.Nullable<System.Guid> LocationID { get; set; }
		/// <summary>Get or Set RegionID.</summary>
		/// <value>The region ID.</value>
		System.Nullable<System.Guid> RegionID { get; set; }
	}
}
