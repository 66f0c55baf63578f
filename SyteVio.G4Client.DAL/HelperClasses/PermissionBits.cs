using System;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Bit values that are used by permission settings.
	/// </summary>
	[Flags]
	public enum PermissionBits
	{
		/// <summary>
		/// Bit that represents view permission.
		/// </summary>
		View = 1,

		/// <summary>
		/// Bit that represents add permission.
		/// </summary>
		Add = 2,

		/// <summary>
		/// Bit that represents edit permission.
		/// </summary>
		Edit = 4,

		/// <summary>
		/// Bit that represents delete permission.
		/// </summary>
		Delete = 8,

		/// <summary>
		/// Indicates the user is allowed to perform the operation requested.
		/// </summary>
		Allow = 16,

		/// <summary>
		/// Indicates the user is denied to perform the operation requested.
		/// </summary>
		Deny = 32,

		/// <summary>
		/// Indicates the user is permitted to read but not to edit the record.
		/// </summary>
		ReadOnly = 64,

		/// <summary>
		/// Indicates the user is allowed to assign the permission to those within its scope.
		/// </summary>
		Assign = 128,

		/// <summary>
		/// The fourth of the extra allow bits above Assign, which single permissions such as
		/// ViewCartItem and ViewSentEmailRecipient are granted with.
		/// </summary>
		Allow4 = 1024,

		/// <summary>
		/// Bit that represents read permission (the view bit).
		/// </summary>
		Read = View,

		/// <summary>
		/// The sharing permission of an object whose records are private to their owner (add, edit, delete and allow).
		/// </summary>
		OwnerBits = Add | Edit | Delete | Allow,

		/// <summary>
		/// Read permission, as the relation tree asks for it (the view bit).
		/// </summary>
		AllowRead = View,

		/// <summary>
		/// Any of view, add, edit and delete.
		/// </summary>
		Full = View | Add | Edit | Delete,

		Write = Add | Edit,

		/// <summary>
		/// The view bit of the named permissions ViewCartItem and ViewSentEmailRecipient.
		/// </summary>
		VIEWCARTITEM = View,
		VIEWSENTEMAILRECIPIENT = View,
	}
}
