using System;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    /// <summary>
    /// Contains information about an addin
    /// </summary>
    [Serializable]
    public class AddinInformation
    {
        ///<summary>
        /// The Addin.dll file
        ///</summary>
        public byte[] AddInFile { get; set; }

        ///<summary>
        /// The addin entity associated with the Package
        ///</summary>
        public AddInEntity Addin { get; set; }
        ///<summary>
        /// The file name of the addin
        ///</summary>
        public string FileName { get; set; }
        ///<summary>
        /// The Version number of the file
        ///</summary>
        public Version Version { get; set; }
    }
}
