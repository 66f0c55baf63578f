using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserProfile. </summary>
	public class UserProfileRelations
	{
		/// <summary>CTor</summary>
		public UserProfileRelations()
		{
		}

		/// <summary>Gets all relations of the UserProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LocationEntityUsingLocationID);
			toReturn.Add(this.ProfileEntityUsingProfileID);
			toReturn.Add(this.RegionEntityUsingRegionID);
			toReturn.Add(this.UserEntityUsingUserID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserProfileEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// Location.ID - UserProfile.LocationID
		/// </summary>
		public virtual IEntityRelation LocationEntityUsingLocationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Location", false);
				relation.AddEntityFieldPair(LocationFields.ID, UserProfileFields.LocationID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// Profile.ID - UserProfile.ProfileID
		/// </summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(ProfileFields.ID, UserProfileFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserProfileEntity and RegionEntity over the m:1 relation they have, using the relation between the fields:
		/// Region.ID - UserProfile.RegionID
		/// </summary>
		public virtual IEntityRelation RegionEntityUsingRegionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Region", false);
				relation.AddEntityFieldPair(RegionFields.ID, UserProfileFields.RegionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserProfileEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.ID - UserProfile.UserID
		/// </summary>
		public virtual IEntityRelation UserEntityUsingUserID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.ID, UserProfileFields.UserID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
