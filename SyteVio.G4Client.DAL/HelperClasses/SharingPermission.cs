namespace SyteVio.G4Client.DAL.HelperClasses {
	/// <summary>Enum definition for SharingPermission. Which enum contains all permission values</summary>
	public enum SharingPermission
	{
		/// <summary>Full</summary>
		Full = 0,
		/// <summary>Modify</summary>
		Modify = 10,
		/// <summary>ReadOnly</summary>
		ReadOnly = 20,
		/// <summary>Private</summary>
		Private = 30,
		/// <summary>Parent</summary>
		Parent = 40,
	}
}
