/*
 * Writes a field dependency and its value rows to the database, each call inside its own
 * transaction scope with one G4DataAdapter, and commits only when the result flag is still true.
 * Add saves the parent and then each value. Delete loads the parent with its values through a
 * prefetch path and removes both. Update deletes the stored values, inserts the caller's values as
 * new rows and then saves the parent. Add returns false for null input, and Delete and Update
 * return false for an empty ID.
 */
namespace SyteVio.G4Client.DBManager
{
    using System;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.DatabaseSpecific;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.HelperClasses;

    using RelationType = SD.LLBLGen.Pro.ORMSupportClasses.RelationType;

    internal class FieldDependencyDBService
    {
        public static bool AddFieldDependency(FieldDependencyEntity fieldDependency)
        {
            bool success = false;

            if (fieldDependency == null)
            {
                return success;
            }

            using (MyTransactionScope tranScope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // Save the Field Dependency object
                    success = dataAdapter.SaveEntity(fieldDependency, true, false);

                    // Save the Field Dependency Values objects
                    if (success)
                    {
                        // The parent was saved without recursion, so its values are saved one by
                        // one here.
                        foreach (FieldDependencyValuesEntity value in fieldDependency.FieldDependencyValues)
                        {
                            // A failed save clears success while the remaining values are still
                            // attempted; the scope is then left without Complete.
                            success &= dataAdapter.SaveEntity(value, true, false);
                        }
                    }
                }

                if (success)
                {
                    tranScope.Complete();
                }
            }

            return success;
        }

        public static bool DeleteFieldDependency(Guid fieldDependencyId)
        {
            bool success = false;

            if (fieldDependencyId == Guid.Empty)
            {
                return success;
            }

            // Loads the FieldDependencyValues collection together with the parent, so the values
            // can be deleted through the same entity.
            IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.FieldDependencyEntity);
            prefetchPath.Add(FieldDependencyEntity.PrefetchPathFieldDependencyValues);

            using (MyTransactionScope tranScope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // Keeps one connection open across the fetch and both deletes.
                    dataAdapter.OpenConnection();

                    FieldDependencyEntity fieldDependency = new FieldDependencyEntity(fieldDependencyId);
                    dataAdapter.FetchEntity(fieldDependency, prefetchPath);

                    // Delete the Field Dependency Values first
                    if (fieldDependency.FieldDependencyValues.Count > 0)
                    {
                        // The result of this collection delete is not checked; success reflects
                        // only the parent delete that follows.
                        dataAdapter.DeleteEntityCollection(fieldDependency.FieldDependencyValues);
                    }

                    // Delete the field dependency object
                    success = dataAdapter.DeleteEntity(fieldDependency);

                    dataAdapter.CloseConnection();
                }

                if (success)
                {
                    tranScope.Complete();
                }
            }

            return success;
        }

        /// <summary>
        /// The caller's entity must carry the ID of the stored row and the full new set of values;
        /// the parent is saved with no refetch and no recursion.
        /// </summary>
        public static bool UpdateFieldDependency(FieldDependencyEntity fieldDependency)
        {
            bool success = false;

            if (fieldDependency.ID == Guid.Empty)
            {
                return success;
            }

            IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.FieldDependencyEntity);
            prefetchPath.Add(FieldDependencyEntity.PrefetchPathFieldDependencyValues);

            using (MyTransactionScope tranScope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    dataAdapter.OpenConnection();

                    // The stored copy, fetched with its values, tells which old value rows to
                    // delete, while the caller's entity holds the replacements.
                    FieldDependencyEntity fieldDependencyOld = new FieldDependencyEntity(fieldDependency.ID);
                    dataAdapter.FetchEntity(fieldDependencyOld, prefetchPath);

                    // Delete the old dependency values
                    if (fieldDependencyOld.FieldDependencyValues.Count > 0)
                    {
                        dataAdapter.DeleteEntityCollection(fieldDependencyOld.FieldDependencyValues);
                    }

                    // Save the new dependency values
                    success = true;
                    // success was set to true just before this, so with no new values the parent
                    // is still updated.
                    if (fieldDependency.FieldDependencyValues.Count > 0)
                    {
                        // The old rows are gone, so every value is inserted again with all its fields.
                        foreach (FieldDependencyValuesEntity value in fieldDependency.FieldDependencyValues)
                        {
                            // IsNew makes the adapter emit an INSERT, marking every field changed
                            // puts all columns into it, and IsDirty keeps the entity from being
                            // skipped as unchanged.
                            value.IsNew = true;
                            foreach (IEntityField2 field in value.Fields)
                            {
                                field.IsChanged = true;
                            }

                            value.IsDirty = true;
                        }

                        // SaveEntityCollection returns how many entities it saved; with three
                        // values, success holds only if all three were saved, and a false result
                        // also skips the parent save below.
                        success = dataAdapter.SaveEntityCollection(fieldDependency.FieldDependencyValues, false, false) == fieldDependency.FieldDependencyValues.Count;
                    }

                    // Update the field dependecy object
                    success = success && dataAdapter.SaveEntity(fieldDependency, false, false);

                    dataAdapter.CloseConnection();
                }

                if (success)
                {
                    tranScope.Complete();
                }
            }

            return success;
        }
    }
}
