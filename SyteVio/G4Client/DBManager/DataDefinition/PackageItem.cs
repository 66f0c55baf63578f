using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    [Serializable]
    public class PackageItem
    {
        /// <summary>
        /// object ID
        /// </summary>
        public Guid RecordID { get; set; }
        /// <summary>
        /// object Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Used for describing the importing type. This is used to translate the object to the correct object file.
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// The constructor does not set this, so it is null until assigned.
        /// </summary>
        public List<Guid> RequiredItems { get; set; }

        public PackageItem(Guid recordID, string name, string objectName)
        {
            this.RecordID = recordID;
            this.Name = name;
            this.ObjectName = objectName;
        }

        /// <summary>
        /// Equality uses RecordID alone. Contains and Remove on the package collections therefore
        /// match items with the same ID even when Name or ObjectName differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var item = obj as PackageItem;

            if (item == null)
            {
                return false;
            }

            if (RecordID == item.RecordID)
            {
                return true;
            }
            return false;
        }
    }
}
