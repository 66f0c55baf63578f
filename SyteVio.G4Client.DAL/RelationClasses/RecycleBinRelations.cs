using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RecycleBin. </summary>
	public class RecycleBinRelations
	{
		/// <summary>CTor</summary>
		public RecycleBinRelations()
		{
		}

		/// <summary>Gets all relations of the RecycleBinEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// RecycleBin has only one relation, a 1:1 link to Audit.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { AuditEntityUsingAuditId };
		}




		/// <summary>Returns a new IEntityRelation object, between RecycleBinEntity and AuditEntity over the 1:1 relation they have, using the relation between the fields:
		/// Audit.ID - RecycleBin.AuditId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditEntityUsingAuditId
		{
			get
			{
				// The relation is OneToOne, but the start-side flag is false because RecycleBin is
				// the side that holds the foreign key AuditId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Audit", false);
				// Audit.ID is the primary-key side, and RecycleBin.AuditId points to it.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.AuditFields.ID, SyteVio.G4Client.DAL.HelperClasses.RecycleBinFields.AuditId);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditEntity", false);
				// RecycleBin gets true here because it is the foreign-key side of this 1:1
				// relation.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RecycleBinEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of this entity, based on the relation having the passed in name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super-type of this entity.
		/// This method always returns null, as RecycleBinEntity doesn't have a super-type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
