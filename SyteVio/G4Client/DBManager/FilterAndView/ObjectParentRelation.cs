/*
 * Serializable holder that links an object to a parent by id, parent object id, an optional parent
 * relation id and a relation type, plus display details of the field involved. The parameterless
 * constructor leaves every Guid empty and ParentRelationId null, and values are then set through
 * properties. The full constructor fills all of them at once.
 */
using System;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Parent properties in two ways:  one is field type, the other is object type.
    /// </summary>
    [Serializable]
    public class ObjectParentRelation
    {
        private Guid _id;
        private FieldEntity _field;
        private Guid _parentObjectId;
        private Guid? _parentRelationId;
        private ObjectRelationType _relationType;

        public string FieldDisplayName { get; set; }
        public Guid FieldID { get; set; }
        public Guid FieldObjectID { get; set; }

        public ObjectParentRelation()
        {

        }

        /// <summary>
        /// The parentRelationId parameter is not nullable, so this constructor always gives
        /// ParentRelationId a value; only the other constructor or the setter leaves it null.
        /// </summary>
        public ObjectParentRelation(Guid id, FieldEntity field, Guid parentObjectId, Guid parentRelationId, ObjectRelationType relationType)
        {
            _id = id;
            _field = field;
            _parentObjectId = parentObjectId;
            _parentRelationId = parentRelationId;
            _relationType = relationType;
        }

        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid ParentObjectId
        {
            get { return _parentObjectId; }
            set { _parentObjectId = value; }
        }
        public Guid? ParentRelationId
        {
            get { return _parentRelationId; }
            set { _parentRelationId = value; }
        }
        public ObjectRelationType RelationType
        {
            get { return _relationType; }
            set { _relationType = value; }
        }

        /// <summary>
        /// Static readonly, so one fixed identifier is shared by all instances and is set once per
        /// process.
        /// </summary>
        public readonly static Guid RootId = new Guid("714ACA6D-3294-4656-A534-F11E7E3DEB15");
    }
}
