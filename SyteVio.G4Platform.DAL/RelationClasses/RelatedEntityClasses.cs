namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Used to get a list of all available relations for 'ServiceCategoryEntity'. Implements GetAllRelations, GetSuperTypeRelation(), GetSubTypeRelations().</summary>
	public class ServiceCategoryRelations
	{
		public ServiceCategoryRelations()
		{
		}
		
		
		/// <summary>Returns all relations of this type in a list.</summary>
		/// <returns>List with all available relations for this element.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may modify it freely. Its order
			// follows the property order below, and with no duplicate relations the list holds
			// exactly two entries for ServiceCategory.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CategoryEntityUsingCategoryId);
			toReturn.Add(this.ServiceEntityUsingServiceId);
			return toReturn;
		}

		/// <summary>Gets the relation object, relating to the entity CategoryEntity and to the entity ServiceCategoryEntity over the m:1 relation they have, using the relation between the fields: 
		/// Category.Id (1) - ServiceCategory.CategoryId (m)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CategoryEntityUsingCategoryId
		{
			get
			{
				// Each access builds a new EntityRelation, so callers may add aliases or
				// predicates to the returned object without affecting other callers. The pair
				// order matters: the first field is the primary key side (Category.Id), the second
				// the foreign key side (ServiceCategory.CategoryId).
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Category", false);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.CategoryFields.Id, SyteVio.G4Platform.DAL.HelperClasses.ServiceCategoryFields.CategoryId);
				// The boolean passed to GetInheritanceInfo differs per side: false for the primary
				// key entity and true for this foreign key entity here, matching the other m:1
				// relations in this file.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object, relating to the entity ServiceEntity and to the entity ServiceCategoryEntity over the m:1 relation they have, using the relation between the fields: 
		/// Service.Id (1) - ServiceCategory.ServiceId (m)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ServiceEntityUsingServiceId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Service", false);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ServiceFields.Id, SyteVio.G4Platform.DAL.HelperClasses.ServiceCategoryFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceCategoryEntity", true);
				return relation;
			}
		}
 
		/// <summary>Return a SubType relation by it's name</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ServiceCategoryEntity has no subtypes here, so this returns null for every name,
			// including null or empty names; prefetch path logic must handle a null result.
			return null;
		}
		
		/// <summary>Returns a SuperType relation</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so this always returns null.
			return null;
		}
	}

	/// <summary>Used to get a list of all available relations for 'RuleEntity'. Implements GetAllRelations, GetSuperTypeRelation(), GetSubTypeRelations().</summary>
	public class RuleRelations
	{
		public RuleRelations()
		{
		}
		
		
		/// <summary>Returns all relations of this type in a list.</summary>
		/// <returns>List with all available relations for this element.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three entries: the 1:1 relation to Action first, then the m:1 relations to Filter
			// and WorkFlow.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ActionEntityUsingRuleId);
			toReturn.Add(this.FilterEntityUsingFilterId);
			toReturn.Add(this.WorkFlowEntityUsingWorkFlowID);
			return toReturn;
		}

		/// <summary>Gets the relation object, relating to the entity ActionEntity and to the entity RuleEntity over the 1:1 relation they have, using the relation between the fields: 
		/// Rule.ID (1) - Action.RuleId (1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionEntityUsingRuleId
		{
			get
			{
				// This is the only relation in RuleRelations built as OneToOne with the final flag
				// set to true; the m:1 relations below pass false. Rule holds the primary key (ID)
				// and Action holds the foreign key (RuleId), so Rule is the primary key side even
				// though the property is named after Action.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Action", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.RuleFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFields.RuleId);
				// Unlike the m:1 relations, the inheritance flag is true for RuleEntity on the
				// primary key side and false for ActionEntity on the foreign key side; swapping
				// them would mismatch the flag pattern used by the other 1:1 relations in this
				// file.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object, relating to the entity FilterEntity and to the entity RuleEntity over the m:1 relation they have, using the relation between the fields: 
		/// Filter.ID (1) - Rule.FilterId (m)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingFilterId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				// Filter.ID is the primary key side and Rule.FilterId the foreign key side, so
				// many rules can point at one filter.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.RuleFields.FilterId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object, relating to the entity WorkFlowEntity and to the entity RuleEntity over the m:1 relation they have, using the relation between the fields: 
		/// WorkFlow.ID (1) - Rule.WorkFlowID (m)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowEntityUsingWorkFlowID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkFlow", false);
				// The field names keep their mixed casing (WorkFlow.ID, Rule.WorkFlowID); the
				// property name WorkFlowEntityUsingWorkFlowID follows that casing and must stay in
				// sync with it.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.WorkFlowFields.ID, SyteVio.G4Platform.DAL.HelperClasses.RuleFields.WorkFlowID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", true);
				return relation;
			}
		}
 
		/// <summary>Return a SubType relation by it's name</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// RuleEntity has no subtypes here, so this returns null for any name.
			return null;
		}
		
		/// <summary>Returns a SuperType relation</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// RuleEntity has no supertype here, so this always returns null.
			return null;
		}
	}

	/// <summary>Used to get a list of all available relations for 'FieldParentInfoEntity'. Implements GetAllRelations, GetSuperTypeRelation(), GetSubTypeRelations().</summary>
	public class FieldParentInfoRelations
	{
		public FieldParentInfoRelations()
		{
		}
		
		
		/// <summary>Returns all relations of this type in a list.</summary>
		/// <returns>List with all available relations for this element.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Four entries, all 1:1 relations keyed on FieldParentInfo.ID, in the order path,
			// filter field, report field, view field.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FieldParentPathEntityUsingFieldParentID);
			toReturn.Add(this.FilterFieldEntityUsingFieldParentInfoId);
			toReturn.Add(this.ReportFieldEntityUsingFieldParentInfoId);
			toReturn.Add(this.ViewFieldEntityUsingFieldParentInfoId);
			return toReturn;
		}

		/// <summary>Gets the relation object, relating to the entity FieldParentPathEntity and to the entity FieldParentInfoEntity over the 1:1 relation they have, using the relation between the fields: 
		/// FieldParentInfo.ID (1) - FieldParentPath.FieldParentID (1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldParentPathEntityUsingFieldParentID
		{
			get
			{
				// All four relations of FieldParentInfo are 1:1 with FieldParentInfo.ID as the
				// primary key side, so each related row (path, filter field, report field, view
				// field) refers to at most one FieldParentInfo through its own foreign key column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FieldParentPath", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FieldParentPathFields.FieldParentID);
				// FieldParentInfoEntity gets true on the primary key side here, the same as
				// RuleEntity does for its 1:1 relation to Action.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object, relating to the entity FilterFieldEntity and to the entity FieldParentInfoEntity over the 1:1 relation they have, using the relation between the fields: 
		/// FieldParentInfo.ID (1) - FilterField.FieldParentInfoId (1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterFieldEntityUsingFieldParentInfoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FilterField", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterFieldFields.FieldParentInfoId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object, relating to the entity ReportFieldEntity and to the entity FieldParentInfoEntity over the 1:1 relation they have, using the relation between the fields: 
		/// FieldParentInfo.ID (1) - ReportField.FieldParentInfoId (1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportFieldEntityUsingFieldParentInfoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ReportField", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ReportFieldFields.FieldParentInfoId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object, relating to the entity ViewFieldEntity and to the entity FieldParentInfoEntity over the 1:1 relation they have, using the relation between the fields: 
		/// FieldParentInfo.ID (1) - ViewField.FieldParentInfoId (1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewFieldEntityUsingFieldParentInfoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ViewField", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ViewFieldFields.FieldParentInfoId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", false);
				return relation;
			}
		}
 
		/// <summary>Return a SubType relation by it's name</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FieldParentInfoEntity has no subtypes here, so this returns null for any name.
			return null;
		}
		
		/// <summary>Returns a SuperType relation</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// FieldParentInfoEntity has no supertype here, so this always returns null.
			return null;
		}
	}
}
