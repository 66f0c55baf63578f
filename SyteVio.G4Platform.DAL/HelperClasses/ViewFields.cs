///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ViewEntity</summary>
	public partial class ViewFields
	{
		/// <summary>Creates a new ViewEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ID); }}
		/// <summary>Creates a new ViewEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ClientID); }}
		/// <summary>Creates a new ViewEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.Name); }}
		/// <summary>Creates a new ViewEntity.FilterID field instance</summary>
		public static EntityField2 FilterID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.FilterID); }}
		/// <summary>Creates a new ViewEntity.IsShared field instance</summary>
		public static EntityField2 IsShared { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.IsShared); }}
		/// <summary>Creates a new ViewEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new ViewEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ViewEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new ViewEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ViewEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.RowVersion); }}
		/// <summary>Creates a new ViewEntity.ViewType field instance</summary>
		public static EntityField2 ViewType { get { return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ViewType); }}
	}
}
