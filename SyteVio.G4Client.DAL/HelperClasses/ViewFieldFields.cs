///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated based on the template: LLBLGen 2.6 Adapter
// Code is generated at: 5/13/2011 5:52:26 PM
// Code was generated for: Typed Views
//////////////////////////////////////////////////////////////

using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces

// __LLBLGENPRO_USER_CODE_REGION_END
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ViewFieldEntity</summary>
	public class ViewFieldFields
	{
		/// <summary>Creates a new ViewFieldEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each access builds a fresh field from ViewFieldFieldIndex. The class name doubles
			// "Field" because it describes the ViewFieldEntity, not the ViewEntity.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.ViewID field instance</summary>
		public static EntityField2 ViewID
		{
			// ViewID here belongs to ViewFieldEntity and comes from ViewFieldFieldIndex, not
			// ViewFieldIndex. Mixing the two classes produces a field from the wrong entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ViewID);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.FieldID field instance</summary>
		public static EntityField2 FieldID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.FieldID);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.FieldOrder field instance</summary>
		public static EntityField2 FieldOrder
		{
			// FieldOrder is only a field handle. To get a view's columns in order, a query must
			// sort on it explicitly.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.FieldOrder);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.SortDirection field instance</summary>
		public static EntityField2 SortDirection
		{
			// SortDirection is returned as a plain field. Its values are not interpreted here.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.SortDirection);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.Type field instance</summary>
		public static EntityField2 Type
		{
			// Type is a static property on this class. Inside the class, the bare name refers to
			// this property rather than System.Type, so use the full System.Type name in custom
			// code here.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.Type);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.RelatedFieldId field instance</summary>
		public static EntityField2 RelatedFieldId
		{
			// RelatedFieldId and FieldParentInfoId use "Id" casing while the other key fields use
			// "ID". The names must match the enum members exactly.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.RelatedFieldId);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.Width field instance</summary>
		public static EntityField2 Width
		{
			// Width is returned as a field handle like the others, with no range applied here.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.Width);}
		}
		
		/// <summary>Creates a new ViewFieldEntity.FieldParentInfoId field instance</summary>
		public static EntityField2 FieldParentInfoId
		{
			// FieldParentInfoId is created from its own index, independent of FieldID and
			// RelatedFieldId.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldFieldIndex.FieldParentInfoId);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomViewFieldEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
