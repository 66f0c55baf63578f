using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the Filter
	/// </summary>
	public interface IFilter
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set Name</summary>
        string Name { get; set; }
        /// <summary>Get or Set Object_ID</summary>
        System.Guid Object_ID { get; set; }
		/// <summary>Get or Set AdvanceFilter.</summary>
		string AdvanceFilter { get; set; }
        /// <summary>Indicates wether the filter is a given filter by the system or not Get or Set IsSystemFilter</summary>
        bool IsSystemFilter { get; set; }
        /// <summary>Get or Set IsShared</summary>
        bool IsShared { get; set; }
        /// <summary>Get or Set UseLocationFilter</summary>
        bool UseLocationFilter { get; set; }
		/// <summary>Get or Set FilterType.</summary>
		int FilterType { get; set; }
		/// <summary>Get or Set AdvancedJoin.</summary>
		string AdvancedJoin { get; set; }
		/// <summary>Get or Set AdvancedWhere.</summary>
		string AdvancedWhere { get; set; }
		/// <summary>Get or Set TimeZone.</summary>
		string TimeZone { get; set; }
		/// <summary>Get or Set DynamicFilter.</summary>
		string DynamicFilter { get; set; }
		/// <summary>Get or Set MyFilterFields.</summary>
		System.Collections.Generic.IList<IFilterField> MyFilterFields { get; }
	}
}
