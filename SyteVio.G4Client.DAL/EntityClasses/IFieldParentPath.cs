using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// One step on the path from a field to a parent field. StepNumber orders the steps, and
    /// IFieldParentInfo.StepsToParent holds how many there are.
    /// </summary>
    public interface IFieldParentPath
    {
        /// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set the actual field of the player this FieldParentInfo links to.</summary>
        System.Guid FieldParentID { get; set; }
        /// <summary>Get or Set FieldID, the actual field who has the FieldParentInfo object this record belongs to.</summary>
        System.Guid FieldID { get; set; }
        /// <summary>Get or Set Object_ID</summary>
        System.Guid Object_ID { get; set; }
        /// <summary>Get or Set ParentObjectID</summary>
        System.Guid ParentObjectID { get; set; }
        /// <summary>Get or Set StepNumber</summary>
        short StepNumber { get; set; }
    }
}
