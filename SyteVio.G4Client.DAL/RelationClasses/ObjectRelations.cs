using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Object. </summary>
	public class ObjectRelations
	{
		/// <summary>all relations of the type 'ObjectEntity'</summary>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The list is rebuilt on every call by reading each relation property, so every entry
			// is a new instance. Callers may modify what they get without affecting later calls.
			// The list holds the 19 one-to-many relations first, then the 2 many-to-one relations.
			return new List<IEntityRelation>()
			{
				this.ActionParameterEntityUsingObjectID,
				this.ApplicationObjectEntityUsingObject_ID,
				this.BusinessProcessHistoryEntityUsingObject_Id,
				this.ButtonEntityUsingObject_Id,
				this.FieldEntityUsingObject_ID,
				this.FieldParentPathEntityUsingParentObjectID,
				this.FieldParentPathEntityUsingObject_ID,
				this.FilterEntityUsingObject_ID,
				this.FormEntityUsingObject_ID,
				this.FormObjectTabEntityUsingRelatedObject_ID,
				this.FunctionObjectEntityUsingObject_ID,
				this.MultiLookupEntityUsingBaseObjectID,
				this.OpenTabEntityUsingObject_ID,
				this.PlannerObjectEntityUsingObject_Id,
				this.PlannerReminderEntityUsingObject_Id,
				this.ReminderEntityUsingObjectId,
				this.TemplateEntityUsingObjectId,
				this.ViewUserDefaultEntityUsingObject_ID,
				this.WorkFlowEntityUsingObject_Id,
				this.ObjectSharingEntityUsingObjectSharingId,
				this.ServiceEntityUsingServiceId			};
		}

		
		#region Class Property Declarations
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ActionParameterEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - ActionParameter.ObjectID'.</summary>
		public virtual IEntityRelation ActionParameterEntityUsingObjectID
		{
			// Every read builds a new EntityRelation. Two reads never return the same object, so
			// comparing them by reference fails, and changes to one don't reach the next.
			get
			{
				// The true argument marks ObjectEntity, the start of this relation, as the
				// primary-key side. That fits the 1:n direction: one Object has many
				// ActionParameters.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ActionParameter", true);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join columns.
				relation.AddEntityFieldPair(ObjectFields.ID, ActionParameterFields.ObjectID);
				// ObjectEntity always gets true here, whether it is the primary-key side or, as in
				// the many-to-one relations below, the foreign-key side. The flag follows the
				// entity this class describes, not the key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				// The related entity always gets false, matching the rule that only ObjectEntity
				// is flagged true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionParameterEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ApplicationObjectEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - ApplicationObject.Object_ID'.</summary>
		public virtual IEntityRelation ApplicationObjectEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApplicationObject", true);
				relation.AddEntityFieldPair(ObjectFields.ID, ApplicationObjectFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationObjectEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'BusinessProcessHistoryEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - BusinessProcessHistory.Object_Id'.</summary>
		public virtual IEntityRelation BusinessProcessHistoryEntityUsingObject_Id
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BusinessProcessHistory", true);
				relation.AddEntityFieldPair(ObjectFields.ID, BusinessProcessHistoryFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BusinessProcessHistoryEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ButtonEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - Button.Object_Id'.</summary>
		public virtual IEntityRelation ButtonEntityUsingObject_Id
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Button", true);
				relation.AddEntityFieldPair(ObjectFields.ID, ButtonFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FieldEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - Field.Object_ID'.</summary>
		public virtual IEntityRelation FieldEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Field", true);
				relation.AddEntityFieldPair(ObjectFields.ID, FieldFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FieldParentPathEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - FieldParentPath.ParentObjectID'.</summary>
		public virtual IEntityRelation FieldParentPathEntityUsingParentObjectID
		{
			get
			{
				// Unlike most relations here, this one passes an empty mapped name. It is still a
				// full 1:n relation and is still returned by GetAllRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				// FieldParentPath points at Object twice. This relation joins through
				// ParentObjectID, and the next one joins through Object_ID. Picking the wrong
				// property joins on the other column.
				relation.AddEntityFieldPair(ObjectFields.ID, FieldParentPathFields.ParentObjectID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FieldParentPathEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - FieldParentPath.Object_ID'.</summary>
		public virtual IEntityRelation FieldParentPathEntityUsingObject_ID
		{
			get
			{
				// Same target entity as the relation above, but a different foreign-key column.
				// Both must stay, because each joins through its own column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(ObjectFields.ID, FieldParentPathFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FilterEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - Filter.Object_ID'.</summary>
		public virtual IEntityRelation FilterEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Filter", true);
				relation.AddEntityFieldPair(ObjectFields.ID, FilterFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FormEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - Form.Object_ID'.</summary>
		public virtual IEntityRelation FormEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Form", true);
				relation.AddEntityFieldPair(ObjectFields.ID, FormFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FormObjectTabEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - FormObjectTab.RelatedObject_ID'.</summary>
		public virtual IEntityRelation FormObjectTabEntityUsingRelatedObject_ID
		{
			get
			{
				// FormObjectTab links through RelatedObject_ID, not an Object_ID column. Joins
				// over this relation match Object.ID against that column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(ObjectFields.ID, FormObjectTabFields.RelatedObject_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'FunctionObjectEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - FunctionObject.Object_ID'.</summary>
		public virtual IEntityRelation FunctionObjectEntityUsingObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FunctionObject", true);
				relation.AddEntityFieldPair(ObjectFields.ID, FunctionObjectFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionObjectEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'MultiLookupEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - MultiLookup.BaseObjectID'.</summary>
		public virtual IEntityRelation MultiLookupEntityUsingBaseObjectID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MultiLookup", true);
				relation.AddEntityFieldPair(ObjectFields.ID, MultiLookupFields.BaseObjectID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'OpenTabEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - OpenTab.Object_ID'.</summary>
		public virtual IEntityRelation OpenTabEntityUsingObject_ID
		{
			get
			{
				// Empty mapped name, as with the FieldParentPath relations. The relation is still
				// listed in GetAllRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(ObjectFields.ID, OpenTabFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OpenTabEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'PlannerObjectEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - PlannerObject.Object_Id'.</summary>
		public virtual IEntityRelation PlannerObjectEntityUsingObject_Id
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PlannerObject", true);
				relation.AddEntityFieldPair(ObjectFields.ID, PlannerObjectFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PlannerObjectEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'PlannerReminderEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - PlannerReminder.Object_Id'.</summary>
		public virtual IEntityRelation PlannerReminderEntityUsingObject_Id
		{
			get
			{
				// Empty mapped name. Joins still pair Object.ID with PlannerReminder.Object_Id.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(ObjectFields.ID, PlannerReminderFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PlannerReminderEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ReminderEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - Reminder.ObjectId'.</summary>
		public virtual IEntityRelation ReminderEntityUsingObjectId
		{
			get
			{
				// Empty mapped name. The key pair uses ReminderFields.ObjectId, spelled without
				// the underscore that PlannerReminder uses.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(ObjectFields.ID, ReminderFields.ObjectId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReminderEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'TemplateEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - Template.ObjectId'.</summary>
		public virtual IEntityRelation TemplateEntityUsingObjectId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Template", true);
				relation.AddEntityFieldPair(ObjectFields.ID, TemplateFields.ObjectId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ViewUserDefaultEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - ViewUserDefault.Object_ID'.</summary>
		public virtual IEntityRelation ViewUserDefaultEntityUsingObject_ID
		{
			get
			{
				// Empty mapped name. Joins pair Object.ID with ViewUserDefault.Object_ID.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "", true);
				relation.AddEntityFieldPair(ObjectFields.ID, ViewUserDefaultFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewUserDefaultEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'WorkFlowEntity' over the 1:n relation they have, using the relation between the fields: 'Object.ID - WorkFlow.Object_Id'.</summary>
		public virtual IEntityRelation WorkFlowEntityUsingObject_Id
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkFlow", true);
				relation.AddEntityFieldPair(ObjectFields.ID, WorkFlowFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkFlowEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ObjectSharingEntity' over the m:1 relation they have, using the relation between the fields: 'ObjectSharing.ID - Object.ObjectSharingId'.</summary>
		public virtual IEntityRelation ObjectSharingEntityUsingObjectSharingId
		{
			get
			{
				// Direction flips here: false says the start entity, ObjectEntity, is the
				// foreign-key side. Each Object refers to at most one ObjectSharing through
				// ObjectSharingId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ObjectSharing", false);
				// The primary-key field still comes first, now from ObjectSharing, and the foreign
				// key on Object second. The pair order follows key roles, not which entity starts
				// the relation.
				relation.AddEntityFieldPair(ObjectSharingFields.ID, ObjectFields.ObjectSharingId);
				// ObjectSharingEntity gets false and ObjectEntity true, as in the 1:n relations.
				// The flag goes with ObjectEntity even though it is now the foreign-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectSharingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ObjectEntity' and 'ServiceEntity' over the m:1 relation they have, using the relation between the fields: 'Service.ID - Object.ServiceId'.</summary>
		public virtual IEntityRelation ServiceEntityUsingServiceId
		{
			get
			{
				// Many-to-one like ObjectSharing: each Object refers to one Service through
				// ServiceId. False marks ObjectEntity as the foreign-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Service", false);
				// Service.ID is the primary key and Object.ServiceId the foreign key, in that
				// order.
				relation.AddEntityFieldPair(ServiceFields.ID, ObjectFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				return relation;
			}
		}

		#endregion
		#region Custom Property Declarations
		/// <summary>Returns the IEntityRelation object between ObjectEntity and the specified subtype entity, or null as ObjectEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case labels exist, so every name, including null or an unknown one, falls to
			// default. Adding a subtype later means adding a case here that returns its relation.
			switch(subTypeEntityName)
			{
				default:
					break;
			}
			// Callers must handle null, because this is the only value ever returned.
			return null;
		}
		/// <summary>Returns the IEntityRelation object between ObjectEntity and its supertype, or null as ObjectEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null. ObjectEntity sits at the top of any hierarchy the shown code knows
			// about.
			return null;
		}
		#endregion
	}
}
