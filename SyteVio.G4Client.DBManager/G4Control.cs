namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Kinds of form controls the server looks fields up by.
    /// </summary>
    public static class G4Control
    {
        /// <summary>
        /// Field types (FieldEntity.FieldTypeID) of fields that hold no value of their own.
        /// </summary>
        public enum FieldType
        {
            AttachmentField = 22,
            VirtualFunction = 23
        }
    }
}
