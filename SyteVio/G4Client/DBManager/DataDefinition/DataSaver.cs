using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
	// Used as return value for a SaveData operation
	public class SaveDataResult
	{
		// Define a list of errors related to save operation (post, save)
		public enum SaveDataErrors { 
			/// <summary>
			/// The values start at 1, so a default of zero is not a named error.
			/// </summary>
			NoErrors = 1, 
			UnknowErrors = 2, 
			DuplicatedTableName = 3, 
			objectIsNull = 4,
			ReservedTableName = 5,
			/// <summary>
			/// The names the services give success, and the failures they tell apart.
			/// </summary>
			None = NoErrors,
			NoError = NoErrors,
			Error_None = NoErrors,
			Success = NoErrors,
			Error_Reserved_Name = ReservedTableName,
			BLError = 6,
			UpdateConflict = 7,
			ServiceHasDependents = 8,
			NonFatalException = 9,
			DuplicateInRequireContext = 10,
			DuplicateName = 11,
			OtherDB = 12,
			Error_Save_DataError = 13,
			Error_Database_Access = 14};

		/// <summary>
		/// ErrorMessage defaults to NoErrors, so a result that was never filled in reads as a
		/// success.
		/// </summary>
		public int result;
		public SaveDataErrors ErrorMessage = SaveDataErrors.NoErrors;
		public string ActualErrorMessage = string.Empty;
		public EntityCollection<RoleEntity> roles;
	}

	// Used as return value for a RecycleBin operations
	public class RecycleBinResult
	{
		public int result;
		/// <summary>
		/// This is left null when the operation returns no collection.
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 ReturnCollection;
		public string ActualErrorMessage = string.Empty;
	}

	// Used as return value for a ChildObjectInfo operations
	public class ChildObjectsAndRecords
	{
		public System.Guid objectId;
		public List<System.Guid> RecordsId;
	}

	// to find parent lookup objects and records
	public class lookupObjectsAndRecords
	{
		public System.Guid objectId;
		public System.Guid RecordsId;
		public string fieldCodeName;
	}

	/// <summary>
	/// The lists are created up front, so callers can add to them without null checks.
	/// </summary>
	public class ChildObjectInfo
	{
		public List<ChildObjectsAndRecords> ChildObjectAndRecords = new List<ChildObjectsAndRecords>();
		public List<System.Guid> ObjectListNoPermissions = new List<System.Guid>();
		public List<lookupObjectsAndRecords> lookupObjectsAndRecords = new List<lookupObjectsAndRecords>();
	}
}
