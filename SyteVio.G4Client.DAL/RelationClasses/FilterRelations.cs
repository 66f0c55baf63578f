namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Filter. </summary>
	public class FilterRelations
	{
		/// <summary>CTor</summary>
		public FilterRelations()
		{
		}
		
		/// <summary>Gets all relations of the FilterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Each property getter builds a fresh relation object, so this list holds new
			// instances on every call and callers may alter them without affecting other queries.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ActionEntityUsingFilterId, BusinessProcessEntityUsingGoalFilterId, FilterFieldEntityUsingFilterID, FilterProfileEntityUsingFilterID, ReportEntityUsingFilterID, RuleEntityUsingFilterId, ViewEntityUsingFilterID, ObjectEntityUsingObject_ID};
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ActionEntity over the 1:n relation they have, using the relation between the fields: Filter.Id - Action.FilterId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionEntityUsingFilterId  
		{
			get
			{
				// The third argument marks the start entity as the primary-key side; in this 1:n
				// relation the Filter holds the key that Action rows point at.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Action", true);
				// The pair order is always PK field first, FK field second: Filter.ID is matched
				// against Action.FilterId in the join.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.ActionFields.FilterId);
				// The boolean passed with the entity name follows the start-side flag of the
				// relation, true for the entity the relation starts from.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and BusinessProcessEntity over the 1:n relation they have, using the relation between the fields: Filter.Id - BusinessProcess.GoalFilterId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BusinessProcessEntityUsingGoalFilterId  
		{
			get
			{
				// This links Filter.ID to a differently named column, GoalFilterId, so joins from
				// Filter to BusinessProcess use that column rather than a FilterId field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BusinessProcess", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.BusinessProcessFields.GoalFilterId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and FilterFieldEntity over the 1:n relation they have, using the relation between the fields: Filter.ID - FilterField.FilterID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterFieldEntityUsingFilterID  
		{
			get
			{
				// Same 1:n shape as the other Filter relations; only the FK side entity and field
				// change.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FilterField", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.FilterFieldFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and FilterProfileEntity over the 1:n relation they have, using the relation between the fields: Filter.ID - FilterProfile.FilterID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterProfileEntityUsingFilterID  
		{
			get
			{
				// FilterProfile rows point at a Filter through FilterID; the Filter is again the
				// PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FilterProfile", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.FilterProfileFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ReportEntity over the 1:n relation they have, using the relation between the fields: Filter.ID - Report.FilterID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingFilterID  
		{
			get
			{
				// Report rows reference the Filter through FilterID, giving a 1:n join with Filter
				// as the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Report", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.ReportFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and RuleEntity over the 1:n relation they have, using the relation between the fields: Filter.Id - Rule.FilterId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RuleEntityUsingFilterId  
		{
			get
			{
				// Rule rows reference the Filter through FilterId, giving a 1:n join with Filter
				// as the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Rule", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.RuleFields.FilterId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ViewEntity over the 1:n relation they have, using the relation between the fields: Filter.ID - View.FilterID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewEntityUsingFilterID  
		{
			get
			{
				// View rows reference the Filter through FilterID, giving a 1:n join with Filter
				// as the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "View", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.ViewFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: Object.ID - Filter.Object_ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_ID  
		{
			get
			{
				// Here the direction flips: the relation is m:1 and the start side, Filter, holds
				// the foreign key, so the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// Object.ID comes first because the field pair is always given as PK then FK, even
				// though the relation starts from Filter.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.FilterFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				// The true flag now goes with FilterEntity, the start entity, while ObjectEntity
				// on the PK side gets false.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the inheritance relation for the type of hierarchy used for the entity Filter. If the entity doesn't have an inheritance relation, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// Filter takes part in no inheritance hierarchy, so no subtype relation exists for any
			// name passed in.
			return null;
		}

		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>null, if this entity doesn't have a super type, otherwise the relation to the supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Without a supertype there is no relation to return.
			return null;
		}
	}
}
