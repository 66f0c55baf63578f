using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterProfileEntity.</summary>
	public class FilterProfileFields
	{
		/// <summary>Creates a new FilterProfileEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(FilterProfileFieldIndex.ID); }}
		/// <summary>Creates a new FilterProfileEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(FilterProfileFieldIndex.ClientID);}}
		/// <summary>Creates a new FilterProfileEntity.FilterID field instance</summary>
		public static EntityField2 FilterID { get { return (EntityField2)EntityFieldFactory.Create(FilterProfileFieldIndex.FilterID); }}
		/// <summary>Creates a new FilterProfileEntity.ProfileID field instance</summary>
		public static EntityField2 ProfileID { get { return (EntityField2)EntityFieldFactory.Create(FilterProfileFieldIndex.ProfileID); }}
		/// <summary>Creates a new FilterProfileEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(FilterProfileFieldIndex.CreatedDate); }}
		/// <summary>Creates a new FilterProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterProfileFieldIndex.RowVersion); }}
	
	}
}
