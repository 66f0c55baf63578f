using System;

namespace SyteVio.G4Platform.DAL
{
	/// <summary>
	/// Index enum for SubscriberEntity. Contains an index for each field the entity has. When instantiating a resultset with an overload
	/// which accepts field indexes, this enum can be used instead of direct numeric values.
	/// </summary>
	public enum SubscriberFieldIndex : int
	{
		/// <summary>ID</summary>
		ID,
		/// <summary>OrganizationId</summary>
		OrganizationId,
		/// <summary>DeploymentId</summary>
		DeploymentId,
		/// <summary>CreatedDate</summary>
		CreatedDate,
		/// <summary>CreatedByUserId</summary>
		CreatedByUserId,
		/// <summary>ModifiedDate</summary>
		ModifiedDate,
		/// <summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		/// <summary>Amount of fields in SubscriberEntity. Useful for declaring arrays.</summary>
		AmountOfFields
	}
}
