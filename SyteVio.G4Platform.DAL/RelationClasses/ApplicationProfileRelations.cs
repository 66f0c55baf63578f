using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApplicationProfile. </summary>
	public partial class ApplicationProfileRelations
	{
		/// <summary>CTor</summary>
		public ApplicationProfileRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ProfileEntityUsingProfileId);
			toReturn.Add(this.ApplicationEntityUsingApplicationId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApplicationProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// Profile.ID - ApplicationProfile.ProfileId</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(ProfileFields.ID, ApplicationProfileFields.ProfileId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationProfileEntity and ApplicationEntity over the m:1 relation they have, using the relation between the fields:
		/// Application.ID - ApplicationProfile.ApplicationId</summary>
		public virtual IEntityRelation ApplicationEntityUsingApplicationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Application", false);
				relation.AddEntityFieldPair(ApplicationFields.ID, ApplicationProfileFields.ApplicationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code-generation needs.</summary>
	internal static class StaticApplicationProfileRelations
	{
		internal static readonly IEntityRelation ProfileEntityUsingProfileIdStatic = new ApplicationProfileRelations().ProfileEntityUsingProfileId;
		internal static readonly IEntityRelation ApplicationEntityUsingApplicationIdStatic = new ApplicationProfileRelations().ApplicationEntityUsingApplicationId;

		/// <summary>CTor</summary>
		static StaticApplicationProfileRelations()
		{
		}
	}
}
