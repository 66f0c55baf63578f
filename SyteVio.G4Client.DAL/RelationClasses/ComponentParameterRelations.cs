using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ComponentParameter. </summary>
	public class ComponentParameterRelations
	{
		/// <summary>CTor</summary>
		public ComponentParameterRelations()
		{
		}

		/// <summary>Gets all relations of the ComponentParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ComponentEntityUsingComponentId);
			toReturn.Add(this.HomePageComponentValueEntityUsingComponentParameterId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ComponentParameterEntity and ComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// Component.ID - ComponentParameter.ComponentId
		/// </summary>
		public virtual IEntityRelation ComponentEntityUsingComponentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Component", false);
				relation.AddEntityFieldPair(ComponentFields.ID, ComponentParameterFields.ComponentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ComponentParameterEntity and HomePageComponentValueEntity over the 1:n relation they have, using the relation between the fields:
		/// ComponentParameter.ID - HomePageComponentValue.ComponentParameterId
		/// </summary>
		public virtual IEntityRelation HomePageComponentValueEntityUsingComponentParameterId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HomePageComponentValue", true);
				relation.AddEntityFieldPair(ComponentParameterFields.ID, HomePageComponentValueFields.ComponentParameterId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentValueEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
