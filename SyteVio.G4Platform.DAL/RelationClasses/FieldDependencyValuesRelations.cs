using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Used to get the Static IRelation objects to build prefetch paths and projections.</summary>
	public class FieldDependencyValuesRelations
	{
		/// <summary>CTor</summary>
		public FieldDependencyValuesRelations() 
		{ 
		}
		/// <summary>Routine to get all relations for this entity type.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are m:1, with FieldDependencyValues holding the foreign key in each.
			// They are returned in this order: first to FieldDependency, then to FieldListValue.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(FieldDependencyEntityUsingFieldDependencyID);

			toReturn.Add(FieldListValueEntityUsingControlFieldListValueID);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between FieldDependencyValuesEntity and FieldDependencyEntity over the m:1 relation they have, using the relation between the fields: FieldDependencyValues.FieldDependencyID - FieldDependency.ID</summary>
		public virtual IEntityRelation FieldDependencyEntityUsingFieldDependencyID
		{
			get 
			{
				// The value false makes FieldDependency the primary key side. Many value rows can
				// belong to one dependency.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FieldDependency", false);
				// FieldDependency.ID comes first as the primary key side.
				// FieldDependencyValues.FieldDependencyID is the foreign key that points to it.
				relation.AddEntityFieldPair(FieldDependencyFields.ID, FieldDependencyValuesFields.FieldDependencyID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyValuesEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FieldDependencyValuesEntity and FieldListValueEntity over the m:1 relation they have, using the relation between the fields: FieldDependencyValues.ControlFieldListValueID - FieldListValue.ID</summary>
		public virtual IEntityRelation FieldListValueEntityUsingControlFieldListValueID
		{
			get 
			{
				// This relation goes through ControlFieldListValueID rather than a field named
				// after the target. The relation name "FieldListValue" still names the target
				// entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FieldListValue", false);
				// FieldListValue.ID comes first as the primary key side. ControlFieldListValueID
				// is the foreign key that points to it.
				relation.AddEntityFieldPair(FieldListValueFields.ID, FieldDependencyValuesFields.ControlFieldListValueID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldListValueEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyValuesEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the IEntityRelation object which represents the sub type relation with the subTypeEntityName specified. If there's no sub type relation defined for the specified name, null is returned. Used by prefetch path generation logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation object if a sub type relation was found with for the sub type specified, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub type is matched, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}
		/// <summary>Returns an IEntityRelation object which represents the relation with the entity acting as supertype for this hierarchy. This method will return null if this entity itself is the supertype of an inheritance hierarchy. </summary>
		/// <returns>IEntityRelation instance or null in case this entity is the supertype in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
