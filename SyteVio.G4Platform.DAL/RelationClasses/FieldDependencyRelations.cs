using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: FieldDependency. </summary>
	public class FieldDependencyRelations
	{
		/// <summary>CTor</summary>
		public FieldDependencyRelations()
		{
		}

		/// <summary>Gets all relations of the FieldDependencyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order in which deep-fetch and relation walks see these
			// relations, so keep the 1:n relation first and the two m:1 relations after it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldDependencyValuesEntityUsingFieldDependencyID);
			toReturn.Add(this.FieldEntityUsingDependentFieldID);
			toReturn.Add(this.FieldEntityUsingControlFieldID);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FieldDependencyEntity and FieldDependencyValuesEntity over the 1:n relation they have, using the relation between the fields: FieldDependency.ID - FieldDependencyValues.FieldDependencyID</summary>
		public virtual IEntityRelation FieldDependencyValuesEntityUsingFieldDependencyID
		{
			get
			{
				// A new relation object is built on each read, so callers may alias or change it
				// without touching another caller's copy. The final true marks FieldDependency as
				// the PK side of this 1:n link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FieldDependencyValues", true);
				// The pair order is (PK side, FK side): FieldDependency.ID feeds
				// FieldDependencyValues.FieldDependencyID.
				relation.AddEntityFieldPair(FieldDependencyFields.ID, FieldDependencyValuesFields.FieldDependencyID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyValuesEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldDependencyEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldDependency.DependentFieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingDependentFieldID
		{
			get
			{
				// "Field_" and "Field" name two different m:1 links to the same Field entity. They
				// must stay distinct, or the dependent-field and control-field relations would
				// resolve to the same mapped member.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field_", false);
				// The PK is Field.ID and the FK is DependentFieldID on this entity. false marks
				// that the start entity is not the PK side here.
				relation.AddEntityFieldPair(FieldFields.ID, FieldDependencyFields.DependentFieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldDependencyEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldDependency.ControlFieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingControlFieldID
		{
			get
			{
				// This is the control-field link. Its mapped name "Field" must not collide with
				// "Field_" used for DependentFieldID.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldDependencyFields.ControlFieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyEntity", true);
				return relation;
			}
		}
		
		#endregion
		#region Included code
		/// <summary>Gets the IEntityRelation instance which represents the sub type relation with the subTypeEntityName sub type entity. Returns null if the sub type doesn't exist or if this entity doesn't have subtypes.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>the IEntityRelation instance or null if not found.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FieldDependency takes part in no inheritance hierarchy, so no sub type relation
			// exists for any name, including null or empty.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which represents the relation to the super type of this entity. Returns null if this entity has no super type. </summary>
		/// <returns>An IEntityRelation implementing instance which represents the subtype relation or null if this entity has no super types.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// FieldDependency has no super type, so this always returns null.
			return null;
		}
		#endregion
	}
}
