using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
#region Class TemplateProfileRelations
	/// <summary>
	/// Implements the relations factory for the entity: TemplateProfile. </summary>
	public class TemplateProfileRelations
	{
		/// <summary>CTor</summary>
		public TemplateProfileRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// TemplateProfile only has n:1 relations, so it sits between Profile and Template and
			// joins the two.
			return new List<IEntityRelation>() { ProfileEntityUsingProfileId, TemplateEntityUsingTemplateId };
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between TemplateProfile and Profile using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation ProfileEntityUsingProfileId
		{
			get
			{
				// False since TemplateProfile holds the ProfileId foreign key and Profile is the
				// referenced side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				// Profile's key field is spelled ID while the foreign key is ProfileId; the names
				// must match the generated field classes exactly.
				toReturn.AddEntityFieldPair(ProfileFields.ID, TemplateProfileFields.ProfileId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				// True marks TemplateProfile as the entity this relation starts from, even though
				// it is the foreign key side.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", true);
				return toReturn;
			}
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between TemplateProfile and Template using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation TemplateEntityUsingTemplateId
		{
			get
			{
				// Same shape as the Profile relation: many TemplateProfile rows may point at one
				// Template.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Template", false);
				// Primary key field first, then the foreign key on TemplateProfile.
				toReturn.AddEntityFieldPair(TemplateFields.ID, TemplateProfileFields.TemplateId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", true);
				return toReturn;
			}
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the HierarchyType relation with a subType if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// TemplateProfile is not part of an inheritance hierarchy, so no subtype relation
			// exists.
			return null;

		}

		/// <summary>Gets the HierarchyType relation with the super type if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	#endregion
}
