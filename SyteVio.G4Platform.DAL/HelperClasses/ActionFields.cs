///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionEntity</summary>
	public partial class ActionFields
	{
		/// <summary>Creates a new ActionEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ID); }}
		/// <summary>Creates a new ActionEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ClientID); }}
		/// <summary>Creates a new ActionEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.TemplateId); }}
		/// <summary>Creates a new ActionEntity.RuleId field instance</summary>
		public static EntityField2 RuleId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.RuleId); }}
		/// <summary>Creates a new ActionEntity.FilterId field instance</summary>
		public static EntityField2 FilterId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.FilterId); }}
		/// <summary>Creates a new ActionEntity.ActionType field instance</summary>
		public static EntityField2 ActionType { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ActionType); }}
		/// <summary>Creates a new ActionEntity.SubWorkflowId field instance</summary>
		public static EntityField2 SubWorkflowId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.SubWorkflowId); }}
		/// <summary>Creates a new ActionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ActionEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new ActionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ActionEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new ActionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.RowVersion); }}
		/// <summary>Creates a new ActionEntity.FunctionId field instance</summary>
		public static EntityField2 FunctionId { get { return (EntityField2)EntityFieldFactory.Create(ActionFieldIndex.FunctionId); }}
	}
}
