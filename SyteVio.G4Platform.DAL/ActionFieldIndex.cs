using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for ActionEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum ActionFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>TemplateId</summary>
		TemplateId,
		/// <summary>RuleId</summary>
		RuleId,
		/// <summary>FilterId</summary>
		FilterId,
		/// <summary>ActionType</summary>
		ActionType,
		/// <summary>SubWorkflowId</summary>
		SubWorkflowId,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>CreatedByUserId</summary>
		CreatedByUserId,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>ModifiedByUserID</summary>
		ModifiedByUserID,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary>FunctionId</summary>
		FunctionId,
		/// <summary></summary>
		AmountOfFields
	}
}
