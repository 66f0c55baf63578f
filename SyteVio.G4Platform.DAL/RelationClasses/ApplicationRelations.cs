using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Application. </summary>
	public partial class ApplicationRelations
	{
		/// <summary>CTor</summary>
		public ApplicationRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApplicationProfileEntityUsingApplicationId);
			toReturn.Add(this.ApplicationObjectEntityUsingApplicationID);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApplicationEntity and ApplicationProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// Application.ID - ApplicationProfile.ApplicationId</summary>
		public virtual IEntityRelation ApplicationProfileEntityUsingApplicationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationProfile", true);
				relation.AddEntityFieldPair(ApplicationFields.ID, ApplicationProfileFields.ApplicationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationEntity and ApplicationObjectEntity over the 1:n relation they have, using the relation between the fields:
		/// Application.ID - ApplicationObject.ApplicationID</summary>
		public virtual IEntityRelation ApplicationObjectEntityUsingApplicationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationObject", true);
				relation.AddEntityFieldPair(ApplicationFields.ID, ApplicationObjectFields.ApplicationID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationObjectEntity", true);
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
	internal static class StaticApplicationRelations
	{
		internal static readonly IEntityRelation ApplicationProfileEntityUsingApplicationIdStatic = new ApplicationRelations().ApplicationProfileEntityUsingApplicationId;
		internal static readonly IEntityRelation ApplicationObjectEntityUsingApplicationIDStatic = new ApplicationRelations().ApplicationObjectEntityUsingApplicationID;

		/// <summary>CTor</summary>
		static StaticApplicationRelations()
		{
		}
	}
}
