/*
 * Groups the literal table and column names used for the client database's email and field tables
 * into static classes of const strings, and adds a generic one-argument delegate that is typed on
 * its argument.
 */
namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// This class contains all string representations of table names for clientDB
    /// All the TableNames . Created for ease of changes.
    /// </summary>
    public static class EmailTableNames
    {
        // Email Tables
        public const string EmailTemplateFolder = "EmailTemplateFolder";
        /// <summary>
        /// The value is "EmailTemplate1", not the identifier's own text, so any query built from
        /// this constant addresses that table name.
        /// </summary>
        public const string EmailTemplate = "EmailTemplate1";
        public const string ScheduledEmail = "ScheduledEmail";
        public const string EmailAttachment = "EmailAttachment";
        /// <summary>
        /// Each value must match the stored name exactly, including the "Attatchment" spelling here
        /// and on EmailTemplateAttatchment. Because these are const, their values are copied into
        /// callers when those are compiled, so changing one means rebuilding every dependent
        /// assembly.
        /// </summary>
        public const string ScheduledEmailAttatchment = "ScheduledEmailAttatchment";
        public const string EmailRecipient = "EmailRecipient";
        public const string SentEmail = "SentEmail";
        public const string SentEmailAttachment = "SentEmailAttachment";
        public const string SentEmailRecipient = "SentEmailRecipient";
        public const string DoNotSend = "DoNotSend";
        public const string EmailLinkClick = "EmailLinkClick";
        public const string EmailLink = "EmailLink";
        public const string EmailTemplateFolderProfilePermission = "EmailTemplateFolderProfilePermission";
        public const string EmailTemplateAttatchment = "EmailTemplateAttatchment";
        public const string EmailObject = "EmailObject";
        public const string EmailObjectColumn = "EmailObjectColumn";
        public const string EmailMergeField = "EmailMergeField";
        public const string EmailLocation = "EmailLocation";
    }

    /// <summary>
    /// Class to hold the string representation of column names of ClientDB tables.
    /// Created for ease of changes.
    /// </summary>
    public static class EmailObjectColumnFields
    {
        // Column Names of Email Tables
        public const string FieldId = "FieldId";
        public const string FieldOrder = "FieldOrder";
        public const string SortDirection = "SortDirection";
        public const string FieldParentInfoId = "FieldParentInfoId";
        public const string EmailObjectId = "EmailObjectId";
        public const string FieldObjectId = "FieldObjectId";
        public const string ColumnType = "ColumnType";
        public const string Relation = "Relation";
    }


    /// <summary>
    /// Its FieldParentInfoId has the same string as the one in EmailObjectColumnFields, so either
    /// constant gives the same column name.
    /// </summary>
    public static class EmailObjectFields 
    {
        public const string EmailLabelFieldId = "EmailLabelFieldId";
        public const string ObjectId = "ObjectId";
        public const string EmailLabelObjectId = "EmailLabelObjectId";
        public const string FieldParentInfoId = "FieldParentInfoId";
    }

    /// <summary>
    /// Column names that describe a field's definition: code name, default value, decimal places,
    /// maximum length, type id, nullability and uniqueness.
    /// </summary>
    public static class FieldColumns
    {
        public const string CodeName = "CodeName";
        public const string DefaultValue = "DefaultValue";
        public const string DecimalPlaces = "DecimalPlaces";
        public const string MaxLength = "MaxLength";
        public const string FieldTypeID = "FieldTypeID";
        public const string IsNullable = "IsNullable";
        public const string IsUnique = "IsUnique"; 
    }

    /// <summary>
    /// Typed thread start delegate.
    /// </summary>
    public delegate void ParameterizedThreadStart<T>(T value);
}
