using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the ViewProfile
	/// </summary>
	public interface IViewProfile
	{
		/// <summary>Get or Set ID</summary>
		System.Guid ID { get; set; }
        /// <summary>Get or Set ProfileID</summary>
        System.Guid ProfileID { get; set; }
	}
}
