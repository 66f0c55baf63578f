using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    /// <summary>
    /// Keeps the persistence mappings (database, schema, table and columns) of the objects and
    /// fields users define, in the persistence info provider of the current organization; the
    /// counterpart of CustomFieldsHelper's field info. Names are entity names ("InvoiceEntity");
    /// a table name is taken as its entity, as CustomFieldsHelper.RemoveFieldMapping does.
    /// </summary>
    public static class ObjectFieldMapper
    {
        public static void AddObject(IObjectEntity objectEntity, string dbName)
        {
            PersistenceInfoProviderSingleton.GetInstance().AddObjectMapping(objectEntity, dbName);
        }

        public static void RemoveObject(string entityName)
        {
            PersistenceInfoProviderSingleton.GetInstance().RemoveObjectMapping(ToEntityName(entityName));
        }

        public static bool Contains(string entityName)
        {
            return PersistenceInfoProviderSingleton.GetInstance().ContainsEntity(ToEntityName(entityName));
        }

        private static string ToEntityName(string name)
        {
            return name.EndsWith("Entity") ? name : name + "Entity";
        }
    }
}
