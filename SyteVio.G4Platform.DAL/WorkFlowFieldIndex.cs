using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for WorkFlowEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum WorkFlowFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary>Object_Id</summary>
		Object_Id,
		/// <summary>Name</summary>
		Name,
		/// <summary>BusinessProcessId</summary>
		BusinessProcessId,
		/// <summary>IsSystem</summary>
		IsSystem,
		/// <summary>OnInsert</summary>
		OnInsert,
		/// <summary>OnUpdate</summary>
		OnUpdate,
		/// <summary>OnDelete</summary>
		OnDelete,
		/// <summary>OnCriteriaMeet</summary>
		OnCriteriaMeet,
		/// <summary>OnCustomButtonClick</summary>
		OnCustomButtonClick,
		/// <summary>Frequency</summary>
		Frequency,
		/// <summary>Active</summary>
		Active,
		/// <summary>LastTriggered</summary>
		LastTriggered,
		/// <summary>Description</summary>
		Description,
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
		/// <summary>OnTime</summary>
		OnTime,
		/// <summary>Frequency2</summary>
		Frequency2,
		/// <summary>IsSynchronous</summary>
		IsSynchronous,
		/// <summary>Amount of fields in WorkFlowEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
