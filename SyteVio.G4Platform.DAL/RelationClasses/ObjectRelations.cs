namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Object. </summary>
	public class ObjectRelations
	{
		/// <summary>CTor</summary> 
		public ObjectRelations()
		{
		}

		/// <summary>Gets all relations of the ObjectEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every call builds a fresh list, and each property getter below builds a fresh
			// relation object, so callers may change what they get back without affecting other
			// callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ApplicationObjectEntityUsingObject_ID);
			toReturn.Add(this.ButtonEntityUsingObject_Id);
			toReturn.Add(this.DeplObjectSyncEntityUsingObjectId);
			// Field is listed twice, once for RelationObjectID and once for Object_ID. The order
			// here fixes the order in which consumers of this list see the two joins.
			toReturn.Add(this.FieldEntityUsingRelationObjectID);
			toReturn.Add(this.FieldEntityUsingObject_ID);
			// FieldParentPath is also listed twice, for ParentObjectID and then for Object_ID.
			toReturn.Add(this.FieldParentPathEntityUsingParentObjectID);
			toReturn.Add(this.FieldParentPathEntityUsingObject_ID);
			toReturn.Add(this.FilterEntityUsingObject_ID);
			toReturn.Add(this.FormEntityUsingObject_ID);
			toReturn.Add(this.FormObjectTabEntityUsingRelatedObject_ID);
			toReturn.Add(this.MultiLookupEntityUsingBaseObjectID);
			toReturn.Add(this.TemplateEntityUsingObjectId);
			toReturn.Add(this.WorkFlowEntityUsingObject_Id);
			// The last two entries are many-to-one, so in them Object is the foreign key side. All
			// the entries above are one-to-many with Object as the primary key side.
			toReturn.Add(this.ObjectSharingEntityUsingObjectSharingId);
			toReturn.Add(this.ServiceEntityUsingServiceId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and ApplicationObjectEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - ApplicationObject.Object_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationObjectEntityUsingObject_ID
		{
			get
			{
				// The final true marks the start entity, Object, as holding the primary key. The
				// boolean given to GetInheritanceInfo for each side follows the same rule, true
				// for Object and false for the related entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationObject", true);
				// The pair is always ordered primary key field first, then foreign key field. Here
				// Object.ID is the key and ApplicationObject.Object_ID refers to it.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ApplicationObjectFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationObjectEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and ButtonEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - Button.Object_Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ButtonEntityUsingObject_Id
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Button", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ButtonFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and DeplObjectSyncEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - DeplObjectSync.ObjectId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeplObjectSyncEntityUsingObjectId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DeplObjectSync", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DeplObjectSyncFields.ObjectId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeplObjectSyncEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FieldEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - Field.RelationObjectID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingRelationObjectID
		{
			get
			{
				// The empty string is passed where other relations pass a field name, so this
				// relation maps to no navigator on the Object side. Object to Field has two
				// relations, and only the Object_ID one below is named "Field".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FieldFields.RelationObjectID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FieldEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - Field.Object_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingObject_ID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Field", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FieldFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FieldParentPathEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - FieldParentPath.ParentObjectID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldParentPathEntityUsingParentObjectID
		{
			get
			{
				// This relation is also passed an empty name because Object links to
				// FieldParentPath twice, over ParentObjectID and Object_ID, and neither of the two
				// is named.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FieldParentPathFields.ParentObjectID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FieldParentPathEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - FieldParentPath.Object_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldParentPathEntityUsingObject_ID
		{
			get
			{
				// This is the second unnamed link to FieldParentPath. It joins on Object_ID and
				// can only be told apart from the ParentObjectID relation by its field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FieldParentPathFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FilterEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - Filter.Object_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingObject_ID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Filter", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FormEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - Form.Object_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingObject_ID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Form", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FormFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and FormObjectTabEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - FormObjectTab.RelatedObject_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormObjectTabEntityUsingRelatedObject_ID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormObjectTab", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FormObjectTabFields.RelatedObject_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and MultiLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - MultiLookup.BaseObjectID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MultiLookupEntityUsingBaseObjectID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MultiLookup", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.MultiLookupFields.BaseObjectID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and TemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - Template.ObjectId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateEntityUsingObjectId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Template", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.TemplateFields.ObjectId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and WorkFlowEntity over the 1:n relation they have, using the relation between the fields:
		/// Object.ID - WorkFlow.Object_Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkFlowEntityUsingObject_Id
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkFlow", true);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Platform.DAL.HelperClasses.WorkFlowFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and ObjectSharingEntity over the m:1 relation they have, using the relation between the fields:
		/// ObjectSharing.ID - Object.ObjectSharingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectSharingEntityUsingObjectSharingId
		{
			get
			{
				// For many-to-one the flag is false because Object holds the foreign key,
				// ObjectSharingId. The primary key side is ObjectSharing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ObjectSharing", false);
				// The primary key field comes first even though Object is the start entity.
				// Swapping the two fields would reverse the join direction.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectSharingFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ObjectSharingId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectSharingEntity", false);
				// Object is the start entity, so its inheritance lookup passes true even though
				// Object sits on the foreign key side here.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ObjectEntity and ServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// Service.Id - Object.ServiceId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ServiceEntityUsingServiceId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Service", false);
				// Service exposes its key as Id, in that casing, while most other entities here
				// use ID. The field constant must match Service's own field set.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ServiceFields.Id, SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for this entity and the subtype specified in the <paramref name="subTypeEntityName"/>.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null, as this entity has no subtypes.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Object has no subtypes, so no name given here yields a relation, and callers must
			// handle null.
			return null;
		}
	
		/// <summary>Gets the relation to the supertype of this entity.</summary>
		/// <returns>null, as this entity has no supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Object has no supertype, so null is always returned.
			return null;
		}
	}
}
