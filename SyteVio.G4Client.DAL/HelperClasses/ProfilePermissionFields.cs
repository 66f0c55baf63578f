using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProfilePermissionEntity</summary>
	public class ProfilePermissionFields
	{
		/// <summary>Creates a new ProfilePermissionFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read builds a new field instance from ProfilePermissionFieldIndex. Cache it in
			// a local when one configured field must be reused within a query.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.ID);}
		}
		/// <summary>Creates a new ProfilePermissionFields.ProfileID field instance</summary>
		public static EntityField2 ProfileID
		{
			// ProfileID and PermissionID are separate fields. A filter on both needs two
			// predicates combined by the caller.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.ProfileID);}
		}
		/// <summary>Creates a new ProfilePermissionFields.PermissionID field instance</summary>
		public static EntityField2 PermissionID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.PermissionID);}
		}
		/// <summary>Creates a new ProfilePermissionFields.BitMask field instance</summary>
		public static EntityField2 BitMask
		{
			// BitMask is exposed as an ordinary field. Any bitwise test on it has to be built by
			// the caller into the predicate or expression.
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.BitMask);}
		}
		/// <summary>Creates a new ProfilePermissionFields.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new ProfilePermissionFields.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.CreatedByUserID);}
		}
		/// <summary>Creates a new ProfilePermissionFields.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.ModifiedDate);}
		}
		/// <summary>Creates a new ProfilePermissionFields.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.ModifiedByUserID);}
		}
		/// <summary>Creates a new ProfilePermissionFields.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ProfilePermissionFieldIndex.RowVersion);}
		}
	}
}
