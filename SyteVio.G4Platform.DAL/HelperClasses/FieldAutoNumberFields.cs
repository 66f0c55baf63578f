///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated on: 10/23/2013 6:00:34 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldAutoNumberEntity</summary>
	public class FieldAutoNumberFields
	{
		/// <summary>Creates a new FieldAutoNumberEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field through the factory, so a field set up for one query
			// has no effect on another.
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.ID);}
		}
		
		/// <summary>Creates a new FieldAutoNumberEntity.FieldId field instance</summary>
		public static EntityField2 FieldId
		{
			// FieldId is the field to join on FieldFields.ID when reading the counter of one
			// auto-number field.
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.FieldId);}
		}
		
		/// <summary>Creates a new FieldAutoNumberEntity.NextSequenceNumber field instance</summary>
		public static EntityField2 NextSequenceNumber
		{
			// NextSequenceNumber is exposed only as a field for queries; incrementing it and
			// keeping it unique are not done by this class.
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.NextSequenceNumber);}
		}
		
		/// <summary>Creates a new FieldAutoNumberEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			// This entity exposes no RowVersion field, so ModifiedDate is the only change marker
			// available to a query on it.
			get { return (EntityField2)EntityFieldFactory.Create(FieldAutoNumberFieldIndex.ModifiedDate);}
		}
	}
}
