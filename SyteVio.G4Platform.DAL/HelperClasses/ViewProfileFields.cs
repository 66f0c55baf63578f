///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ViewProfileEntity</summary>
	public partial class ViewProfileFields
	{
		/// <summary>Creates a new ViewProfileEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ID); }}
		/// <summary>Creates a new ViewProfileEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ClientID); }}
		/// <summary>Creates a new ViewProfileEntity.ViewID field instance</summary>
		public static EntityField2 ViewID { get { return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ViewID); }}
		/// <summary>Creates a new ViewProfileEntity.ProfileID field instance</summary>
		public static EntityField2 ProfileID { get { return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ProfileID); }}
		/// <summary>Creates a new ViewProfileEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ViewProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.RowVersion); }}
	}
}
