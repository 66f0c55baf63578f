/*
 * Bundles a filter entity with an optional prompt object id and the module name it belongs to, as
 * one serializable object used when adding or editing a filter.
 */
using System;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    [Serializable]
    public class AddEditFilterData
    {
        private FilterEntity _filterEntity;
        public FilterEntity FilterEntity
        {
            get { return _filterEntity; }
            set { _filterEntity = value; }
        }

        /// <summary>
        /// Null means no prompt object has been set.
        /// </summary>
        private Nullable<Guid> _promptObjectId;
        public Nullable<Guid> PromptObjectId
        {
            get
            {
                return _promptObjectId;
            }
            set
            {
                _promptObjectId = value;
            }
        }

        private string _moduleName;
        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
            set
            {
                _moduleName = value;
            }
        }
    }
}
