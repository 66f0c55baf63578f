using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ViewProfile. </summary>
	public class ViewProfileRelations
	{
		/// <summary> CTor</summary>
		public ViewProfileRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// ViewProfile sits between Profile and View, so both of its relations are many-to-one
			// and point from ViewProfile outward.
			return new System.Collections.Generic.List<IEntityRelation>() {ProfileEntityUsingProfileID, ViewEntityUsingViewID};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ViewProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: ViewProfile.ProfileID - Profile.Id</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// False marks ViewProfile, the start entity, as the foreign key side. The primary
				// key field of Profile is still added first.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(ProfileFields.ID, ViewProfileFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ViewProfileEntity and ViewEntity over the m:1 relation they have, using the relation between the fields: ViewProfile.ViewID - View.Id</summary>
		public virtual IEntityRelation ViewEntityUsingViewID
		{
			get
			{
				// A ViewProfile row references exactly one View through ViewID. A new relation
				// object is built on every access.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "View", false);
				relation.AddEntityFieldPair(ViewFields.ID, ViewProfileFields.ViewID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype for ViewProfile, so the result is always null.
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
