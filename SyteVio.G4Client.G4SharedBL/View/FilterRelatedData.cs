using System;
using System.Collections.ObjectModel;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.G4SharedBL.View
{
    /// <summary>
    /// What a filter on one object can reach: the object, the related objects and the table graph
    /// the SQL generator joins through.
    /// </summary>
    public class FilterRelatedData : IDisposable
    {
        public FilterRelatedData()
        {
            AvailableObjects = new EntityCollection<ObjectEntity>();
            GraphNodes = new Collection<TableNode>();
        }

        public ObjectEntity ObjectEntity { get; set; }

        public EntityCollection<ObjectEntity> AvailableObjects { get; private set; }

        public Collection<TableNode> GraphNodes { get; private set; }

        public void Dispose()
        {
            AvailableObjects.Dispose();
            GraphNodes.Clear();
        }
    }
}
