using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ObjectSharing. </summary>
	public class ObjectSharingRelations
	{
		/// <summary>CTor</summary>
		public ObjectSharingRelations()
		{
		}

		/// <summary>Gets all relations of the ObjectSharingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations start from ObjectSharing: one to Object and one to SharingRule.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ObjectEntityUsingObjectSharingId, SharingRuleEntityUsingObjectSharingID};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectSharingEntity and ObjectEntity over the 1:n relation they have, using the relation between the fields:
		/// ObjectSharing.ID - Object.ObjectSharingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObjectSharingId
		{
			get
			{
				// ObjectSharing is the primary-key side, so the start-side flag is true. "Object"
				// names the mapped field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Object", true);
				// Object.ObjectSharingId references ObjectSharing.ID.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectSharingFields.ID, SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ObjectSharingId);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectSharingEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between ObjectSharingEntity and SharingRuleEntity over the 1:n relation they have, using the relation between the fields:
		/// ObjectSharing.ID - SharingRule.ObjectSharingID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SharingRuleEntityUsingObjectSharingID
		{
			get
			{
				// This relation has the same shape as the Object one, but the foreign key is
				// SharingRule.ObjectSharingID. Note that its casing differs from
				// Object.ObjectSharingId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SharingRule", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectSharingFields.ID, SyteVio.G4Client.DAL.HelperClasses.SharingRuleFields.ObjectSharingID);

				// ObjectSharing gets true as the start side, and SharingRule gets false.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectSharingEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of this entity, based on the relation having the passed in name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super-type of this entity.
		/// This method always returns null, as ObjectSharingEntity doesn't have a super-type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
