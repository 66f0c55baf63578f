/*
 * Sets and reads fields on the data layer's entities and finds the rows of an entity collection
 * whose field equals a value. The setters find a field's position, then write through
 * SetBindFieldValue when the record is a BaseTableEntity and through SetNewFieldValue on
 * CommonEntityBase otherwise. The finders build a comparison predicate from a field taken from a
 * new entity made by the collection's own factory, and return the matching positions. The NullTo
 * readers turn a missing field or a null value into false or an empty string.
 */
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using System.Data.SqlTypes;

namespace SyteVio.G4Client.G4SharedBL
{
    public static class CustomEntityHelper
    {
        /// <summary>
        /// The field's position comes from an exact, case-sensitive name match, and the first match
        /// wins; an unknown name leaves the index at -1, and the method then returns without
        /// writing anything.
        /// </summary>
        public static void SetFieldValue(string fieldCodeName, object value, IEntity2 record)
        {
            int index = -1;
            for (int i = 0; i < record.Fields.Count; i++)
            {
                if (record.Fields[i].Name == fieldCodeName)
                {
                    index = i;
                    break;
                }
            }

            if (index < 0)
            {
                return;
            }

            // A record that is not a BaseTableEntity must derive from CommonEntityBase; otherwise
            // the as cast yields null and the call throws NullReferenceException.
            if (record is BaseTableEntity)
            {
                (record as BaseTableEntity).SetBindFieldValue(index, value);
            }
            else
            {
                (record as CommonEntityBase).SetNewFieldValue(index, value);
            }
        }

        public static void SetFieldValue(int fieldIndex, object value, IEntity2 record)
        {
            // A negative index is a silent no-op, like an unknown name in the overload above; an
            // index past the end is not checked here.
            if (fieldIndex < 0)
            {
                return;
            }

            if (record is BaseTableEntity)
            {
                (record as BaseTableEntity).SetBindFieldValue(fieldIndex, value);
            }
            else
            {
                (record as CommonEntityBase).SetNewFieldValue(fieldIndex, value);
            }
        }

        public static List<int> FindMatches(EntityCollection<CommonEntityBase> records, int fieldIndex, object fieldValue)
        {
            // The predicate needs a field object of the collection's entity type, so a new entity
            // from the collection's factory supplies it; the returned integers are positions
            // within records.
            IEntityFactory2 factory = records.EntityFactoryToUse;
            IEntity2 temp = factory.Create();
            IEntityField2 filterTarget = temp.Fields[fieldIndex];

            // This overload always builds an equality predicate, so a null fieldValue is not
            // turned into a null check the way the name-based overload does.
            return records.FindMatches(new FieldCompareValuePredicate(filterTarget, null, ComparisonOperator.Equal, fieldValue));
        }

        public static List<int> FindMatches(EntityCollection<CommonEntityBase> records, string fieldName, object fieldValue)
        {
            IEntityFactory2 factory = records.EntityFactoryToUse;
            IEntity2 temp = factory.Create();
            IEntityField2 filterTarget = temp.Fields[fieldName];
            // A null value gets its own null predicate rather than an equality test against null.
            if (fieldValue == null)
            {
                return records.FindMatches(new FieldCompareNullPredicate(filterTarget, null));
            }
            return records.FindMatches(new FieldCompareValuePredicate(filterTarget, null, ComparisonOperator.Equal, fieldValue));
        }

        /// <summary>
        /// A missing field and a null current value both read as false; a non-null value that is
        /// not a bool makes the cast throw.
        /// </summary>
        public static bool NullToFalse(CustomObjectEntity entity, string fieldName)
        {
            if (entity.Fields[fieldName] == null)
            {
                return false;
            }
            if (((IEntityFieldCore)entity.Fields[fieldName]).CurrentValue == null)
            {
                return false;
            }

            return (bool)((IEntityFieldCore)entity.Fields[fieldName]).CurrentValue;
        }

        /// <summary>
        /// A missing field and a null current value both read as empty; a non-null value that is
        /// not a string makes the cast throw.
        /// </summary>
        public static string NullToEmptyString(CustomObjectEntity entity, string fieldName)
        {
            if (entity.Fields[fieldName] == null)
            {
                return string.Empty;
            }
            if (((IEntityFieldCore)entity.Fields[fieldName]).CurrentValue == null)
            {
                return string.Empty;
            }

            return (string)((IEntityFieldCore)entity.Fields[fieldName]).CurrentValue;
        }
    }
}
