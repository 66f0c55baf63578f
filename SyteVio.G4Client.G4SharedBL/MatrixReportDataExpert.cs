/*
 * Holds the locations, users and object lookup that matrix report code reads, all passed together
 * to the constructor. The class has no logic of its own. Each collection is exposed through a
 * read/write property, so any of them can be replaced after construction.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using System.Collections;

namespace SyteVio.G4Client.G4SharedBL
{
    public class MatrixReportDataExpert
    {
        /// <summary>
        /// Location entities available to the report; set from the constructor argument.
        /// </summary>
        private EntityCollection<LocationEntity> _allLocations;
        private IEnumerable<IUser> _allUsers;
        /// <summary>
        /// Keyed by Guid with a string value per entry; stored as passed in, with no null check.
        /// </summary>
        private Dictionary<Guid, string> _allObjects;

        public IEnumerable<IUser> AllUsers
        {
            get
            {
                return _allUsers;
            }
            set
            {
                _allUsers = value;
            }
        }
        public EntityCollection<LocationEntity> AllLocations
        {
            get { return _allLocations; }
            set { _allLocations = value; }
        }
        public Dictionary<Guid,String> AllObjects
        {
            get { return _allObjects; }
            set { _allObjects = value; }
        }

        /// <summary>
        /// Assigns through the properties, so any logic added to a setter also runs here.
        /// </summary>
        public MatrixReportDataExpert(EntityCollection<LocationEntity> allLocations, IEnumerable<IUser> allUsers, Dictionary<Guid,String> allObjects)
        {
            this.AllLocations = allLocations;
            this.AllUsers = allUsers;
            this.AllObjects = allObjects;




        }
    }
}
