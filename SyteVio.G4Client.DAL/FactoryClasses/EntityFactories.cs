using System;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;

using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>
	/// Base class for the entity factories, which adds inheritance hierarchy support.
	/// </summary>
	[Serializable]
	public class EntityFactoryBase2 : EntityFactoryCore2
	{
		/// <summary>
		/// The name string is the key used for all inheritance lookups below, so it must match the
		/// name that InheritanceInfoProviderSingleton has for this type.
		/// </summary>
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
			// Each call builds a new fields object for the stored entity type, so entities created
			// from it never share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}
		
		/// <summary>Creates a new Entity instance using the entityTypeValue specified</summary>
		/// <param name="entityTypeValue">Value of an item in the EntityType enum.</param>
		/// <returns>The new Entity instance.</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// Any int is cast to EntityType without a check; a value outside the enum is passed as
			// is to GeneralEntityFactory.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}
		
		/// <summary>Creates the hierarchy relations, as n:1 relations in this collection</summary>
		public override IRelationCollection CreateHierarchyRelations()
		{
			// Hierarchy relations are looked up by entity name, so a name with no entry in the
			// provider gets whatever the provider returns for an unknown name.
			return InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(_entityName);
		}
		
		/// <summary>Creates an entity factory based on the values in the passed in values</summary>
		/// <param name="fieldValues">Fieldvalues array to peek the FK field values in, if necessary</param>
		/// <param name="entityFieldStartIndexesPerEntity">array to look up where the fields of a particular entity start.</param>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The provider may inspect the fetched values to choose a subtype factory; the start
			// index map tells it where this entity's columns begin in a row of several entities.
			IEntityFactory2 toReturn = (IEntityFactory2)InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(_entityName, fieldValues, entityFieldStartIndexesPerEntity);
			// A null result means the provider chose no subtype, so this factory serves as the
			// fallback and GetEntityFactory never returns null.
			if(toReturn == null)
			{
				toReturn = this;
			}
			return toReturn;
		}
		
		/// <summary>Returns a ready to use IPredicateExpression which filters for the type specified in negate and for the current type in the hierarchy</summary>
		/// <param name="negate">If false, the filter is for the specified entity type, true for not this type</param>
		/// <returns>a ready to use predicate expression</returns>
		public override IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			// With negate false the filter keeps rows of this type; with true it keeps all other
			// types in the hierarchy.
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, negate);
		}
		
		/// <summary>Gets the name of the entity this factory is for.</summary>
		public override string ForEntityName
		{
			// Kept as given to the constructor; every subclass passes a literal that matches its
			// EntityType member.
			get { return _entityName; }
		}
	}


	/// <summary>Factory to create new, empty AccessLogEntity objects.</summary>
	[Serializable]
	public class AccessLogEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AccessLogEntityFactory() : base("AccessLogEntity", EntityType.AccessLogEntity) { }
		
		/// <summary>Creates a new, empty AccessLogEntity object.</summary>
		/// <returns>A new, empty AccessLogEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A parameterless entity builds its own fields, so the result holds no values yet.
			IEntity2 toReturn = new AccessLogEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty AccessLogEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AccessLogEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			// The entity takes the given fields as they are, so this factory never rebuilds them;
			// pass fields made by CreateFields for this type.
			IEntity2 toReturn = new AccessLogEntity(fields);
			return toReturn;
		}
	}


	/// <summary>Factory to create new, empty AccountEntity objects.</summary>
	[Serializable]
	public class AccountEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AccountEntityFactory() : base("AccountEntity", EntityType.AccountEntity) { }
		
		/// <summary>Creates a new, empty AccountEntity object.</summary>
		/// <returns>A new, empty AccountEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new AccountEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty AccountEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AccountEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			// Used when fetched rows are materialized; field values must already match this
			// entity's layout.
			IEntity2 toReturn = new AccountEntity(fields);
			return toReturn;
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


	/// <summary>Factory to create new, empty ActionParameterEntity objects.</summary>
	[Serializable]
	public class ActionParameterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ActionParameterEntityFactory() : base("ActionParameterEntity", EntityType.ActionParameterEntity) { }
		
		/// <summary>Creates a new, empty ActionParameterEntity object.</summary>
		/// <returns>A new, empty ActionParameterEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new ActionParameterEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty ActionParameterEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty ActionParameterEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new ActionParameterEntity(fields);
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


	/// <summary>Factory to create new, empty AuditEntity objects.</summary>
	[Serializable]
	public class AuditEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AuditEntityFactory() : base("AuditEntity", EntityType.AuditEntity) { }
		
		/// <summary>Creates a new, empty AuditEntity object.</summary>
		/// <returns>A new, empty AuditEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new AuditEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty AuditEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AuditEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new AuditEntity(fields);
			return toReturn;
		}
	}


	/// <summary>Factory to create new, empty AuditArchiveEntity objects.</summary>
	[Serializable]
	public class AuditArchiveEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AuditArchiveEntityFactory() : base("AuditArchiveEntity", EntityType.AuditArchiveEntity) { }
		
		/// <summary>Creates a new, empty AuditArchiveEntity object.</summary>
		/// <returns>A new, empty AuditArchiveEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new AuditArchiveEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty AuditArchiveEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AuditArchiveEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new AuditArchiveEntity(fields);
			return toReturn;
		}
	}


	/// <summary>Factory to create new, empty AuditExemptionEntity objects.</summary>
	[Serializable]
	public class AuditExemptionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AuditExemptionEntityFactory() : base("AuditExemptionEntity", EntityType.AuditExemptionEntity) { }
		
		/// <summary>Creates a new, empty AuditExemptionEntity object.</summary>
		/// <returns>A new, empty AuditExemptionEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new AuditExemptionEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty AuditExemptionEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty AuditExemptionEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new AuditExemptionEntity(fields);
			return toReturn;
		}
	}


	/// <summary>Factory to create new, empty BaseTableEntity objects.</summary>
	[Serializable]
	public class BaseTableEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BaseTableEntityFactory() : base("BaseTableEntity", EntityType.BaseTableEntity) { }
		
		/// <summary>Creates a new, empty BaseTableEntity object.</summary>
		/// <returns>A new, empty BaseTableEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new BaseTableEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty BaseTableEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty BaseTableEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new BaseTableEntity(fields);
			return toReturn;
		}
	}


	/// <summary>Factory to create new, empty BusinessProcessEntity objects.</summary>
	[Serializable]
	public class BusinessProcessEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BusinessProcessEntityFactory() : base("BusinessProcessEntity", EntityType.BusinessProcessEntity) { }
		
		/// <summary>Creates a new, empty BusinessProcessEntity object.</summary>
		/// <returns>A new, empty BusinessProcessEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new BusinessProcessEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty BusinessProcessEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty BusinessProcessEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new BusinessProcessEntity(fields);
			return toReturn;
		}
	}


	/// <summary>Factory to create new, empty BusinessProcessHistoryEntity objects.</summary>
	[Serializable]
	public class BusinessProcessHistoryEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BusinessProcessHistoryEntityFactory() : base("BusinessProcessHistoryEntity", EntityType.BusinessProcessHistoryEntity) { }
		
		/// <summary>Creates a new, empty BusinessProcessHistoryEntity object.</summary>
		/// <returns>A new, empty BusinessProcessHistoryEntity object.</returns>
		public override IEntity2 Create() 
		{
			IEntity2 toReturn = new BusinessProcessHistoryEntity();
			return toReturn;
		}
		
		/// <summary>Creates a new, empty BusinessProcessHistoryEntity object, using the passed in IEntityFields object</summary>
		/// <returns>A new, empty BusinessProcessHistoryEntity object which uses the IEntityFields object passed in</returns>
		public override IEntity2 Create(IEntityFields2 fields) 
		{
			IEntity2 toReturn = new BusinessProcessHistoryEntity(fields);
			return toReturn;
		}
	}
}
