/*
 * Bundles the data loaded for one object: its entity plus sets of ref fields, templates, custom
 * buttons, forms and views, all as settable properties. Fields is not stored; it is read through
 * from the current Object.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager
{
    [Serializable]
    public class ObjectData2
    {
        public IObjectEntity Object { get; set; }
        /// <summary>
        /// Reads Object.MyFields on every access, so Object must be assigned first, or this throws
        /// a NullReferenceException.
        /// </summary>
        public IEnumerable<IFieldEntity> Fields
        {
            get { return Object.MyFields; }
        }
        public Guid ObjectId { get; set; }
        public IEnumerable<IFieldEntity> RefFields { get; set; }
        public IEnumerable<LightTemplate> Templates { get; set; }
        public IEnumerable<LightButton> CustomButtons { get; set; }
        public IEnumerable<LightForm> Forms { get; set; }
        public IEnumerable<IViewEntity> Views { get; set; }
        public ObjectData2()
        {

        }
        /// <summary>
        /// Sets only ObjectId; Object and every collection stay null until assigned, and ObjectId
        /// is not checked against Object.
        /// </summary>
        public ObjectData2(Guid objectID)
        {
            ObjectId = objectID;
        }
    }
}
