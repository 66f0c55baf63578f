/*
 * Holds everything loaded for one object in memory: its entity, its fields and the fields it
 * references, field dependencies, templates and their values, custom buttons, views, forms and a
 * user form layout. The constructors create an empty instance of each member except Forms, so
 * callers can add items without null checks. The parameterised constructor also records the
 * object's id. Dispose releases the entity collections when the holder is no longer needed.
 */
using System;

namespace SyteVio.G4Client.DBManager
{
    [Serializable]
    public class ObjectData : IDisposable
    {
        private Guid _objectId;
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldDependencyEntity> _fieldDependencies;
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldEntity> _fields;
        private DAL.EntityClasses.ObjectEntity _object;
        /// <summary>
        /// Kept apart from _fields even though both hold FieldEntity items, so an object's own
        /// fields and the fields it references stay in separate lists.
        /// </summary>
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldEntity> _refFields;
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.TemplateEntity> _templates;
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ButtonEntity> _customButtons;
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.TemplateValueEntity> _templateValues;

        private DAL.EntityClasses.FormEntity _userFormLayout;
        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FormEntity> _allForms;

        private DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ViewEntity> _views;       

        /// <summary>
        /// Starts false. Nothing in this class sets it, so callers must mark it once the related
        /// collections are loaded.
        /// </summary>
        public bool IsRelatedDataFetched
        {
            get; set;
        }

        /// <summary>
        /// FieldDependencies, Fields and RefFields have no setter, so their collection instances
        /// stay fixed for the holder's life. Callers change their contents rather than replace
        /// them.
        /// </summary>
        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldDependencyEntity> FieldDependencies
        {
            get { return _fieldDependencies; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldEntity> Fields
        {
            get { return _fields; }
        }

        public DAL.EntityClasses.ObjectEntity Object
        {
            get { return _object; }
            set { _object = value; }
        }

        public Guid ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldEntity> RefFields
        {
            get { return _refFields; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.TemplateEntity> Templates
        {
            get { return _templates; }
            set { _templates = value; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.TemplateValueEntity> TemplateValues
        {
            get { return _templateValues; }
            set { _templateValues = value; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ButtonEntity> CustomButtons
        {
            get { return _customButtons; }
            set { _customButtons = value; }
        }
        public DAL.EntityClasses.FormEntity UserFormLayout
        {
            get { return _userFormLayout; }
            set { _userFormLayout = value; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ViewEntity> Views
        {
            get { return _views; }
            set { _views = value; }
        }

        public DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FormEntity> Forms
        {
            get { return _allForms; }
            set { _allForms = value; }
        }
        /// <summary>
        /// Forms is not created here, so it stays null until it is assigned.
        /// </summary>
        public ObjectData()
        {
            _object = new DAL.EntityClasses.ObjectEntity();

            _fields = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldEntity>();
            _views = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ViewEntity>();
            _userFormLayout = new DAL.EntityClasses.FormEntity();
            _refFields = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldEntity>();
            _fieldDependencies = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.FieldDependencyEntity>();
            _templates = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.TemplateEntity>();
            _templateValues = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.TemplateValueEntity>();
            _customButtons = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.ButtonEntity>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so every collection exists before the id is
        /// stored. The new ObjectEntity is not linked to this id.
        /// </summary>
        public ObjectData(Guid objectId)
            : this()
        {
            _objectId = objectId;
        }


        /// <summary>
        /// Each listed collection is disposed without a null check, so Templates, TemplateValues,
        /// Views and CustomButtons must hold a collection, not null, when this runs.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _fieldDependencies.Dispose();
                _fields.Dispose();
                _refFields.Dispose();
                _templates.Dispose();
                _templateValues.Dispose();
                _views.Dispose();
                _customButtons.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops any finalizer a derived class might add from running again after an explicit
            // Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
