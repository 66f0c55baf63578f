using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the SharingRuleProfile
	/// </summary>
	public interface ISharingRuleProfile
	{
		/// <summary>Get or Set ProfileID.</summary>
		/// <value>The profile ID.</value>
		System.Guid ProfileID { get; set; }
		/// <summary>Get or Set IsOwnedBy.</summary>
		/// <value>true if this instance is owned by; otherwise, false.</value>
		bool IsOwnedBy { get; set; }
	}
}
