using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the ViewField
	/// </summary>
	public interface IViewField
	{
		/// <summary>Get or Set ID</summary>
		System.Guid ID { get; set; }
		/// <summary>Get or Set FieldID</summary>
		System.Guid FieldID { get; set; }
		/// <summary>Get or Set FieldOrder</summary>
		short FieldOrder { get; set; }
		/// <summary>Get or Set SortDirection</summary>
		string SortDirection { get; set; }
		/// <summary>Get or Set Type</summary>
		string Type { get; set; }
		/// <summary>Get or Set RelatedFieldId</summary>
		System.Nullable<System.Guid> RelatedFieldId { get; set; }
		/// <summary>Get or Set Width</summary>
		System.Nullable<int> Width { get; set; }
		/// <summary>Get or Set FieldParentInfoId</summary>
		Nullable<System.Guid> FieldParentInfoId { get; set; }

		/// <summary>Gets or sets MyFieldParentInfo.</summary>
		IFieldParentInfo MyFieldParentInfo { get; set; }
		/// <summary>Gets or sets MyField.</summary>
		IFieldEntity MyField { get; set; }

		/// <summary>
		/// Creates an IFieldParentInfo for this view field to fill in. Whether it is also assigned
		/// to MyFieldParentInfo depends on the implementation.
		/// </summary>
		IFieldParentInfo CreateFieldParentInfo();
	}
}
