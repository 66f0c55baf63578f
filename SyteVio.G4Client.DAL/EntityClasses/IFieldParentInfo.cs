using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the FieldParentInfo
	/// </summary>
	public interface IFieldParentInfo
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set StepsToParent</summary>
        short StepsToParent { get; set; }
		/// <summary>Gets or sets a list of all related FieldParentPaths for a common FieldParentInfo entity.</summary>
		System.Collections.Generic.IList<IFieldParentPath> MyFieldParentPaths { get; set; }
	}
}
