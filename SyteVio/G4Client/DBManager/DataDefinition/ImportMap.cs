using System;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    /// <summary>
    /// Maps one column of an imported table to one field of the object being imported
    /// </summary>
    [Serializable]
    public class ImportMap
    {
        ///<summary>
        /// The name of the field shown to the user, reported with an import error
        ///</summary>
        public string DisplayName { get; set; }
        ///<summary>
        /// The object holding the field (the address object for address fields)
        ///</summary>
        public Guid ObjectID { get; set; }
        ///<summary>
        /// The field of the imported object that relates to the address record
        ///</summary>
        public Guid RelationFieldID { get; set; }
        ///<summary>
        /// The code name of that relation field
        ///</summary>
        public string RelationFieldCodeName { get; set; }
        ///<summary>
        /// The index of the field in the entity's fields
        ///</summary>
        public int EntityFieldIndex { get; set; }
        ///<summary>
        /// The index of the column in the imported table
        ///</summary>
        public int SourceColumnIndex { get; set; }
    }
}
