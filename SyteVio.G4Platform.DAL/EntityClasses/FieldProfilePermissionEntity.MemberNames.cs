namespace SyteVio.G4Platform.DAL.EntityClasses
{
	public partial class FieldProfilePermissionEntity
	{
		/// <summary>Member names as they are declared 
		/// inside this entity. Can be used for obfuscation proof
		/// field specification.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
	}
}
