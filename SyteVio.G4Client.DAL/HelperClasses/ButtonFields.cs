using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ButtonEntity</summary>
	public class ButtonFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// Every property builds its field from a ButtonFieldIndex value through the factory
			// and hands the caller a separate, new instance.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Name field.</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Name);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Object_Id field.</summary>
		public static EntityField2 Object_Id
		{
			// The name matches the member of ButtonFieldIndex that it uses; the enum member must
			// keep this exact spelling for the file to compile.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Object_Id);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Description field.</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Description);}
		}

		/// <summary>Creates a new EntityField2 object which represents the IsTriggerFunction field.</summary>
		public static EntityField2 IsTriggerFunction
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.IsTriggerFunction);}
		}

		/// <summary>Creates a new EntityField2 object which represents the AllowRightClick field.</summary>
		public static EntityField2 AllowRightClick
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.AllowRightClick);}
		}

		/// <summary>Creates a new EntityField2 object which represents the AllowMultiSelect field.</summary>
		public static EntityField2 AllowMultiSelect
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.AllowMultiSelect);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedByUserId field.</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedDate field.</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedByUserId field.</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			// Each call returns a new field object, so predicates built on it do not share state
			// with earlier reads.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Type field.</summary>
		public static EntityField2 Type
		{
			// Type is declared after RowVersion here, so property order in this class does not
			// follow the index order or the column order.
			get { return (EntityField2)EntityFieldFactory.Create(ButtonFieldIndex.Type);}
		}
	}
}
