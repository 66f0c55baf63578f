/*
 * Makes the number of child records linked to a record match a count stored on that record. Run
 * reads three GUIDs from paramValues: the record field holding the count, the child object, and
 * the child field used for naming and ordering. It finds the child object's field that points back
 * to objectId and loads this record's children through it. It sorts them by the naming field with
 * NameNumberComparer. It then creates numbered children to fill a shortfall or deletes those
 * beyond the count. All fetches and saves share one adapter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;

namespace SyteVio.G4Client.DBManager.Workflow
{
    static public class AddDeleteChildRecords
    {
        /// <summary>
        /// Needs at least three parameter values holding GUID text. It returns true when a link
        /// field exists, whether or not anything changed, and false when the count is null or no
        /// link field is found.
        /// </summary>
        static public bool Run(Guid objectId, CommonEntityBase record, EntityCollection<ActionFunctionValueEntity> paramValues)
        {
            Guid parentRecordId = new Guid(paramValues[0].Value);
            Guid childObjectId = new Guid(paramValues[1].Value);
            Guid linkFieldId = new Guid(paramValues[2].Value);
            // The record's first primary key field must hold a Guid; children are linked to this
            // value.
            Guid recordId = (Guid)record.Fields.PrimaryKeyFields[0].CurrentValue;

            FieldEntity parentField = new FieldEntity(parentRecordId);
            ObjectEntity childObject = new ObjectEntity(childObjectId);
            FieldEntity linkField = new FieldEntity(linkFieldId);

            using(G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(parentField);

                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
                prefetch.Add(ObjectEntity.PrefetchPathField);
                adapter.FetchEntity(childObject, prefetch);

                adapter.FetchEntity(linkField);

                string recordNeedsChildCodeName = parentField.CodeName;
                // A null count returns false with no change; Convert.ToInt32 accepts numeric
                // values and numeric strings.
                if (record[recordNeedsChildCodeName] == null) return false;
                int requiredChildCount = Convert.ToInt32(record[recordNeedsChildCodeName]);

                // Only the first child field whose RelationObjectID equals objectId is used as the
                // link.
                List<int> linkFieldIndex = childObject.Field.FindMatches(FieldFields.RelationObjectID == objectId);
                if (linkFieldIndex.Count > 0) //Have child link
                {
                    FieldEntity linkChildField = childObject.Field[linkFieldIndex[0]];
                    EntityCollection<CommonEntityBase> childList = AppObjectDBService.GetObjectRecords(childObject.TableName, recordId, linkChildField.CodeName);
                    // Sorting numerically puts "Name 2" before "Name 10", so the children kept
                    // later are those with the lowest numbers.
                    childList.Sort(linkField.CodeName, ListSortDirection.Ascending, new NameNumberComparer());

                    //Add more child
                    if (childList.Count < requiredChildCount)
                    {
                        EntityCollection<CommonEntityBase> toAddList = new EntityCollection<CommonEntityBase>(childList.EntityFactoryToUse);
                        // Numbering continues from the current count: with 2 children and a count
                        // of 4, the new ones are named "<object name> 3" and "<object name> 4".
                        for (int i = childList.Count; i < requiredChildCount; i++)
                        {
                            CommonEntityBase newChild = (CommonEntityBase)childList.EntityFactoryToUse.Create();
                            
                            //Set Value
                            newChild[linkChildField.CodeName] = recordId;
                            newChild[linkField.CodeName] = childObject.Name + " " + (i + 1).ToString();
                            // LocationId is set only when the child entity has such a field.
                            if (newChild.Fields["LocationId"] != null)
                                newChild["LocationId"] = FranchisingDBService.GetPrimaryLocationID();
                                
                            toAddList.Add(newChild);
                        }

                        adapter.SaveEntityCollection(toAddList);
                    }

                    // At most one of the add and delete branches runs, because adding does not
                    // change childList.
                    if (childList.Count > requiredChildCount)
                    {
                        //Remove more child

                        for (int i = 0; i < requiredChildCount; i++)
                        {
                            childList.RemoveAt(0);
                        }

                        adapter.DeleteEntityCollection(childList);

                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Orders strings of the form "prefix number" numerically when the parts up to the last
        /// space match, putting "Room 2" before "Room 10", which plain comparison reverses.
        /// </summary>
        private class NameNumberComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                string a = x as string;
                string b = y as string;
                if (a != null && b != null)
                {
                    // With no space, LastIndexOf gives -1, so the prefix is empty and the whole
                    // string is parsed; "2" and "10" then compare as numbers.
                    int ia = a.LastIndexOf(' ');
                    int ib = b.LastIndexOf(' ');
                    int na, nb;
                    if (string.Equals(a.Substring(0, ia + 1), b.Substring(0, ib + 1))
                        && int.TryParse(a.Substring(ia + 1), out na)
                        && int.TryParse(b.Substring(ib + 1), out nb)
                        && na != nb)
                        return na.CompareTo(nb);
                }
                // Non-strings, differing prefixes, non-numeric suffixes and equal numbers all fall
                // back to the default comparer.
                return Comparer.Default.Compare(x, y);
            }
        }
    }
}
