using System;
using SyteVio.G4Client.HostViews;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared;
using System.IO;
using System.AddIn.Hosting;
using System.Reflection;
using SyteVio.G4Client.G4SharedBL;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using CommonEntityBase = SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase;
using AddInEntity = SyteVio.G4Platform.DAL.EntityClasses.AddInEntity;

namespace SyteVio.G4Client.DBManager.AddInFramework
{
    internal static class AddInManager
    {
        #region Members

        /// <summary>
        /// Dictionary of add-in ids and views.
        /// </summary>
        static Dictionary<Guid, AddInHostView> _appAddIns = new Dictionary<Guid, AddInHostView>();

        #endregion
	
        #region Contructors
        /// <summary>
        /// static constructor
        /// </summary>

	    static AddInManager()
	    {
            LoadAddIns();
	    }
        #endregion

        internal static void LoadAddIns()
        {
            try
            {
                // finding all add-ins in the installation directory
                EntityCollection<AddInEntity> addins = new EntityCollection<AddInEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.Relations.Add(AddInEntity.Relations.FunctionEntityUsingAddInID);
                bucket.PredicateExpression.Add(FunctionFields.FunctionType == (int)AddInTypeUtili.G4UiAction);

                EntityCollection<AddInEntity> existing = (EntityCollection<AddInEntity>)PlatformManager.Instance.FetchEntityCollection(addins, bucket);
                
                string dir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // make sure the pipline folder structure is in place
                AddInStore.Rebuild(dir);
                
                // activate every add-in discovered
                var tokens = AddInStore.FindAddIns(typeof(AddInHostView), dir);
                foreach (AddInToken token in tokens)     
                {
                    try
                    {
                        IPredicateExpression pred = new PredicateExpression(AddInFields.Name == token.Name);
                        pred.AddWithAnd(AddInFields.Author == token.Publisher);
                        List<int> matched = existing.FindMatches(pred);
                        if (matched.Count > 0)
                        {
                            AddInEntity match = existing[matched[0]];
 #if !DEBUG
                            if (match.Version != token.Version)
                            {
                                // Send alarm if server-side add-in is out-of-date
                                EmailSMTPUtility.SendAlarmEmail("Server side " + token.Name + " version number is wrong!!!");
                            }
#endif       
                             
                            AddInHostView addin = null;
                            if (match.IsolateAppDomain)
                                addin = token.Activate<AddInHostView>(AddInSecurityLevel.FullTrust);
                            else
                                addin = token.Activate<AddInHostView>(AppDomain.CurrentDomain);
                                                        
                            // set data provider by call addin set method before it is used.
                            addin.SetDataProvider(new AddInDataProvider());
                            _appAddIns.Add(match.ID, addin);
                        }
                    }
                    catch (Exception ex)
                    {
                        ServiceErrorHandler errorHandler = new ServiceErrorHandler();
                        errorHandler.HandleError(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ServiceErrorHandler errorHandler = new ServiceErrorHandler();
                errorHandler.HandleError(ex);
            }
        }

        internal static bool RunFunction(Guid addInID, string functionName, CommonEntityBase selectedRecord)
        {
            object output = null;
            return RunFunction(addInID, functionName, selectedRecord, out output);
        }

        internal static bool RunFunction(Guid addInID, string functionName, CommonEntityBase selectedRecord, out object output)
        {
            output = null;
            if (addInID == Guid.Empty || string.IsNullOrEmpty(functionName))
            {
                throw new ArgumentException();
            }

            bool run = true;
            AddInHostView addIn = null;
            if (_appAddIns.TryGetValue(addInID, out addIn))
            {
                run = addIn.RunFunction(functionName, selectedRecord, out output);
            }

            return run;
        }

        internal static bool RunFunction(Guid addInID, string functionName, object para, bool dummy)
        {
            object output = null;
            return RunFunction(addInID, functionName, para, dummy, out output);
        }

        internal static bool RunFunction(Guid addInID, string functionName, object para, bool dummy, out object output)
        {
            output = null;
            
            if (addInID == Guid.Empty || string.IsNullOrEmpty(functionName))
            {
                throw new ArgumentException();
            }

            bool run = false;
            AddInHostView addIn = null;
            if (_appAddIns.TryGetValue(addInID, out addIn))
            {
                run = addIn.RunFunction(functionName, para, out output);
            }

            return run;
        }
    }
}
