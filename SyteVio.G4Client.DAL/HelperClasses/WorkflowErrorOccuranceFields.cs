using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;


namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkflowErrorOccuranceEntity</summary>
	public class WorkflowErrorOccuranceFields
	{
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.Id field instance</summary>
		public static EntityField2 ID
		{
			// Same rule as the other field classes: a new EntityField2 per read, typed by the
			// WorkflowErrorOccuranceFieldIndex member, so instances are never shared between
			// queries.
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.ID);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.ErrorID field instance</summary>
		public static EntityField2 ErrorID
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.ErrorID);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.WorkflowId field instance</summary>
		public static EntityField2 WorkflowId
		{
			// This record points back to a workflow, so filters on this field join or match
			// against WorkFlowFields.ID, and both must hold the same key type.
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.WorkflowId);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.RuleId field instance</summary>
		public static EntityField2 RuleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.RuleId);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.RuleFilterId field instance</summary>
		public static EntityField2 RuleFilterId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.RuleFilterId);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.ActionId field instance</summary>
		public static EntityField2 ActionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.ActionId);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.ActionFilterId field instance</summary>
		public static EntityField2 ActionFilterId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.ActionFilterId);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.TemplateId);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.StackTrace field instance</summary>
		public static EntityField2 StackTrace
		{
			// A new field object is made on each read, so attaching an alias or an expression to
			// it affects only that one predicate.
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.StackTrace);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new WorkflowErrorOccuranceEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorkflowErrorOccuranceFieldIndex.Description);}
		}
		
	}
}
