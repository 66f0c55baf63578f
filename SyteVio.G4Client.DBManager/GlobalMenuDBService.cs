/*
 * Saves a global menu after deleting its removed actions, and deletes a menu together with its
 * actions. Each runs inside one transaction scope that is completed only when the menu save or
 * delete succeeds.
 */
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Transactions;

namespace SyteVio.G4Client.DBManager
{

    internal class GlobalMenuDBService   
    {
        public static MenuEntity SaveGlobalMenu(MenuEntity Menu, EntityCollection<MenuActionEntity> _DeletedMenuActions)
        {
            bool ret = true;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();
                    // The deleted-actions collection must not be null, and its delete result does
                    // not affect ret.
                    if (_DeletedMenuActions.Count > 0)
                    {
                        adapter.DeleteEntityCollection(_DeletedMenuActions);
                    }
                    // The menu is returned whether or not the save succeeded.
                    ret &= adapter.SaveEntity(Menu, true, true);
            if (ret)
                scope.Complete();
                }
            }
            return Menu;
        }


        public static bool DeleteGlobalMenu(MenuEntity Menu)
        {
            bool ret = true;

            using (MyTransactionScope scope = new MyTransactionScope())
             using (G4DataAdapter adapter = new G4DataAdapter())
             {
                 adapter.OpenConnection();
                 // Actions are deleted before the menu, and only the menu delete decides ret.
                 adapter.DeleteEntityCollection(Menu.MenuAction);
              ret  &= adapter.DeleteEntity(Menu);
                 if (ret)
                     scope.Complete();
             }

            return ret;
        }


    }
}
