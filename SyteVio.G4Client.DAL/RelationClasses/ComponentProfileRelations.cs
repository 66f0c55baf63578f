using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ComponentProfile. </summary>
	public class ComponentProfileRelations
	{
		/// <summary>CTor</summary>
		public ComponentProfileRelations()
		{
		}

		/// <summary>Gets all relations of the ComponentProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ComponentEntityUsingComponentId);
			toReturn.Add(this.ProfileEntityUsingProfileId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ComponentProfileEntity and ComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// Component.ID - ComponentProfile.ComponentId
		/// </summary>
		public virtual IEntityRelation ComponentEntityUsingComponentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Component", false);
				relation.AddEntityFieldPair(ComponentFields.ID, ComponentProfileFields.ComponentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ComponentProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// Profile.ID - ComponentProfile.ProfileId
		/// </summary>
		public virtual IEntityRelation ProfileEntityUsingProfileId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(ProfileFields.ID, ComponentProfileFields.ProfileId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentProfileEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
