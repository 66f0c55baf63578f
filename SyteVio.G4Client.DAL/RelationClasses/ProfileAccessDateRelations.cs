using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProfileAccessDate. </summary>
	public class ProfileAccessDateRelations
	{
		/// <summary> CTor</summary>
		public ProfileAccessDateRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The only relation is ProfileAccessDate to its Profile, and each call returns a new
			// list.
			return new System.Collections.Generic.List<IEntityRelation>() {ProfileEntityUsingProfileID};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ProfileAccessDateEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: ProfileAccessDate.ProfileID - Profile.Id</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// False marks ProfileAccessDate as the foreign key side, holding ProfileID.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				// Profile.ID, the primary key, comes first and the foreign key second.
				relation.AddEntityFieldPair(ProfileFields.ID, ProfileAccessDateFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileAccessDateEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype, so the result is always null.
			return null;
		}

		/// <summary>Creates a IEntityRelation object which represents the relation with the supertype indicated. If this entity isn't a subtype or the relation is not defined in this factory it will return null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
