///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CategoryEntity</summary>
	public partial class CategoryFields
	{
		/// <summary>Creates a new CategoryEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.Id); }}
		/// <summary>Creates a new CategoryEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.Name); }}
		/// <summary>Creates a new CategoryEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.CreatedDate); }}
		/// <summary>Creates a new CategoryEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new CategoryEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new CategoryEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(CategoryFieldIndex.ModifiedByUserId); }}
	}
}
