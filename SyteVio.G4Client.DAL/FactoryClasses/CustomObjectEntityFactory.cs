/*
 * Resolves entity names to LLBLGen factories and entity instances. When there is no current
 * session or its ServiceName is empty, it looks by reflection for a type named after the entity in
 * the FactoryClasses or EntityClasses namespace and instantiates it. In a service session, or when
 * no such type exists, it falls back to CustomObjectEntityFactory and CustomObjectEntity built
 * from the name. Names are normalized to end in "Entity", and the static Create helpers chain
 * GetEntityFactory and then the instance Create.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of <see cref="CustomObjectEntity">CustomObjectEntity</see> objects. </summary>
	[Serializable]
	public class CustomObjectEntityFactory : IEntityFactory2, IEntityFactoryCore
	{
        /// <summary>
        /// Entity name this factory builds. It carries the "Entity" suffix when set from a name,
        /// and is "BaseTableEntity" from the parameterless constructor; it drives type lookup,
        /// field creation and the custom entity's name.
        /// </summary>
        private string _objectName;

        /// <summary>
        /// Example: "Order" becomes "OrderEntity", and the lookup is
        /// "SyteVio.G4Client.DAL.FactoryClasses.OrderEntityFactory". Type.GetType is called with
        /// throwOnError false, so a missing type yields null rather than an exception, and
        /// ignoreCase false, so the casing must match exactly.
        /// </summary>
        public static IEntityFactory2 GetEntityFactory(string entityName)
        {
            if (!entityName.EndsWith("Entity"))
            {
                entityName = entityName + "Entity";
            }

            if (SessionInfo.Current == null || string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                // Reflective lookup runs only outside a service session; inside one, every name
                // gets the custom factory.
                Type type = Type.GetType("SyteVio.G4Client.DAL.FactoryClasses." + entityName + "Factory", false, false);
                if (type != null)
                {
                    // The found type must implement IEntityFactory2 and have a public
                    // parameterless constructor, or the cast or Activator throws.
                    return (IEntityFactory2)Activator.CreateInstance(type);
                }
            }
            return new CustomObjectEntityFactory(entityName);
        }

        public CustomObjectEntityFactory(string entityName)
        {
            if (!entityName.EndsWith("Entity"))
            {
                entityName = entityName + "Entity";
            }
            _objectName = entityName;
        }

        public CustomObjectEntityFactory()
        {
            _objectName = "BaseTableEntity";
        }

        #region IEntityFactory2 Members
        /// <summary>
        /// Entities from this factory carry no entity type value, so no typed entity can be built
        /// from one.
        /// </summary>
        public IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
        {
            return null;
        }

        public IEntityFactory2 GetEntityFactory(object[] fieldValues, System.Collections.Generic.Dictionary<string, int> entityFieldStartIndexesPerEntity) 
        {
            return null;
        }

        /// <summary>
        /// No type filter is produced; callers receive null rather than a predicate.
        /// </summary>
        public IPredicateExpression GetEntityTypeFilter(bool negate)
        {
            return null;
        }

        public IEntity2 Create() 
        {
            // check for custom implementation 
            if (SessionInfo.Current == null || string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                // _objectName already ends in "Entity", so "OrderEntity" is looked up as
                // "SyteVio.G4Client.DAL.EntityClasses.OrderEntity".
                Type type = Type.GetType("SyteVio.G4Client.DAL.EntityClasses." + _objectName, false, false);
                if (type != null)
                {
                    return (IEntity2)Activator.CreateInstance(type);
                }
            }
            // Replace strips every occurrence of "Entity", not only the suffix: "OrderEntity"
            // gives "Order", and "EntityLogEntity" gives "Log".
            IEntity2 entity = new CustomObjectEntity(_objectName.Replace("Entity", ""));
            return entity;
        }

        public IEntityFields2 CreateHierarchyFields()
        {
            return this.CreateFields();
        }

		/// <summary>Creates new, empty EntityFields object which is properly initialized for the particular Entity the factory is for.</summary>
		/// <returns>Newly instantiated EntityFields object.</returns>
		public IEntityFields2 CreateFields()
		{
			// The full suffixed name is passed, as in the reflective lookup.
			return EntityFieldsFactory.CreateAllEntityFields(_objectName);
		}
        public IEntity2 Create(Guid id)
        {
            IEntity2 entity = this.Create();
            // When the fields indexer yields null for "ID", the key is written to a field named
            // "Id" instead.
            if (entity.Fields["ID"] != null)
            {
                entity.SetNewFieldValue("ID", id);
            }
            else
            {
                entity.SetNewFieldValue("Id", id);
            }
            return entity;
        }
        public IEntity2 Create(IEntityFields2 fields)
        {
            // The freshly created entity's fields are replaced wholesale by the caller's object.
            IEntity2 entity = this.Create();
            entity.Fields = fields;

            return entity;
        }

        public string ForEntityName
        {
            get { return _objectName; }
        }

        /// <summary>
        /// Creates the specified entity name.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <returns></returns>
        public static IEntity2 Create(string entityName)
        {
            // An empty name is rejected as well, still with ArgumentNullException.
            if (string.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException("entityName");
            }

            IEntityFactory2 entityFactory = CustomObjectEntityFactory.GetEntityFactory(entityName);
            if (entityFactory == null)
            {
                return null;
            }
            IEntity2 entity = entityFactory.Create();
            
            return entity;
        }

        /// <summary>
        /// Creates the specified entity name.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static IEntity2 Create(string entityName, Guid id)
        {
            if (string.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException("entityName");
            }

            IEntityFactory2 entityFactory = CustomObjectEntityFactory.GetEntityFactory(entityName);
            if (entityFactory == null)
            {
                return null;
            }
            IEntity2 entity = entityFactory.Create();
            // Unlike the instance Create(Guid), this writes the id by position, so it relies on
            // the key being field 0.
            entity.SetNewFieldValue(0, id);
            
            return entity;
        }


        #endregion

		/// <summary> Overrideable Function for the hierarchy relations of the entity this factory is for.</summary>
		/// <returns>null, as custom entities have no hierarchy relations.</returns>
		public virtual IRelationCollection CreateHierarchyRelations()
		{
			return null;
		}
	}
}
