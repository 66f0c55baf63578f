using System;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    /// <summary>
    /// Names one add-in function that the service runs around a save or delete, or as virtual code
    /// </summary>
    [Serializable]
    public class AddInFunction
    {
        ///<summary>
        /// The add-in holding the function
        ///</summary>
        public Guid AddInID { get; set; }
        ///<summary>
        /// The name of the function in the add-in
        ///</summary>
        public string FunctionName { get; set; }
        ///<summary>
        /// True to run the function before the record is saved (it can stop the save), false to run it after
        ///</summary>
        public bool IsBeforeSave { get; set; }
    }
}
