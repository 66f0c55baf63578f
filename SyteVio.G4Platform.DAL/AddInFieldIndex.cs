using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for AddInEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum AddInFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>Name</summary>
		Name,
		/// <summary>Version</summary>
		Version,
		/// <summary>Author</summary>
		Author,
		/// <summary>Filename</summary>
		Filename,
		/// <summary>Status</summary>
		Status,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>CreatedByUserId</summary>
		CreatedByUserId,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		/// <summary>RowVersion</summary>
		RowVersion,
		/// <summary>IsolateAppDomain</summary>
		IsolateAppDomain,
		/// <summary>DeploymentId</summary>
		DeploymentId,
		/// <summary>ClientID</summary>
		ClientID,
		/// <summary></summary>
		AmountOfFields
	}
}
