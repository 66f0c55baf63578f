using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the Field
	/// </summary>
	public interface IFieldEntity
	{
        /// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set FieldTypeID</summary>
        int FieldTypeID { get; set; }
        /// <summary>Get or Set Object_ID</summary>
        System.Guid Object_ID { get; set; }
        /// <summary>Get or Set RelationObjectID</summary>
        System.Nullable<System.Guid> RelationObjectID { get; set; }
        /// <summary>Get or Set RelationName</summary>
        string RelationName { get; set; }
        /// <summary>Get or Set DisplayName</summary>
        string DisplayName { get; set; }
        /// <summary>Get or Set CodeName</summary>
        string CodeName { get; set; }
        /// <summary>Get or Set MaxLength</summary>
        System.Nullable<int> MaxLength { get; set; }
        /// <summary>Get or Set DecimalPlaces</summary>
        System.Nullable<int> DecimalPlaces { get; set; }
		/// <summary>Get or Set DefaultValue</summary>
		string DefaultValue { get; set; }
		/// <summary>Get or Set AutoNumFormat</summary>
		string AutoNumFormat { get; set; }
		/// <summary>Get or Set FormulaDataType.</summary>
		string FormulaDataType { get; set; }
		/// <summary>Get or Set Description</summary>
		string Description { get; set; }
        /// <summary>Get or Set IsSystemField</summary>
        bool IsSystemField { get; set; }
        /// <summary>Get or Set IsReadOnly</summary>
        bool IsReadOnly { get; set; }
        /// <summary>Get or Set IsNullable</summary>
        bool IsNullable { get; set; }
        /// <summary>Get or Set IsActive</summary>
        bool IsActive { get; set; }
        /// <summary>Get or Set CanSearch</summary>
        bool CanSearch { get; set; }
        /// <summary>Get ColumnNumber</summary>
        System.Nullable<int> ColumnNumber { get; }
        /// <summary>Get or Set IsUnique</summary>
        System.Nullable<bool> IsUnique { get; set; }
		/// <summary>Get or Set LookupDisplayId.</summary>
		System.Nullable<System.Guid> LookupDisplayId { get; set; }
		/// <summary>Get or Set IsFieldMap.</summary>
		bool IsFieldMap { get; set; }
		/// <summary>Gets the FieldType in the lazy way.</summary>
		/// <value>The refetched related FieldType.</value>
		FieldTypeEntity FieldType { get; }
		/// <summary>Get or Set VisibleLines.</summary>
		System.Nullable<int> VisibleLines { get; set; }
		/// <summary>Get or Set PicklistType.</summary>
		System.Nullable<int> PicklistType { get; set; }
		/// <summary>Get or Set AddressHideCountry.</summary>
		System.Nullable<bool> AddressHideCountry { get; set; }

		/// <summary>
		/// List values belonging to this field. Unlike the other collections in these interfaces,
		/// it is typed as IEnumerable, so callers can only enumerate it, not index or count it
		/// directly.
		/// </summary>
		System.Collections.Generic.IEnumerable<SyteVio.G4Client.DAL.EntityClasses.IFieldListValue> MyFieldListValues { get; set; }
	}
}
