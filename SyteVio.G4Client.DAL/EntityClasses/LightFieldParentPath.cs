using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// A light weight version for FieldParentPath object
    /// </summary>
    [Serializable]
    public class LightFieldParentPath : IFieldParentPath
    {
        /// <summary>
        /// Gets / Sets ID property
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// Gets / Sets FieldParentID property
        /// </summary>
        public Guid FieldParentID { get; set; }
        /// <summary>
        /// Gets / Sets FieldID property
        /// </summary>
        public Guid FieldID { get; set; }
        /// <summary>
        /// Gets / Sets Object_ID property
        /// </summary>
        public Guid Object_ID { get; set; }
        /// <summary>
        /// Gets / Sets ParentObjectID property
        /// </summary>
        public Guid ParentObjectID { get; set; }
        /// <summary>
        /// Gets / Sets StepNumber property
        /// </summary>
        public short StepNumber { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public LightFieldParentPath()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fpp"></param>
        public LightFieldParentPath(IFieldParentPath fpp)
        {
            // Copies every IFieldParentPath member, so the light copy holds no reference back to
            // the source entity and can be serialized on its own.
            ID = fpp.ID;
            FieldID= fpp.FieldID;
            Object_ID = fpp.Object_ID;
            FieldParentID = fpp.FieldParentID;
            ParentObjectID = fpp.ParentObjectID;
            StepNumber = fpp.StepNumber;
        }

        /// <summary>
        /// Converts to fieldparentpath entity
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static FieldParentPathEntity ConvertToEntity(IFieldParentPath path)
        {
            // The ID goes through the constructor so the new entity carries the same primary key
            // as the path it came from.
            var result = new FieldParentPathEntity(path.ID);
            result.FieldID = path.FieldID;
            result.Object_ID = path.Object_ID;
            result.FieldParentID = path.FieldParentID;
            result.ParentObjectID = path.ParentObjectID;
            result.StepNumber = path.StepNumber;
            // Marks the entity as fetched so it is treated as an existing row rather than a new
            // one, meaning a later save is not an insert.
            CommonEntityBase.SetEntityAsFetched(result);
            return result;
        }
    }

}
