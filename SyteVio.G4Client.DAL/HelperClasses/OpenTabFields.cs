///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OpenTabEntity</summary>
	public class OpenTabFields
	{
		/// <summary>Creates a new OpenTabEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read returns a new field object, so a predicate built from one read does not
			// change another.
			get { return (EntityField2)EntityFieldFactory.Create(OpenTabFieldIndex.ID); }
		}

		/// <summary>Creates a new OpenTabEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(OpenTabFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new OpenTabEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(OpenTabFieldIndex.UserID); }
		}

		/// <summary>Creates a new OpenTabEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID
		{
			// The underscore in Object_ID follows the OpenTabFieldIndex member name and must stay
			// matched to it, or this class no longer compiles.
			get { return (EntityField2)EntityFieldFactory.Create(OpenTabFieldIndex.Object_ID); }
		}
	}
}
