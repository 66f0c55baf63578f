using System;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.FactoryClasses
{
	/// <summary>
	/// Base class for the entity factories, which adds inheritance hierarchy support.
	/// </summary>
	[Serializable]
	public class EntityFactoryBase2 : EntityFactoryCore2
	{
		string _entityName;
		EntityType _typeOfEntity;

		/// <summary>CTor</summary>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity) : base()
		{
			_entityName = entityName;
			_typeOfEntity = typeOfEntity;
		}

		/// <summary>Creates the entity fields object for the related entity.</summary>
		/// <returns>A new IEntityFields2 instance with all field definition objects for the targeted entity.</returns>
		public override IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}

		/// <summary>Creates a new Entity instance using the entityTypeValue specified</summary>
		/// <param name="entityTypeValue">Value of an item in the EntityType enum.</param>
		/// <returns>The new Entity instance.</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}

		/// <summary>Gets the name of the entity this factory is for.</summary>
		public override string ForEntityName
		{
			get { return _entityName; }
		}
	}

	/// <summary>Factory to create new, empty ActionEntity objects.</summary>
	[Serializable]
	public class ActionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ActionEntityFactory() : base("ActionEntity", EntityType.ActionEntity) { }

		/// <summary>Creates a new, empty ActionEntity object.</summary>
		/// <returns>A new, empty ActionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ActionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ActionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ActionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ActionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ActionFunctionValueEntity objects.</summary>
	[Serializable]
	public class ActionFunctionValueEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ActionFunctionValueEntityFactory() : base("ActionFunctionValueEntity", EntityType.ActionFunctionValueEntity) { }

		/// <summary>Creates a new, empty ActionFunctionValueEntity object.</summary>
		/// <returns>A new, empty ActionFunctionValueEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ActionFunctionValueEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ActionFunctionValueEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ActionFunctionValueEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ActionFunctionValueEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty AddInEntity objects.</summary>
	[Serializable]
	public class AddInEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AddInEntityFactory() : base("AddInEntity", EntityType.AddInEntity) { }

		/// <summary>Creates a new, empty AddInEntity object.</summary>
		/// <returns>A new, empty AddInEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new AddInEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty AddInEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AddInEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new AddInEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty AddressEntity objects.</summary>
	[Serializable]
	public class AddressEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AddressEntityFactory() : base("AddressEntity", EntityType.AddressEntity) { }

		/// <summary>Creates a new, empty AddressEntity object.</summary>
		/// <returns>A new, empty AddressEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new AddressEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty AddressEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AddressEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new AddressEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ApplicationEntity objects.</summary>
	[Serializable]
	public class ApplicationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ApplicationEntityFactory() : base("ApplicationEntity", EntityType.ApplicationEntity) { }

		/// <summary>Creates a new, empty ApplicationEntity object.</summary>
		/// <returns>A new, empty ApplicationEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ApplicationEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ApplicationEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ApplicationEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ApplicationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ApplicationObjectEntity objects.</summary>
	[Serializable]
	public class ApplicationObjectEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ApplicationObjectEntityFactory() : base("ApplicationObjectEntity", EntityType.ApplicationObjectEntity) { }

		/// <summary>Creates a new, empty ApplicationObjectEntity object.</summary>
		/// <returns>A new, empty ApplicationObjectEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ApplicationObjectEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ApplicationObjectEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ApplicationObjectEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ApplicationObjectEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ApplicationProfileEntity objects.</summary>
	[Serializable]
	public class ApplicationProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ApplicationProfileEntityFactory() : base("ApplicationProfileEntity", EntityType.ApplicationProfileEntity) { }

		/// <summary>Creates a new, empty ApplicationProfileEntity object.</summary>
		/// <returns>A new, empty ApplicationProfileEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ApplicationProfileEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ApplicationProfileEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ApplicationProfileEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ApplicationProfileEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ButtonEntity objects.</summary>
	[Serializable]
	public class ButtonEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ButtonEntityFactory() : base("ButtonEntity", EntityType.ButtonEntity) { }

		/// <summary>Creates a new, empty ButtonEntity object.</summary>
		/// <returns>A new, empty ButtonEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ButtonEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ButtonEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ButtonEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ButtonEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ButtonFunctionEntity objects.</summary>
	[Serializable]
	public class ButtonFunctionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ButtonFunctionEntityFactory() : base("ButtonFunctionEntity", EntityType.ButtonFunctionEntity) { }

		/// <summary>Creates a new, empty ButtonFunctionEntity object.</summary>
		/// <returns>A new, empty ButtonFunctionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ButtonFunctionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ButtonFunctionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ButtonFunctionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ButtonFunctionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ButtonFunctionValueEntity objects.</summary>
	[Serializable]
	public class ButtonFunctionValueEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ButtonFunctionValueEntityFactory() : base("ButtonFunctionValueEntity", EntityType.ButtonFunctionValueEntity) { }

		/// <summary>Creates a new, empty ButtonFunctionValueEntity object.</summary>
		/// <returns>A new, empty ButtonFunctionValueEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ButtonFunctionValueEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ButtonFunctionValueEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ButtonFunctionValueEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ButtonFunctionValueEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty CategoryEntity objects.</summary>
	[Serializable]
	public class CategoryEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public CategoryEntityFactory() : base("CategoryEntity", EntityType.CategoryEntity) { }

		/// <summary>Creates a new, empty CategoryEntity object.</summary>
		/// <returns>A new, empty CategoryEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new CategoryEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty CategoryEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty CategoryEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new CategoryEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ChartEntity objects.</summary>
	[Serializable]
	public class ChartEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ChartEntityFactory() : base("ChartEntity", EntityType.ChartEntity) { }

		/// <summary>Creates a new, empty ChartEntity object.</summary>
		/// <returns>A new, empty ChartEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ChartEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ChartEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ChartEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ChartEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DashboardEntity objects.</summary>
	[Serializable]
	public class DashboardEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DashboardEntityFactory() : base("DashboardEntity", EntityType.DashboardEntity) { }

		/// <summary>Creates a new, empty DashboardEntity object.</summary>
		/// <returns>A new, empty DashboardEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DashboardEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DashboardEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DashboardEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DashboardEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DashboardChartEntity objects.</summary>
	[Serializable]
	public class DashboardChartEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DashboardChartEntityFactory() : base("DashboardChartEntity", EntityType.DashboardChartEntity) { }

		/// <summary>Creates a new, empty DashboardChartEntity object.</summary>
		/// <returns>A new, empty DashboardChartEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DashboardChartEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DashboardChartEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DashboardChartEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DashboardChartEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DataChange_ServiceEntity objects.</summary>
	[Serializable]
	public class DataChange_ServiceEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DataChange_ServiceEntityFactory() : base("DataChange_ServiceEntity", EntityType.DataChange_ServiceEntity) { }

		/// <summary>Creates a new, empty DataChange_ServiceEntity object.</summary>
		/// <returns>A new, empty DataChange_ServiceEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DataChange_ServiceEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DataChange_ServiceEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DataChange_ServiceEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DataChange_ServiceEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DeplObjectSyncEntity objects.</summary>
	[Serializable]
	public class DeplObjectSyncEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DeplObjectSyncEntityFactory() : base("DeplObjectSyncEntity", EntityType.DeplObjectSyncEntity) { }

		/// <summary>Creates a new, empty DeplObjectSyncEntity object.</summary>
		/// <returns>A new, empty DeplObjectSyncEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DeplObjectSyncEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DeplObjectSyncEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DeplObjectSyncEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DeplObjectSyncEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DeploymentEntity objects.</summary>
	[Serializable]
	public class DeploymentEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DeploymentEntityFactory() : base("DeploymentEntity", EntityType.DeploymentEntity) { }

		/// <summary>Creates a new, empty DeploymentEntity object.</summary>
		/// <returns>A new, empty DeploymentEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DeploymentEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DeploymentEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DeploymentEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DeploymentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DeploymentRequirementEntity objects.</summary>
	[Serializable]
	public class DeploymentRequirementEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DeploymentRequirementEntityFactory() : base("DeploymentRequirementEntity", EntityType.DeploymentRequirementEntity) { }

		/// <summary>Creates a new, empty DeploymentRequirementEntity object.</summary>
		/// <returns>A new, empty DeploymentRequirementEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DeploymentRequirementEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DeploymentRequirementEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DeploymentRequirementEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DeploymentRequirementEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty DeplPermissionEntity objects.</summary>
	[Serializable]
	public class DeplPermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public DeplPermissionEntityFactory() : base("DeplPermissionEntity", EntityType.DeplPermissionEntity) { }

		/// <summary>Creates a new, empty DeplPermissionEntity object.</summary>
		/// <returns>A new, empty DeplPermissionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new DeplPermissionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty DeplPermissionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty DeplPermissionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new DeplPermissionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldEntity objects.</summary>
	[Serializable]
	public class FieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldEntityFactory() : base("FieldEntity", EntityType.FieldEntity) { }

		/// <summary>Creates a new, empty FieldEntity object.</summary>
		/// <returns>A new, empty FieldEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldAutoNumberEntity objects.</summary>
	[Serializable]
	public class FieldAutoNumberEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldAutoNumberEntityFactory() : base("FieldAutoNumberEntity", EntityType.FieldAutoNumberEntity) { }

		/// <summary>Creates a new, empty FieldAutoNumberEntity object.</summary>
		/// <returns>A new, empty FieldAutoNumberEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldAutoNumberEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldAutoNumberEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldAutoNumberEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldAutoNumberEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldDependencyEntity objects.</summary>
	[Serializable]
	public class FieldDependencyEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldDependencyEntityFactory() : base("FieldDependencyEntity", EntityType.FieldDependencyEntity) { }

		/// <summary>Creates a new, empty FieldDependencyEntity object.</summary>
		/// <returns>A new, empty FieldDependencyEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldDependencyEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldDependencyEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldDependencyEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldDependencyEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldDependencyValuesEntity objects.</summary>
	[Serializable]
	public class FieldDependencyValuesEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldDependencyValuesEntityFactory() : base("FieldDependencyValuesEntity", EntityType.FieldDependencyValuesEntity) { }

		/// <summary>Creates a new, empty FieldDependencyValuesEntity object.</summary>
		/// <returns>A new, empty FieldDependencyValuesEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldDependencyValuesEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldDependencyValuesEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldDependencyValuesEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldDependencyValuesEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldListValueEntity objects.</summary>
	[Serializable]
	public class FieldListValueEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldListValueEntityFactory() : base("FieldListValueEntity", EntityType.FieldListValueEntity) { }

		/// <summary>Creates a new, empty FieldListValueEntity object.</summary>
		/// <returns>A new, empty FieldListValueEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldListValueEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldListValueEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldListValueEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldListValueEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldMappingEntity objects.</summary>
	[Serializable]
	public class FieldMappingEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldMappingEntityFactory() : base("FieldMappingEntity", EntityType.FieldMappingEntity) { }

		/// <summary>Creates a new, empty FieldMappingEntity object.</summary>
		/// <returns>A new, empty FieldMappingEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldMappingEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldMappingEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldMappingEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldParentInfoEntity objects.</summary>
	[Serializable]
	public class FieldParentInfoEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldParentInfoEntityFactory() : base("FieldParentInfoEntity", EntityType.FieldParentInfoEntity) { }

		/// <summary>Creates a new, empty FieldParentInfoEntity object.</summary>
		/// <returns>A new, empty FieldParentInfoEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldParentInfoEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldParentInfoEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldParentInfoEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldParentInfoEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldParentPathEntity objects.</summary>
	[Serializable]
	public class FieldParentPathEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldParentPathEntityFactory() : base("FieldParentPathEntity", EntityType.FieldParentPathEntity) { }

		/// <summary>Creates a new, empty FieldParentPathEntity object.</summary>
		/// <returns>A new, empty FieldParentPathEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldParentPathEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldParentPathEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldParentPathEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldParentPathEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FieldProfilePermissionEntity objects.</summary>
	[Serializable]
	public class FieldProfilePermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FieldProfilePermissionEntityFactory() : base("FieldProfilePermissionEntity", EntityType.FieldProfilePermissionEntity) { }

		/// <summary>Creates a new, empty FieldProfilePermissionEntity object.</summary>
		/// <returns>A new, empty FieldProfilePermissionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FieldProfilePermissionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FieldProfilePermissionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FieldProfilePermissionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FieldProfilePermissionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FilterEntity objects.</summary>
	[Serializable]
	public class FilterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FilterEntityFactory() : base("FilterEntity", EntityType.FilterEntity) { }

		/// <summary>Creates a new, empty FilterEntity object.</summary>
		/// <returns>A new, empty FilterEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FilterEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FilterEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FilterEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FilterEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FilterFieldEntity objects.</summary>
	[Serializable]
	public class FilterFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FilterFieldEntityFactory() : base("FilterFieldEntity", EntityType.FilterFieldEntity) { }

		/// <summary>Creates a new, empty FilterFieldEntity object.</summary>
		/// <returns>A new, empty FilterFieldEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FilterFieldEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FilterFieldEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FilterFieldEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FilterFieldEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FilterProfileEntity objects.</summary>
	[Serializable]
	public class FilterProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FilterProfileEntityFactory() : base("FilterProfileEntity", EntityType.FilterProfileEntity) { }

		/// <summary>Creates a new, empty FilterProfileEntity object.</summary>
		/// <returns>A new, empty FilterProfileEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FilterProfileEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FilterProfileEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FilterProfileEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FilterProfileEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FolderEntity objects.</summary>
	[Serializable]
	public class FolderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FolderEntityFactory() : base("FolderEntity", EntityType.FolderEntity) { }

		/// <summary>Creates a new, empty FolderEntity object.</summary>
		/// <returns>A new, empty FolderEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FolderEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FolderEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FolderEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FolderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FolderProfilePermissionEntity objects.</summary>
	[Serializable]
	public class FolderProfilePermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FolderProfilePermissionEntityFactory() : base("FolderProfilePermissionEntity", EntityType.FolderProfilePermissionEntity) { }

		/// <summary>Creates a new, empty FolderProfilePermissionEntity object.</summary>
		/// <returns>A new, empty FolderProfilePermissionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FolderProfilePermissionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FolderProfilePermissionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FolderProfilePermissionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FolderProfilePermissionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FormEntity objects.</summary>
	[Serializable]
	public class FormEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormEntityFactory() : base("FormEntity", EntityType.FormEntity) { }

		/// <summary>Creates a new, empty FormEntity object.</summary>
		/// <returns>A new, empty FormEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FormEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FormEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FormEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FormEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FormButtonEntity objects.</summary>
	[Serializable]
	public class FormButtonEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormButtonEntityFactory() : base("FormButtonEntity", EntityType.FormButtonEntity) { }

		/// <summary>Creates a new, empty FormButtonEntity object.</summary>
		/// <returns>A new, empty FormButtonEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FormButtonEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FormButtonEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FormButtonEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FormButtonEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FormObjectTabEntity objects.</summary>
	[Serializable]
	public class FormObjectTabEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormObjectTabEntityFactory() : base("FormObjectTabEntity", EntityType.FormObjectTabEntity) { }

		/// <summary>Creates a new, empty FormObjectTabEntity object.</summary>
		/// <returns>A new, empty FormObjectTabEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FormObjectTabEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FormObjectTabEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FormObjectTabEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FormObjectTabEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FormTabFieldEntity objects.</summary>
	[Serializable]
	public class FormTabFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormTabFieldEntityFactory() : base("FormTabFieldEntity", EntityType.FormTabFieldEntity) { }

		/// <summary>Creates a new, empty FormTabFieldEntity object.</summary>
		/// <returns>A new, empty FormTabFieldEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FormTabFieldEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FormTabFieldEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FormTabFieldEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FormTabFieldEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FunctionEntity objects.</summary>
	[Serializable]
	public class FunctionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FunctionEntityFactory() : base("FunctionEntity", EntityType.FunctionEntity) { }

		/// <summary>Creates a new, empty FunctionEntity object.</summary>
		/// <returns>A new, empty FunctionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FunctionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FunctionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FunctionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FunctionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FunctionObjectEntity objects.</summary>
	[Serializable]
	public class FunctionObjectEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FunctionObjectEntityFactory() : base("FunctionObjectEntity", EntityType.FunctionObjectEntity) { }

		/// <summary>Creates a new, empty FunctionObjectEntity object.</summary>
		/// <returns>A new, empty FunctionObjectEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FunctionObjectEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FunctionObjectEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FunctionObjectEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FunctionObjectEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty FunctionParameterEntity objects.</summary>
	[Serializable]
	public class FunctionParameterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FunctionParameterEntityFactory() : base("FunctionParameterEntity", EntityType.FunctionParameterEntity) { }

		/// <summary>Creates a new, empty FunctionParameterEntity object.</summary>
		/// <returns>A new, empty FunctionParameterEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new FunctionParameterEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty FunctionParameterEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty FunctionParameterEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new FunctionParameterEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty LocationEntity objects.</summary>
	[Serializable]
	public class LocationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LocationEntityFactory() : base("LocationEntity", EntityType.LocationEntity) { }

		/// <summary>Creates a new, empty LocationEntity object.</summary>
		/// <returns>A new, empty LocationEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new LocationEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty LocationEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty LocationEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new LocationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty MenuEntity objects.</summary>
	[Serializable]
	public class MenuEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MenuEntityFactory() : base("MenuEntity", EntityType.MenuEntity) { }

		/// <summary>Creates a new, empty MenuEntity object.</summary>
		/// <returns>A new, empty MenuEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new MenuEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty MenuEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty MenuEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new MenuEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty MenuActionEntity objects.</summary>
	[Serializable]
	public class MenuActionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MenuActionEntityFactory() : base("MenuActionEntity", EntityType.MenuActionEntity) { }

		/// <summary>Creates a new, empty MenuActionEntity object.</summary>
		/// <returns>A new, empty MenuActionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new MenuActionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty MenuActionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty MenuActionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new MenuActionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty MultiLookupEntity objects.</summary>
	[Serializable]
	public class MultiLookupEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MultiLookupEntityFactory() : base("MultiLookupEntity", EntityType.MultiLookupEntity) { }

		/// <summary>Creates a new, empty MultiLookupEntity object.</summary>
		/// <returns>A new, empty MultiLookupEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new MultiLookupEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty MultiLookupEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty MultiLookupEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new MultiLookupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ObjectEntity objects.</summary>
	[Serializable]
	public class ObjectEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ObjectEntityFactory() : base("ObjectEntity", EntityType.ObjectEntity) { }

		/// <summary>Creates a new, empty ObjectEntity object.</summary>
		/// <returns>A new, empty ObjectEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ObjectEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ObjectEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ObjectEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ObjectEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ObjectSharingEntity objects.</summary>
	[Serializable]
	public class ObjectSharingEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ObjectSharingEntityFactory() : base("ObjectSharingEntity", EntityType.ObjectSharingEntity) { }

		/// <summary>Creates a new, empty ObjectSharingEntity object.</summary>
		/// <returns>A new, empty ObjectSharingEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ObjectSharingEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ObjectSharingEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ObjectSharingEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ObjectSharingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty OrganizationEntity objects.</summary>
	[Serializable]
	public class OrganizationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public OrganizationEntityFactory() : base("OrganizationEntity", EntityType.OrganizationEntity) { }

		/// <summary>Creates a new, empty OrganizationEntity object.</summary>
		/// <returns>A new, empty OrganizationEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new OrganizationEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty OrganizationEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty OrganizationEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new OrganizationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty PermissionEntity objects.</summary>
	[Serializable]
	public class PermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PermissionEntityFactory() : base("PermissionEntity", EntityType.PermissionEntity) { }

		/// <summary>Creates a new, empty PermissionEntity object.</summary>
		/// <returns>A new, empty PermissionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new PermissionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty PermissionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty PermissionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new PermissionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty PluginEntity objects.</summary>
	[Serializable]
	public class PluginEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PluginEntityFactory() : base("PluginEntity", EntityType.PluginEntity) { }

		/// <summary>Creates a new, empty PluginEntity object.</summary>
		/// <returns>A new, empty PluginEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new PluginEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty PluginEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty PluginEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new PluginEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ProfileEntity objects.</summary>
	[Serializable]
	public class ProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileEntityFactory() : base("ProfileEntity", EntityType.ProfileEntity) { }

		/// <summary>Creates a new, empty ProfileEntity object.</summary>
		/// <returns>A new, empty ProfileEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ProfileEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ProfileEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ProfileEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ProfileEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ProfileFormEntity objects.</summary>
	[Serializable]
	public class ProfileFormEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileFormEntityFactory() : base("ProfileFormEntity", EntityType.ProfileFormEntity) { }

		/// <summary>Creates a new, empty ProfileFormEntity object.</summary>
		/// <returns>A new, empty ProfileFormEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ProfileFormEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ProfileFormEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ProfileFormEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ProfileFormEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ProfilePermissionEntity objects.</summary>
	[Serializable]
	public class ProfilePermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfilePermissionEntityFactory() : base("ProfilePermissionEntity", EntityType.ProfilePermissionEntity) { }

		/// <summary>Creates a new, empty ProfilePermissionEntity object.</summary>
		/// <returns>A new, empty ProfilePermissionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ProfilePermissionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ProfilePermissionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ProfilePermissionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ProfilePermissionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ReportEntity objects.</summary>
	[Serializable]
	public class ReportEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ReportEntityFactory() : base("ReportEntity", EntityType.ReportEntity) { }

		/// <summary>Creates a new, empty ReportEntity object.</summary>
		/// <returns>A new, empty ReportEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ReportEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ReportEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ReportEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ReportEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ReportFieldEntity objects.</summary>
	[Serializable]
	public class ReportFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ReportFieldEntityFactory() : base("ReportFieldEntity", EntityType.ReportFieldEntity) { }

		/// <summary>Creates a new, empty ReportFieldEntity object.</summary>
		/// <returns>A new, empty ReportFieldEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ReportFieldEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ReportFieldEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ReportFieldEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ReportFieldEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty RuleEntity objects.</summary>
	[Serializable]
	public class RuleEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public RuleEntityFactory() : base("RuleEntity", EntityType.RuleEntity) { }

		/// <summary>Creates a new, empty RuleEntity object.</summary>
		/// <returns>A new, empty RuleEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new RuleEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty RuleEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty RuleEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new RuleEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty SectionEntity objects.</summary>
	[Serializable]
	public class SectionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public SectionEntityFactory() : base("SectionEntity", EntityType.SectionEntity) { }

		/// <summary>Creates a new, empty SectionEntity object.</summary>
		/// <returns>A new, empty SectionEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new SectionEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty SectionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty SectionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new SectionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty SectionChartEntity objects.</summary>
	[Serializable]
	public class SectionChartEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public SectionChartEntityFactory() : base("SectionChartEntity", EntityType.SectionChartEntity) { }

		/// <summary>Creates a new, empty SectionChartEntity object.</summary>
		/// <returns>A new, empty SectionChartEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new SectionChartEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty SectionChartEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty SectionChartEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new SectionChartEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty SectionFieldEntity objects.</summary>
	[Serializable]
	public class SectionFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public SectionFieldEntityFactory() : base("SectionFieldEntity", EntityType.SectionFieldEntity) { }

		/// <summary>Creates a new, empty SectionFieldEntity object.</summary>
		/// <returns>A new, empty SectionFieldEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new SectionFieldEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty SectionFieldEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty SectionFieldEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new SectionFieldEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty SectionLookupEntity objects.</summary>
	[Serializable]
	public class SectionLookupEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public SectionLookupEntityFactory() : base("SectionLookupEntity", EntityType.SectionLookupEntity) { }

		/// <summary>Creates a new, empty SectionLookupEntity object.</summary>
		/// <returns>A new, empty SectionLookupEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new SectionLookupEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty SectionLookupEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty SectionLookupEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new SectionLookupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ServiceEntity objects.</summary>
	[Serializable]
	public class ServiceEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ServiceEntityFactory() : base("ServiceEntity", EntityType.ServiceEntity) { }

		/// <summary>Creates a new, empty ServiceEntity object.</summary>
		/// <returns>A new, empty ServiceEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ServiceEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ServiceEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ServiceEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ServiceEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ServiceCategoryEntity objects.</summary>
	[Serializable]
	public class ServiceCategoryEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ServiceCategoryEntityFactory() : base("ServiceCategoryEntity", EntityType.ServiceCategoryEntity) { }

		/// <summary>Creates a new, empty ServiceCategoryEntity object.</summary>
		/// <returns>A new, empty ServiceCategoryEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ServiceCategoryEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ServiceCategoryEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ServiceCategoryEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ServiceCategoryEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty SignupEntity objects.</summary>
	[Serializable]
	public class SignupEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public SignupEntityFactory() : base("SignupEntity", EntityType.SignupEntity) { }

		/// <summary>Creates a new, empty SignupEntity object.</summary>
		/// <returns>A new, empty SignupEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new SignupEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty SignupEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty SignupEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new SignupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty SubscriberEntity objects.</summary>
	[Serializable]
	public class SubscriberEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public SubscriberEntityFactory() : base("SubscriberEntity", EntityType.SubscriberEntity) { }

		/// <summary>Creates a new, empty SubscriberEntity object.</summary>
		/// <returns>A new, empty SubscriberEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new SubscriberEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty SubscriberEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty SubscriberEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new SubscriberEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty TemplateEntity objects.</summary>
	[Serializable]
	public class TemplateEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateEntityFactory() : base("TemplateEntity", EntityType.TemplateEntity) { }

		/// <summary>Creates a new, empty TemplateEntity object.</summary>
		/// <returns>A new, empty TemplateEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty TemplateEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty TemplateEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty TemplateProfileEntity objects.</summary>
	[Serializable]
	public class TemplateProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateProfileEntityFactory() : base("TemplateProfileEntity", EntityType.TemplateProfileEntity) { }

		/// <summary>Creates a new, empty TemplateProfileEntity object.</summary>
		/// <returns>A new, empty TemplateProfileEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateProfileEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty TemplateProfileEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty TemplateProfileEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateProfileEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty TemplateValueEntity objects.</summary>
	[Serializable]
	public class TemplateValueEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateValueEntityFactory() : base("TemplateValueEntity", EntityType.TemplateValueEntity) { }

		/// <summary>Creates a new, empty TemplateValueEntity object.</summary>
		/// <returns>A new, empty TemplateValueEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateValueEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty TemplateValueEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty TemplateValueEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateValueEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty TemplateValueTagEntity objects.</summary>
	[Serializable]
	public class TemplateValueTagEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateValueTagEntityFactory() : base("TemplateValueTagEntity", EntityType.TemplateValueTagEntity) { }

		/// <summary>Creates a new, empty TemplateValueTagEntity object.</summary>
		/// <returns>A new, empty TemplateValueTagEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateValueTagEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty TemplateValueTagEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty TemplateValueTagEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateValueTagEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty TemplateValueTagParameterEntity objects.</summary>
	[Serializable]
	public class TemplateValueTagParameterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateValueTagParameterEntityFactory() : base("TemplateValueTagParameterEntity", EntityType.TemplateValueTagParameterEntity) { }

		/// <summary>Creates a new, empty TemplateValueTagParameterEntity object.</summary>
		/// <returns>A new, empty TemplateValueTagParameterEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateValueTagParameterEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty TemplateValueTagParameterEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty TemplateValueTagParameterEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateValueTagParameterEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty UserEntity objects.</summary>
	[Serializable]
	public class UserEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public UserEntityFactory() : base("UserEntity", EntityType.UserEntity) { }

		/// <summary>Creates a new, empty UserEntity object.</summary>
		/// <returns>A new, empty UserEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new UserEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty UserEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty UserEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new UserEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ViewEntity objects.</summary>
	[Serializable]
	public class ViewEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewEntityFactory() : base("ViewEntity", EntityType.ViewEntity) { }

		/// <summary>Creates a new, empty ViewEntity object.</summary>
		/// <returns>A new, empty ViewEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ViewEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ViewEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ViewEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ViewEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ViewFieldEntity objects.</summary>
	[Serializable]
	public class ViewFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewFieldEntityFactory() : base("ViewFieldEntity", EntityType.ViewFieldEntity) { }

		/// <summary>Creates a new, empty ViewFieldEntity object.</summary>
		/// <returns>A new, empty ViewFieldEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ViewFieldEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ViewFieldEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ViewFieldEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ViewFieldEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty ViewProfileEntity objects.</summary>
	[Serializable]
	public class ViewProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewProfileEntityFactory() : base("ViewProfileEntity", EntityType.ViewProfileEntity) { }

		/// <summary>Creates a new, empty ViewProfileEntity object.</summary>
		/// <returns>A new, empty ViewProfileEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new ViewProfileEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty ViewProfileEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ViewProfileEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new ViewProfileEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory to create new, empty WorkFlowEntity objects.</summary>
	[Serializable]
	public class WorkFlowEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public WorkFlowEntityFactory() : base("WorkFlowEntity", EntityType.WorkFlowEntity) { }

		/// <summary>Creates a new, empty WorkFlowEntity object.</summary>
		/// <returns>A new, empty WorkFlowEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new WorkFlowEntity();
			return toReturn;
		}

		/// <summary>Creates a new, empty WorkFlowEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty WorkFlowEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new WorkFlowEntity(fields);
			return toReturn;
		}
	}

}
