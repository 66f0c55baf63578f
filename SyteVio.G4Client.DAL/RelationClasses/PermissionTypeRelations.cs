using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PermissionType. </summary>
	public class PermissionTypeRelations
	{
		/// <summary>CTor</summary>
		public PermissionTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PermissionTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PermissionEntityUsingPermissionTypeID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PermissionTypeEntity and PermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// PermissionType.ID - Permission.PermissionTypeID
		/// </summary>
		public virtual IEntityRelation PermissionEntityUsingPermissionTypeID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Permission", true);
				relation.AddEntityFieldPair(PermissionTypeFields.ID, PermissionFields.PermissionTypeID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
