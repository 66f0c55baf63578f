using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
#region Class ComponentRelations
	/// <summary>
	/// Implements the relations factory for the entity: Component. </summary>
	public class ComponentRelations
	{
		/// <summary>CTor</summary>
		public ComponentRelations()
		{
		}

		/// <summary>Gets all relations of the ComponentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three relations run from Component to child rows keyed by ComponentId, so
			// Component is always the primary key side here.
			return new List<IEntityRelation>() { ComponentParameterEntityUsingComponentId, ComponentProfileEntityUsingComponentId, HomePageComponentEntityUsingComponentId };
		}

		/// <summary>Creates a new IEntityRelation object which represents the 1:n relation between Component and ComponentParameter using a relation of type '1:n'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation ComponentParameterEntityUsingComponentId
		{
			get
			{
				// True because Component owns the key; each Component may have many
				// ComponentParameter rows.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ComponentParameter", true);
				// Component.ID is the parent key and ComponentParameter.ComponentId the child
				// foreign key, in that order.
				toReturn.AddEntityFieldPair(ComponentFields.ID, ComponentParameterFields.ComponentId);
				// True marks Component as the start entity, matching its primary key role in this
				// 1:n relation.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentParameterEntity", false);
				return toReturn;
			}
		}

		/// <summary>Creates a new IEntityRelation object which represents the 1:n relation between Component and ComponentProfile using a relation of type '1:n'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation ComponentProfileEntityUsingComponentId
		{
			get
			{
				// Same 1:n shape: one Component can be linked to many ComponentProfile rows.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ComponentProfile", true);
				// The pair joins ComponentProfile back to its Component through ComponentId.
				toReturn.AddEntityFieldPair(ComponentFields.ID, ComponentProfileFields.ComponentId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Creates a new IEntityRelation object which represents the 1:n relation between Component and HomePageComponent using a relation of type '1:n'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation HomePageComponentEntityUsingComponentId
		{
			get
			{
				// One Component may appear on many home page entries through HomePageComponent.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "HomePageComponent", true);
				// Parent key first, then HomePageComponent.ComponentId as the foreign key.
				toReturn.AddEntityFieldPair(ComponentFields.ID, HomePageComponentFields.ComponentId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentEntity", false);
				return toReturn;
			}
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the HierarchyType relation with a subType if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Component is not part of an inheritance hierarchy, so this returns null for any
			// subtype name.
			return null;

		}

		/// <summary>Gets the HierarchyType relation with the super type if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Component has no supertype, so this is always null.
			return null;
		}
	}
	#endregion
}
