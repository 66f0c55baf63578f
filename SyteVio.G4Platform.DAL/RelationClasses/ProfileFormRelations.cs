using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ORM = SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProfileForm. </summary>
	public class ProfileFormRelations
	{
		/// <summary>CTor</summary>
		public ProfileFormRelations()
		{
		}

		/// <summary>Gets all relations of the ProfileFormEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.FormEntityUsingFormID);
			relations.Add(this.ProfileEntityUsingProfileID);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileFormEntity and FormEntity over the m:1 relation they have, using the relation between the fields: Form.ID - ProfileForm.FormID</summary>
		public virtual IEntityRelation FormEntityUsingFormID
		{
			get
			{
				// A many-to-one relation from ProfileForm to Form; ProfileForm holds the foreign
				// key FormID, which makes this the link side between a profile and a form.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// The pair order is primary key first (Form.ID) and foreign key second
				// (ProfileForm.FormID); swapping them reverses the join direction.
				relation.AddEntityFieldPair(FormFields.ID, ProfileFormFields.FormID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				// The true flag marks ProfileForm as the side that holds the foreign key for the
				// inheritance lookup.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileFormEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: Profile.ID - ProfileForm.ProfileID</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// A many-to-one relation to Profile; together with the Form relation it makes
				// ProfileForm link profiles to forms.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				// The pair order is primary key first (Profile.ID) and foreign key second
				// (ProfileForm.ProfileID).
				relation.AddEntityFieldPair(ProfileFields.ID, ProfileFormFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", true);
				return relation;
			}
		}


		/// <summary>Returns always null, for internal use only</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ProfileForm has no inheritance hierarchy, so this always returns null for any name,
			// including null.
			return null;
		}

		/// <summary>Returns always null, for internal use only</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
