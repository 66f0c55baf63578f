using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SectionLookup. </summary>
	public class SectionLookupRelations
	{
		/// <summary>CTor</summary>
		public SectionLookupRelations()
		{
		}

		/// <summary>Gets all relations of the SectionLookupEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three relations are listed, one per foreign key on SectionLookup: MultiLookupID,
			// SectionID and JoinViewID.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MultiLookupEntityUsingMultiLookupID);
			toReturn.Add(this.SectionEntityUsingSectionID);
			toReturn.Add(this.ViewEntityUsingJoinViewID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SectionLookupEntity and MultiLookupEntity over the m:1 relation they have, using the relation between the fields: SectionLookup.MultiLookupID - MultiLookup.ID</summary>
		public virtual IEntityRelation MultiLookupEntityUsingMultiLookupID
		{
			get
			{
				// "MultiLookup" is the navigator name on the SectionLookup side of this m:1 link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MultiLookup", false);
				// The PK field MultiLookup.ID comes first and the FK field
				// SectionLookup.MultiLookupID second, as AddEntityFieldPair expects.
				relation.AddEntityFieldPair(MultiLookupFields.ID, SectionLookupFields.MultiLookupID);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SectionLookupEntity and SectionEntity over the m:1 relation they have, using the relation between the fields: SectionLookup.SectionID - Section.ID</summary>
		public virtual IEntityRelation SectionEntityUsingSectionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Section", false);
				// SectionLookup.SectionID joins to Section.ID; the navigator is named "Section",
				// as in SectionChartRelations, which also links to Section.
				relation.AddEntityFieldPair(SectionFields.ID, SectionLookupFields.SectionID);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SectionLookupEntity and ViewEntity over the m:1 relation they have, using the relation between the fields: SectionLookup.JoinViewID - View.ID</summary>
		public virtual IEntityRelation ViewEntityUsingJoinViewID
		{
			get
			{
				// The navigator is named "View" after the target entity, but the FK column is
				// JoinViewID, so the name does not echo the field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "View", false);
				// ViewFields.ID is the PK side and SectionLookupFields.JoinViewID the FK side.
				relation.AddEntityFieldPair(ViewFields.ID, SectionLookupFields.JoinViewID);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				// The FK side is always SectionLookupEntity, looked up with true, while the PK
				// side uses false.
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype entity.</summary>
		/// <remarks>This entity has no subtypes, so null is returned. </remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name, including null, returns null because the switch has only a default
			// branch.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		/// <summary>Gets the relation to the super type entity.</summary>
		/// <remarks>This entity has no super type, so null is returned. </remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
