///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HomePageComponentEntity</summary>
	public class HomePageComponentFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// Every getter calls the factory again, so each read returns a new field instance;
			// changing one (alias, filter settings) never alters a field got from another read.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.ID);}
		}
		
		/// <summary>Creates a new HomePageId field instance</summary>
		public static EntityField2 HomePageId
		{
			// Put this field into a predicate to fetch all component rows of one home page.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.HomePageId);}
		}
		
		/// <summary>Creates a new ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new Top field instance</summary>
		public static EntityField2 Top
		{
			// Top, Left, Height and Width are separate columns, so a query on placement or size
			// must name each one it needs.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.Top);}
		}
		
		/// <summary>Creates a new Left field instance</summary>
		public static EntityField2 Left
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.Left);}
		}
		
		/// <summary>Creates a new Height field instance</summary>
		public static EntityField2 Height
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.Height);}
		}
		
		/// <summary>Creates a new Width field instance</summary>
		public static EntityField2 Width
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.Width);}
		}
		
		/// <summary>Creates a new Color field instance</summary>
		public static EntityField2 Color
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.Color);}
		}
		
		/// <summary>Creates a new CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion changes on each save of the row, so an update that filters on the version
			// it loaded finds no row when another save got in first.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentFieldIndex.RowVersion);}
		}
	}
}
