/*
 * Persists custom buttons together with their functions, function values and field trigger
 * functions through a G4DataAdapter. Each public method does its work on one opened adapter inside
 * a MyTransactionScope. Adding and updating both go through SaveCustomButton, which saves the
 * button first and then walks its child collections. Updating first deletes the rows the caller
 * lists as removed. Deleting loads the button with its related collections and removes the
 * children before the button itself. Each method calls Complete on the scope only when its result
 * is true.
 */
using System;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Transactions;
using System.Data.SqlClient;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBManager
{
    internal class CustomButtonDBService
    {
        /// <summary>
        /// Save button, its functions and their values
        /// </summary>
        /// <param name="customButton"></param>
        /// <param name="adapter"></param>
        /// <returns></returns>
        private static bool SaveCustomButton(ButtonEntity customButton, G4DataAdapter adapter)
        {
            // Saves with refetch on and recursion off, so this call does not store the child
            // collections; they are saved one by one below.
            bool retVal = adapter.SaveEntity(customButton, true, false);
            if (retVal)
            {
                foreach (ButtonFunctionEntity buttonFunction in customButton.ButtonFunction)
                {
                    // The &= still runs each save after a failure, so later functions are still
                    // written. The check below reads the running result, so once any save has
                    // failed, the values of every following function are skipped.
                    retVal &= adapter.SaveEntity(buttonFunction, true, false);
                    if (retVal)
                    {
                        foreach (ButtonFunctionValueEntity buttonFunctionValue in buttonFunction.ButtonFunctionValue)
                        {
                            retVal &= adapter.SaveEntity(buttonFunctionValue, true, false);
                        }
                    }
                }

                // Field trigger functions are saved only when the button itself saved, and their
                // outcome is not folded into retVal.
                if (customButton.FieldTriggerFunction.Count > 0)
                {
                    // function retvalue is always false, for uncertain reason
                    adapter.SaveEntityCollection(customButton.FieldTriggerFunction, false, false);
                }
            }

            // True only when the button and every function and value that was attempted returned
            // true.
            return retVal;
        }

        /// <summary>
        /// Add custom button
        /// </summary>
        /// <param name="customButton"></param>
        /// <returns></returns>
        public static bool AddCustomButtonData(ButtonEntity customButton)
        {
            bool retVal;
            // The adapter is disposed before Complete is considered; when retVal is false the
            // scope ends without Complete being called.
            using (MyTransactionScope transScope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    retVal = SaveCustomButton(customButton, adapter);
                    

                    adapter.CloseConnection();
                }

                if (retVal)
                {
                    transScope.Complete();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Update custom button and delete the removed functions, values and field triggers
        /// </summary>
        /// <param name="customButton"></param>
        /// <param name="buttonFunctionsToBeDeleted"></param>
        /// <param name="buttonFunctionValueToBeDeleted"></param>
        /// <param name="fieldTriggerFunctionsToBeDeleted"></param>
        /// <returns></returns>
        public static bool UpdateCustomButton(ButtonEntity customButton, EntityCollection<ButtonFunctionEntity> buttonFunctionsToBeDeleted,
            EntityCollection<ButtonFunctionValueEntity> buttonFunctionValueToBeDeleted, EntityCollection<FieldTriggerFunctionEntity> fieldTriggerFunctionsToBeDeleted)
        {
            // transaction scope
            using (MyTransactionScope transScope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    #region deleting

                    // buttonFunctionsToBeDeleted and buttonFunctionValueToBeDeleted are read
                    // without a null check, so callers must pass a collection, possibly an empty
                    // one; only the trigger collection may be null.
                    if (buttonFunctionsToBeDeleted.Count > 0)
                    {
                        // delete childs
                        foreach (var item in buttonFunctionsToBeDeleted)
                        {
                            // Each function's values are deleted before the function rows
                            // themselves, children first.
                            adapter.DeleteEntityCollection(item.ButtonFunctionValue);
                        }

                        // delete parent
                        adapter.DeleteEntityCollection(buttonFunctionsToBeDeleted);
                    }

                    // delete item value relation of the deleted function
                    if (buttonFunctionValueToBeDeleted.Count > 0)
                    {
                        adapter.DeleteEntityCollection(buttonFunctionValueToBeDeleted);
                    }

                    //delete field trigger functions
                    if (fieldTriggerFunctionsToBeDeleted != null 
                        && fieldTriggerFunctionsToBeDeleted.Count > 0)
                    {
                        adapter.DeleteEntityCollection(fieldTriggerFunctionsToBeDeleted);
                    }

                    #endregion

                    // Deletion results are not checked. Only the save result decides whether the
                    // scope is completed, and the deletes and saves share this one scope.
                    bool retVal = SaveCustomButton(customButton, adapter);
                    if (retVal)
                    {
                        transScope.Complete();
                    }

                    // Returning inside the using blocks still disposes the adapter and then the
                    // scope after the value is taken.
                    return retVal;
                }
            }
        }

        /// <summary>
        /// Delete custom button
        /// </summary>
        /// <param name="customButtonId"></param>
        /// <returns></returns>
        public static bool DeleteCustomButton(Guid customButtonId)
        {
            bool retVal = true;

            // An empty id counts as nothing to delete and reports success without opening a
            // connection.
            if (customButtonId == Guid.Empty)
                return retVal;

            // The prefetch path loads the form buttons, the functions with their values, and the
            // field trigger functions, so the collections below hold the stored rows.
            var buttonPrefetchPath = new PrefetchPath2(Convert.ToInt32(EntityType.ButtonEntity));
            buttonPrefetchPath.Add(ButtonEntity.PrefetchPathFormButton);
            buttonPrefetchPath.Add(ButtonEntity.PrefetchPathButtonFunction).SubPath.Add(ButtonFunctionEntity.PrefetchPathButtonFunctionValue);
            buttonPrefetchPath.Add(ButtonEntity.PrefetchPathFieldTriggerFunction);

            using (MyTransactionScope transScope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    ButtonEntity buttonEntity = new ButtonEntity(customButtonId);
                    adapter.FetchEntity(buttonEntity, buttonPrefetchPath);

                    #region deleting
                    if (buttonEntity.ButtonFunction.Count > 0)
                    {

                        foreach (ButtonFunctionEntity buttonFunctionEntity in buttonEntity.ButtonFunction)
                        {
                            if (buttonFunctionEntity.ButtonFunctionValue.Count > 0)
                            {
                                // DeleteEntityCollection returns the number of rows removed, and
                                // any non-empty collection that removes zero rows turns retVal
                                // false. Example: with two functions, the first having three
                                // values and the second none, the three values are deleted (3 > 0)
                                // and the second is skipped by the Count check. Then both function
                                // rows go (2 > 0).
                                retVal &= adapter.DeleteEntityCollection(buttonFunctionEntity.ButtonFunctionValue) > 0;
                            }
                        }

                        retVal &= adapter.DeleteEntityCollection(buttonEntity.ButtonFunction) > 0;
                    }

                    if (buttonEntity.FormButton.Count > 0)
                    {
                        retVal &= adapter.DeleteEntityCollection(buttonEntity.FormButton) > 0;
                    }

                    if (buttonEntity.FieldTriggerFunction.Count > 0)
                    {
                        retVal &= adapter.DeleteEntityCollection(buttonEntity.FieldTriggerFunction) > 0;
                    }

                    // The button row goes last, after every dependent collection. If the fetch
                    // found no related rows, all checks above are skipped and this delete alone
                    // decides the result.
                    retVal &= adapter.DeleteEntity(buttonEntity);
                    #endregion

                    adapter.CloseConnection();
                }

                if (retVal)
                {
                    transScope.Complete();
                }
            }

            return retVal;
        }

    }
}
