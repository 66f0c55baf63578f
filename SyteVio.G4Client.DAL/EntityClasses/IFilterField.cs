using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the FilterField
	/// </summary>
	public interface IFilterField
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set FieldID</summary>
        System.Guid FieldID { get; set; }
        /// <summary>Get or Set OperatorID</summary>
        int OperatorID { get; set; }
        /// <summary>Get or Set FilterValue</summary>
        string FilterValue { get; set; }
        /// <summary>Get or Set FilterOrder</summary>
        int FilterOrder { get; set; }
        /// <summary>Get or Set Adjustable</summary>
        bool? Adjustable { get; set; }
        /// <summary>Get or Set RelatedFieldId</summary>
        System.Guid? RelatedFieldId { get; set; }
		/// <summary>Get or Set RelationName</summary>
		string RelationName { get; set; }
		/// <summary>Get the RelationName after correction in case of FieldParentInfoId is filled in and this FilterField still has ordinal 1.</summary>
		string NewRelationName { get; }
		/// <summary>Get or Set FieldParentInfoId</summary>
		Nullable<System.Guid> FieldParentInfoId { get; set; }

		/// <summary>Gets or sets MyField.</summary>
		IFieldEntity MyField { get; set; }
		/// <summary>Gets or sets MyFieldParentInfo.</summary>
		IFieldParentInfo MyFieldParentInfo { get; set; }
	}
}
