using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApplicationObject. </summary>
	public partial class ApplicationObjectRelations
	{
		/// <summary>CTor</summary>
		public ApplicationObjectRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationObjectEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ObjectEntityUsingObject_ID);
			toReturn.Add(this.ApplicationEntityUsingApplicationID);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ApplicationObjectEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Object.ID - ApplicationObject.Object_ID</summary>
		public virtual IEntityRelation ObjectEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, ApplicationObjectFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationObjectEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationObjectEntity and ApplicationEntity over the m:1 relation they have, using the relation between the fields:
		/// Application.ID - ApplicationObject.ApplicationID</summary>
		public virtual IEntityRelation ApplicationEntityUsingApplicationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Application", false);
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
	internal static class StaticApplicationObjectRelations
	{
		internal static readonly IEntityRelation ObjectEntityUsingObject_IDStatic = new ApplicationObjectRelations().ObjectEntityUsingObject_ID;
		internal static readonly IEntityRelation ApplicationEntityUsingApplicationIDStatic = new ApplicationObjectRelations().ApplicationEntityUsingApplicationID;

		/// <summary>CTor</summary>
		static StaticApplicationObjectRelations()
		{
		}
	}
}
