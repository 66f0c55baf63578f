using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the SharingRule
	/// </summary>
	public interface ISharingRule
	{
		/// <summary>Get or Set ID</summary>
		System.Guid ID { get; set; }
		/// <summary>Get or Set Name.</summary>
		/// <value>The name.</value>
		string Name { get; set; }
		/// <summary>Get or Set SharingPermission.</summary>
		/// <value>The sharing permission.</value>
		int SharingPermission { get; set; }
		/// <summary>Get or Set ChangingOwnership.</summary>
		/// <value>The changing ownership.</value>
		int ChangingOwnership { get; set; }
		/// <summary>Get or Set LocationID.</summary>
		/// <value>The location ID.</value>
		System.Guid LocationID { get; set; }

		/// <summary>Gets or Sets SharingRuleProfiles.</summary>
		/// <value>The sharing rule profiles.</value>
		System.Collections.Generic.IList<SyteVio.G4Client.DAL.EntityClasses.ISharingRuleProfile> SharingRuleProfiles { get; set; }
	}
}
