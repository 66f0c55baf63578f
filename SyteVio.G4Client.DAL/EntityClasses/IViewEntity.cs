using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the View
	/// </summary>
	public interface IViewEntity
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set Name</summary>
        string Name { get; set; }
        /// <summary>Get or Set FilterID</summary>
        System.Guid FilterID { get; set; }
        /// <summary>Get or Set IsShared</summary>
        bool IsShared { get; set; }
		/// <summary>Get or Set ViewType.</summary>
		int ViewType { get; set; }

		/// <summary>Gets or sets MyFilter.</summary>
		IFilter MyFilter { get; set; }
		/// <summary>Get or Set MyViewFields.</summary>
		System.Collections.Generic.IList<IViewField> MyViewFields { get; }
		/// <summary>Get or Set MyViewProfiles.</summary>
		System.Collections.Generic.IList<IViewProfile> MyViewProfiles { get; }
	}
}
