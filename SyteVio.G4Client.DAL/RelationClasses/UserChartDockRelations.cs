using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: UserChartDock. 
	/// </summary>
	public class UserChartDockRelations
	{
		/// <summary>Returns all IEntityRelation objects for this RelationFactory</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a new relation object, so this list holds fresh
			// instances on every call and callers may change them freely.
			return new List<IEntityRelation>()	{ChartEntityUsingChartId, UserEntityUsingUserId};
		}

		/// <summary>m:1 UserChartDock.ChartId - Chart.Id</summary>
		public virtual IEntityRelation ChartEntityUsingChartId
		{
			get
			{
				// The false flag marks this side as not the primary key side; UserChartDock holds
				// the foreign key ChartId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Chart", false);
				// The primary key field comes first and the foreign key field second, matching the
				// pk/fk roles set on the inheritance info below.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ChartFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserChartDockFields.ChartId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartEntity", false);
				// The true flag here and false on the Chart side mirror the pk/fk roles; swapping
				// them would misdescribe which entity holds the key.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserChartDockEntity", true);
				return relation;
			}
		}
		
		/// <summary>m:1 UserChartDock.UserId - User.Id</summary>
		public virtual IEntityRelation UserEntityUsingUserId
		{
			get
			{
				// Same pattern as the Chart relation: User is the primary key side and
				// UserChartDock.UserId is the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserChartDockFields.UserId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserChartDockEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between UserChartDockEntity and the related entity represented by the subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has UserChartDockEntity as its supertype.</param>
		/// <returns>IEntityRelation instance which represents the requested relation, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because UserChartDock takes part in no inheritance hierarchy.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between UserChartDockEntity and its supertype entity. </summary>
		/// <returns>an IEntityRelation instance which represents the relation, or null if UserChartDockEntity has no supertype entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
