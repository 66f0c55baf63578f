/*
 * Describes a package's contents: item lists for each kind of object, the services it depends on,
 * object IDs and addin binaries. It is marked serializable so the whole set can be stored or sent
 * as one object.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL;
using System.Collections.ObjectModel;
using System.ServiceModel;
using SyteVio.G4Client.DBManager.FilterAndView;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    #region PackageInfo
    [Serializable()]
    public class PackageInfo
    {
        //Assembly Objects
        public ObservableCollection<PackageItem> Buttons { get; set; }
        public ObservableCollection<PackageItem> Dashboards { get; set; }
        public ObservableCollection<PackageItem> Reports { get; set; }
        public ObservableCollection<PackageItem> Templates { get; set; }
        public ObservableCollection<PackageItem> Workflows { get; set; }
        public ObservableCollection<PackageItem> Views { get; set; }
        public ObservableCollection<PackageItem> AppSuites { get; set; }
        public ObservableCollection<PackageItem> GlobalMenu { get; set; }
        public ObservableCollection<PackageItem> Forms { get; set; }
        public ObservableCollection<PackageItem> Profiles { get; set; }

        //Required Services
        public EntityCollection<ServiceEntity> DependentServices { get; set; }

        /// <summary>
        /// ObjectIDs, AddIn and Plugins, like DependentServices above, are not created by the
        /// constructor and stay null until assigned.
        /// </summary>
        public List<Guid> ObjectIDs { get; set; }
        public AddinInformation AddIn { get; set; }
        public System.Collections.ObjectModel.Collection<AddinInformation> Plugins { get; set; }

        /// <summary>
        /// Instantiates an empty package info object
        /// </summary>
        public PackageInfo()
        {
            // Every item list starts empty, so callers can add to any of the ten without null
            // checks.
            Buttons = new ObservableCollection<PackageItem>();
            Dashboards = new ObservableCollection<PackageItem>();
            Reports = new ObservableCollection<PackageItem>();
            Templates = new ObservableCollection<PackageItem>();
            Workflows = new ObservableCollection<PackageItem>();
            Views = new ObservableCollection<PackageItem>();
            AppSuites = new ObservableCollection<PackageItem>();
            GlobalMenu = new ObservableCollection<PackageItem>();
            Forms = new ObservableCollection<PackageItem>();
            Profiles = new ObservableCollection<PackageItem>();  
        }

        /// <summary>
        /// Copies each item's RecordID in order, keeping duplicates; an empty collection gives an
        /// empty list and a null one throws when enumerated. Items with IDs A, B, A give [A, B, A].
        /// </summary>
        public static List<Guid> GetRecordIDs(ObservableCollection<PackageItem> items)
        {
            var retVal = new List<Guid>();
            foreach (var item in items)
            {
                retVal.Add(item.RecordID);
            }
            return retVal;
        }
    }

    #endregion PackageInfo
}
