using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the ObjectSharing
	/// </summary>
	public interface IObjectSharing
	{
		/// <summary>Get or Set ID</summary>
		System.Guid ID { get; set; }
		/// <summary>Get or Set SharingPermission.</summary>
		/// <value>The sharing permission.</value>
		int SharingPermission { get; set; }
		/// <summary>Get or Set CrossLocationSharing.</summary>
		/// <value>The cross location sharing.</value>
		int CrossLocationSharing { get; set; }
		/// <summary>Get or Set ChangingOwnership.</summary>
		/// <value>The changing ownership.</value>
		int ChangingOwnership { get; set; }

		/// <summary>Get or Set SharingRules.</summary>
		/// <value>The sharing rules.</value>
		System.Collections.Generic.IList<SyteVio.G4Client.DAL.EntityClasses.ISharingRule> SharingRules { get; set; }
	}
}
