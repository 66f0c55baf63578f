using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BaseTable. </summary>
	public class BaseTableRelations
	{
		/// <summary>CTor</summary>
		public BaseTableRelations()
		{
		}

		/// <summary>Gets all relations of the BaseTableEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>(){LocationEntityUsingLocationId};}

		/// <summary>Returns the 1:n relation for the 'Location' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingLocationId
		{
			get
			{
				// BaseTable rows point at one Location through LocationId, so BaseTable is the FK
				// side and the start flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Location", false);
				// Location.ID is the PK field and must be listed before the FK field.
				toReturn.AddEntityFieldPair(LocationFields.ID, BaseTableFields.LocationId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BaseTableEntity", true);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included code

		#endregion
	}
}
