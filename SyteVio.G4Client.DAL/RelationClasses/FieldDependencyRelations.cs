using System.Collections.Generic;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldDependency. </summary>
	public class FieldDependencyRelations
	{
		/// <summary>CTor</summary>
		public FieldDependencyRelations()
		{
		}

		/// <summary>Gets all relations of the FieldDependencyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every property read builds a new relation object, so this list never shares
			// instances with earlier calls, and a caller may change the returned relations without
			// affecting other queries.
			return new List<IEntityRelation>()				{ FieldDependencyValuesEntityUsingFieldDependencyID, FieldEntityUsingDependentFieldID, FieldEntityUsingControlFieldID};
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldDependencyEntity and FieldDependencyValuesEntity over the 1:n relation they have, using the relation between the fields:
		/// FieldDependency.ID - FieldDependencyValues.FieldDependencyID
		/// </summary>
		public virtual IEntityRelation FieldDependencyValuesEntityUsingFieldDependencyID
		{
			get
			{
				// The third argument is true on the 1:n side, where the start entity holds the
				// primary key; the m:1 relations below pass false because the start entity holds
				// the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FieldDependencyValues", true);
				// Field pairs are always added primary key first and foreign key second, whatever
				// the relation's direction; the m:1 relations below keep this order, with Field.ID
				// before the dependency's own column.
				relation.AddEntityFieldPair(FieldDependencyFields.ID, FieldDependencyValuesFields.FieldDependencyID);
				// The boolean passed with each entity name is true only for this class's own
				// entity and false for the related one, on both the primary key side and the
				// foreign key side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyValuesEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldDependencyEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// FieldDependency.DependentFieldID - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingDependentFieldID
		{
			get
			{
				// DependentField and ControlField both point at FieldEntity, so the relation name
				// is the only thing that tells the two joins apart in prefetches and aliases.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DependentField", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldDependencyFields.DependentFieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldDependencyEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// FieldDependency.ControlFieldID - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingControlFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ControlField", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldDependencyFields.ControlFieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which represents the relation with a subtype of the entity related to this RelationFactory. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity as seen from this factory, so not this entity itself but the
		/// related entity for which the subtype relation has to be found.</param>
		/// <returns>null, as this entity doesn't have subtypes.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// A non-null result here would make the persistence layer treat FieldDependency as
			// part of a type hierarchy and add joins for it.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which represents the relation the supertype of this entity has. </summary>
		/// <returns>null, as this entity doesn't have a supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
