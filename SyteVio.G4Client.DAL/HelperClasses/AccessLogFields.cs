using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Static entity field accessor class. Returns EntityField2 objects in a typesafe manner for the entity: AccessLogEntity. 
	/// </summary>
	public class AccessLogFields
	{
		#region Class Methods

		/// <summary>Returns an EntityField2 instance for the field AccessLog_ID of the AccessLog entity</summary>
		public static EntityField2 AccessLog_ID { get { return (EntityField2)EntityFieldFactory.Create(AccessLogFieldIndex.AccessLog_ID);}}
		/// <summary>Returns an EntityField2 instance for the field AccessLog_IP of the AccessLog entity</summary>
		public static EntityField2 AccessLog_IP { get { return (EntityField2)EntityFieldFactory.Create(AccessLogFieldIndex.AccessLog_IP);}}
		/// <summary>Returns an EntityField2 instance for the field AccessLog_UserID of the AccessLog entity</summary>
		public static EntityField2 AccessLog_UserID { get { return (EntityField2)EntityFieldFactory.Create(AccessLogFieldIndex.AccessLog_UserID);}}
		/// <summary>Returns an EntityField2 instance for the field AccessLog_LoginFailed of the AccessLog entity</summary>
		public static EntityField2 AccessLog_LoginFailed { get { return (EntityField2)EntityFieldFactory.Create(AccessLogFieldIndex.AccessLog_LoginFailed);}}
		/// <summary>Returns an EntityField2 instance for the field AccessLog_Date of the AccessLog entity</summary>
		public static EntityField2 AccessLog_Date { get { return (EntityField2)EntityFieldFactory.Create(AccessLogFieldIndex.AccessLog_Date);}}

		#endregion

	}
}
