/*
 * Copies LLBLGen entities and entity collections in two ways. Deep copies come from serializing to
 * bytes and deserializing back. Shallow copies create a fresh entity of the same entity name, copy
 * its fields, mark non-empty writable fields as changed and clear RowVersion. The collection
 * helpers call the single-entity shallow clone once per item.
 */
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    public static class DataClone
    {
        public static EntityBase2 CloneEntity(EntityBase2 entity)
        {
            // A null entity gives null without reaching the serializer.
            if (entity == null) return null;

            byte[] data = BinarySerializer.Serialize(entity);
            EntityBase2 clone = (EntityBase2)BinarySerializer.Deserialize(data);
            return clone;
        }

        public static IEntityCollection2 CloneEntityCollection(IEntityCollection2 entityCollection)
        {
            // Unlike CloneEntity there is no null check, so a null collection is passed straight
            // to the serializer.
            byte[] data = BinarySerializer.Serialize(entityCollection);
            IEntityCollection2 clone = (IEntityCollection2)BinarySerializer.Deserialize(data);
            return clone;
        }


        public static IEntity2 CloneEntityShallow(IEntity2 entity)
        {
            if (entity == null) return null;
            CustomObjectEntityFactory factory = new CustomObjectEntityFactory(entity.LLBLGenProEntityName);
            IEntity2 clone = factory.Create();

            // The source's cloned fields replace the fields the factory created.
            clone.Fields = (IEntityFields2)entity.Fields.Clone();
            for (int i = 0; i < entity.Fields.Count; i++)
            {
                // Read-only fields and RowVersion keep the change flags copied from the source.
                if (!clone.Fields[i].IsReadOnly && clone.Fields[i].Name != "RowVersion")
                {
                    // Example: a field with DbValue and CurrentValue both null is marked
                    // unchanged, while one with CurrentValue 5 is marked changed.
                    if (clone.Fields[i].DbValue == null && clone.Fields[i].CurrentValue == null)
                        clone.Fields[i].IsChanged = false;
                    else
                        clone.Fields[i].IsChanged = true;
                }
            }

            if (clone.Fields["RowVersion"] != null)
            {
                // The forced write sets the value even when the field is read-only, so the copy
                // carries no row version from the source.
                clone.Fields["RowVersion"].ForcedCurrentValueWrite(null);
            }
            return clone;
        }

        public static IEntityCollection2 CloneEntityCollectionShallow(IEntityCollection2 entityCollection)
        {
             // The new collection reuses the source's factory, and each shallow clone is cast to
             // EntityBase2.
             EntityCollection<EntityBase2> clone = new EntityCollection<EntityBase2>(entityCollection.EntityFactoryToUse);

            foreach (IEntity2 e in entityCollection)
            {
                EntityBase2 newEntity = (EntityBase2)CloneEntityShallow(e);
                clone.Add(newEntity);
            }
            return clone;
        }

        public static EntityCollection<T> CloneEntityCollectionShallow<T>(IEntityCollection2 entityCollection)
            where T : EntityBase2, IEntity2
        {
            EntityCollection<T> clone = new EntityCollection<T>(entityCollection.EntityFactoryToUse);

            foreach (IEntity2 e in entityCollection)
            {
                // The cast throws InvalidCastException when an item's entity type is not T.
                T newEntity = (T)CloneEntityShallow(e);
                clone.Add(newEntity);
            }
            return clone;
        }
    }
}
