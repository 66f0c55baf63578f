using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldMapping. </summary>
	public class FieldMappingRelations
	{
		/// <summary>CTor</summary>
		public FieldMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FieldMappingEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations point to the same Field entity type, so a query that uses both needs
			// a separate alias for each join.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingServiceFieldId);
			toReturn.Add(this.FieldEntityUsingCustomFieldId);
	
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between FieldMappingEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldMapping.ServiceFieldId - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingServiceFieldId
		{
			get
			{
				// The name "ServiceField" must differ from "CustomField" below because both
				// relations join to Field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ServiceField", false);
				// The order is PK then FK, so Field.ID is matched against
				// FieldMapping.ServiceFieldId.
				relation.AddEntityFieldPair(FieldFields.ID, FieldMappingFields.ServiceFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldMappingEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldMapping.CustomFieldId - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingCustomFieldId
		{
			get
			{
				// This relation joins Field.ID to FieldMapping.CustomFieldId, which is a different
				// column from the ServiceFieldId relation above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CustomField", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldMappingFields.CustomFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldMappingEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to use for traversing relations to a subtype (in an inheritance hierarchy).</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The IEntityRelation which represents the relation to the sub type, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			
			// FieldMapping takes part in no inheritance hierarchy, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object to use for traversing a relation to a supertype (in an inheritance hierarchy).</summary>
		/// <returns>IEntityRelation instance which represents the relation to the super type, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// FieldMapping has no supertype, so this always returns null.
			return null;
		}
	}
}
