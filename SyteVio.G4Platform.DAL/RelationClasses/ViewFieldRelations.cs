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
	/// <summary>Implements the relations factory for the entity: ViewField. </summary>
	public class ViewFieldRelations
	{
		/// <summary>CTor</summary>
		public ViewFieldRelations()
		{
		}

		/// <summary>Gets all relations of the ViewFieldEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so callers may alter the
			// result without affecting later calls or other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingRelatedFieldId);
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.FieldParentInfoEntityUsingFieldParentInfoId);
			toReturn.Add(this.ViewEntityUsingViewID);
	
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: ViewField.RelatedFieldId - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingRelatedFieldId
		{
			get
			{
				// The name "RelatedField" is the navigator name, and it must differ from "Field"
				// below because both relations join the same Field entity type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RelatedField", false);
				// The PK-side field comes first and the FK-side field second, so here Field.ID is
				// matched against ViewField.RelatedFieldId.
				relation.AddEntityFieldPair(FieldFields.ID, ViewFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				// The true flag marks ViewField as the FK side, the one that holds the foreign
				// key, and false on the Field side marks the PK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: ViewField.FieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// Field.ID is reached by two separate relations here, so a query that joins both
				// needs a distinct alias for each join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, ViewFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and FieldParentInfoEntity over the m:1 relation they have, using the relation between the fields: ViewField.FieldParentInfoId - FieldParentInfo.ID</summary>
		public virtual IEntityRelation FieldParentInfoEntityUsingFieldParentInfoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldParentInfo", false);
				// FieldParentInfo.ID is the PK side, so many ViewField rows can point at one
				// FieldParentInfo row.
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, ViewFieldFields.FieldParentInfoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and ViewEntity over the m:1 relation they have, using the relation between the fields: ViewField.ViewID - View.ID</summary>
		public virtual IEntityRelation ViewEntityUsingViewID
		{
			get
			{
				// This relation joins View.ID to ViewField.ViewID, which makes View the PK side
				// and ViewField the FK side, many to one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "View", false);
				relation.AddEntityFieldPair(ViewFields.ID, ViewFieldFields.ViewID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to use for traversing relations to a subtype (in an inheritance hierarchy).</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The IEntityRelation which represents the relation to the sub type, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			
			// ViewField takes part in no inheritance hierarchy, so this returns null for any name,
			// including null or empty.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object to use for traversing a relation to a supertype (in an inheritance hierarchy).</summary>
		/// <returns>IEntityRelation instance which represents the relation to the super type, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// ViewField has no supertype, so this always returns null.
			return null;
		}
	}
}
