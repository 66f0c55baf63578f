using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Audit. </summary>
	public class AuditRelations
	{
		/// <summary>CTor</summary>
		public AuditRelations()
		{
		}

		/// <summary>Gets all relations of the AuditEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>(){RecycleBinEntityUsingAuditId};}

		/// <summary>Returns the 1:n relation for the 'RecycleBin' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RecycleBinEntityUsingAuditId
		{
			get
			{
				// Audit is the PK side of a one-to-many: several RecycleBin rows may carry the
				// same AuditId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RecycleBin", true);
				// Audit.ID is paired with RecycleBin.AuditId; the PK field is listed first.
				toReturn.AddEntityFieldPair(AuditFields.ID, RecycleBinFields.AuditId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RecycleBinEntity", false);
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
