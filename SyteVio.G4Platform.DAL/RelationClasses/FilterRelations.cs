namespace SyteVio.G4Platform.DAL.RelationClasses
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
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Six 1:n links where Filter holds the primary key come first, then the single m:1
			// link to Object where Filter holds the foreign key. A new relation added below must
			// also be listed here, or relation-based lookups will not see it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ActionEntityUsingFilterId);
			relations.Add(this.FilterFieldEntityUsingFilterID);
			relations.Add(this.FilterProfileEntityUsingFilterID);
			relations.Add(this.ReportEntityUsingFilterID);
			relations.Add(this.RuleEntityUsingFilterId);
			relations.Add(this.ViewEntityUsingFilterID);
			relations.Add(this.ObjectEntityUsingObject_ID);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ActionEntity over the 1:n relation they have, using the relation between the fields:
		/// Filter.ID - Action.FilterId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionEntityUsingFilterId
		{
			get	
			{
				// Filter is the PK side of each 1:n relation in this class, so the flag is true
				// and the name is that of the related entity, here "Action".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Action", true);

				// Field casing differs across entities (FilterId here, FilterID elsewhere) and
				// must match the generated field names exactly.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ActionFields.FilterId);
				// The true flag for FilterEntity on the PK side and false for the child on the FK
				// side recur in every 1:n relation below.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and FilterFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// Filter.ID - FilterField.FilterID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterFieldEntityUsingFilterID
		{
			get	
			{
				// One filter can own many FilterField rows, each pointing back through
				// FilterField.FilterID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FilterField", true);

				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterFieldFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and FilterProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// Filter.ID - FilterProfile.FilterID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterProfileEntityUsingFilterID
		{
			get	
			{
				// FilterProfile links filters to profiles; this is the filter side of that link,
				// and FilterProfileRelations holds the matching m:1 relation back to Filter.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FilterProfile", true);

				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterProfileFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ReportEntity over the 1:n relation they have, using the relation between the fields:
		/// Filter.ID - Report.FilterID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingFilterID
		{
			get	
			{
				// Reports reference a filter through Report.FilterID; one filter may back many
				// reports.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Report", true);

				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ReportFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and RuleEntity over the 1:n relation they have, using the relation between the fields:
		/// Filter.ID - Rule.FilterId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RuleEntityUsingFilterId
		{
			get	
			{
				// Rule uses FilterId, with a lowercase d, as its foreign key field name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Rule", true);

				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.RuleFields.FilterId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ViewEntity over the 1:n relation they have, using the relation between the fields:
		/// Filter.ID - View.FilterID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewEntityUsingFilterID
		{
			get	
			{
				// Views reference a filter through View.FilterID in the same 1:n pattern.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "View", true);

				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ViewFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Filter.Object_ID - Object.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_ID
		{
			get	
			{
				// This is the only relation in the class where Filter holds the foreign key: many
				// filters point to one Object, so the type is ManyToOne and the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);

				// Object.ID is the primary key and Filter.Object_ID the foreign key; the
				// underscore in the field name is kept as generated.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterFields.Object_ID);
				// The roles are reversed from the 1:n relations above: ObjectEntity is looked up
				// as PK side (false) and FilterEntity as FK side (true).
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", true);
				return relation;
			}
		}

		#region Included code
		
		/// <summary>Gets the hierarchy relation with the entity of type subTypeEntityName specified, if the entity of this
		/// type participates in a subtype hierarchy. If it doesn't participate in a subtype hierarchy, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>If a subtype hierarchy is defined, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing the sub type hierarchy. otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Filter has no subtypes, so null is always returned.
			return null;
		}

		/// <summary>Gets the hierarchy relations with the supertype, if the entity of this type is a subtype in a type hierarchy and
		/// fetching of the supertype data is required. If there is no supertype in the hierarchy, null is returned</summary>
		/// <returns>If a supertype to this type exists and must be joined to this type, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing all relations to the supertype in the hierarchy, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Filter has no supertype, so no extra join is needed.
			return null;
		}

		#endregion
	}
}
