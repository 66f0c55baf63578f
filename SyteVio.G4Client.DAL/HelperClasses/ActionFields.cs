using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Static entity field accessor class. Returns EntityField2 objects in a typesafe manner for the entity: ActionEntity. 
	/// </summary>
	public class ActionFields
	{
		#region Class Methods

		/// <summary>Returns an EntityField2 instance for the field ID of the Action entity</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ID);}}
		/// <summary>Returns an EntityField2 instance for the field TemplateId of the Action entity</summary>
		public static EntityField2 TemplateId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.TemplateId);}}
		/// <summary>Returns an EntityField2 instance for the field RuleId of the Action entity</summary>
		public static EntityField2 RuleId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.RuleId);}}
		/// <summary>Returns an EntityField2 instance for the field FilterId of the Action entity</summary>
		public static EntityField2 FilterId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.FilterId);}}
		/// <summary>Returns an EntityField2 instance for the field FunctionId of the Action entity</summary>
		public static EntityField2 FunctionId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.FunctionId);}}
		/// <summary>Returns an EntityField2 instance for the field ActionType of the Action entity</summary>
		public static EntityField2 ActionType { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ActionType);}}
		/// <summary>Returns an EntityField2 instance for the field SubWorkflowId of the Action entity</summary>
		public static EntityField2 SubWorkflowId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.SubWorkflowId);}}
		/// <summary>Returns an EntityField2 instance for the field CreatedDate of the Action entity</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.CreatedDate);}}
		/// <summary>Returns an EntityField2 instance for the field CreatedByUserId of the Action entity</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.CreatedByUserId);}}
		/// <summary>Returns an EntityField2 instance for the field ModifiedDate of the Action entity</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ModifiedDate);}}
		/// <summary>Returns an EntityField2 instance for the field ModifiedByUserID of the Action entity</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ModifiedByUserID);}}
		/// <summary>Returns an EntityField2 instance for the field RowVersion of the Action entity</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.RowVersion);}}

		#endregion

	}
}
