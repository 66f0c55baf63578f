/*
 * Registers column metadata for a group of entities with the LLBLGen Pro field-info store
 * inherited from FieldInfoProviderBase. Each private Init method makes one AddElementFieldInfo
 * call per field of its entity. Each call passes the entity name, the field name, the CLR type,
 * and four flags in the order primary key, foreign key, read-only and nullable. It then passes the
 * field's position, taken from that entity's FieldIndex enum, followed by maximum length, scale
 * and precision. The methods keep no state of their own: every entry goes into the base class, and
 * because they are private members of a partial class, only other code in FieldInfoProviderCore
 * can run them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	public partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Initializers

		/// <summary>Method which initializes all the FieldInfo objects for the SkinEntity type.</summary>
		private void InitSkinEntityInfos()
		{
			// Every method in this file registers its key field first, and that is the only call
			// in each method with the primary-key flag (the first boolean) set. Guid keys pass
			// zero for length, scale and precision, as Guid, bool and DateTime fields do
			// throughout.
			base.AddElementFieldInfo("SkinEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)SkinFieldIndex.ID, 0, 0, 0);
			// String fields pass their maximum length as the ninth argument. Here that is 100, so
			// the metadata caps DisplayName and Folder at 100 characters each.
			base.AddElementFieldInfo("SkinEntity", "DisplayName", typeof(System.String), false, false, false, false,  (int)SkinFieldIndex.DisplayName, 100, 0, 0);
			// Skin records no audit or RowVersion fields, so none of its three fields sets the
			// read-only flag.
			base.AddElementFieldInfo("SkinEntity", "Folder", typeof(System.String), false, false, false, false,  (int)SkinFieldIndex.Folder, 100, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the SMTPAccountEntity type.</summary>
		private void InitSMTPAccountEntityInfos()
		{
			// SMTPAccount registers fifteen fields: connection settings, login credentials, sender
			// address, audit columns, a row version, SSL/SPA switches and SMTPUserID.
			base.AddElementFieldInfo("SMTPAccountEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)SMTPAccountFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "Name", typeof(System.String), false, false, false, false,  (int)SMTPAccountFieldIndex.Name, 100, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "SMTPServer", typeof(System.String), false, false, false, false,  (int)SMTPAccountFieldIndex.SMTPServer, 100, 0, 0);
			// SMTPPort is the only field of this entity whose CLR type is Nullable<int>, matching
			// its nullable flag (the fourth boolean). Precision 10 is the digit count of
			// Int32.MaxValue, 2147483647. Scale stays 0 because the type holds whole numbers.
			base.AddElementFieldInfo("SMTPAccountEntity", "SMTPPort", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)SMTPAccountFieldIndex.SMTPPort, 0, 0, 10);
			// For a reference type such as string, the CLR type cannot show nullability, so the
			// fourth boolean alone records that LoginUsername and LoginPassword may be null. Each
			// is limited to 50 characters, and FromAddress below is required and allows 100.
			base.AddElementFieldInfo("SMTPAccountEntity", "LoginUsername", typeof(System.String), false, false, false, true,  (int)SMTPAccountFieldIndex.LoginUsername, 50, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "LoginPassword", typeof(System.String), false, false, false, true,  (int)SMTPAccountFieldIndex.LoginPassword, 50, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "FromAddress", typeof(System.String), false, false, false, false,  (int)SMTPAccountFieldIndex.FromAddress, 100, 0, 0);
			// The audit fields are creator and modifier ids plus creation and modification dates.
			// They are registered as non-nullable Guid and DateTime with the foreign-key flag
			// false, so the metadata does not mark them as related to another entity.
			base.AddElementFieldInfo("SMTPAccountEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)SMTPAccountFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)SMTPAccountFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)SMTPAccountFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)SMTPAccountFieldIndex.ModifiedDate, 0, 0, 0);
			// RowVersion is the only field of this entity passed with the read-only flag (the
			// third boolean) set. That holds for every RowVersion field in this file, and none of
			// them records a length.
			base.AddElementFieldInfo("SMTPAccountEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)SMTPAccountFieldIndex.RowVersion, 0, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "EnableSSL", typeof(System.Boolean), false, false, false, false,  (int)SMTPAccountFieldIndex.EnableSSL, 0, 0, 0);
			base.AddElementFieldInfo("SMTPAccountEntity", "UseSPA", typeof(System.Boolean), false, false, false, false,  (int)SMTPAccountFieldIndex.UseSPA, 0, 0, 0);
			// The position argument comes from SMTPAccountFieldIndex, not from the order of the
			// calls, and a cast of a member the enum lacks will not compile. Adding a field here
			// therefore also needs a matching enum member.
			base.AddElementFieldInfo("SMTPAccountEntity", "SMTPUserID", typeof(System.Guid), false, false, false, false,  (int)SMTPAccountFieldIndex.SMTPUserID, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the SmtpServerEntity type.</summary>
		private void InitSmtpServerEntityInfos()
		{
			// SmtpServer repeats SMTPAccount's Name, SMTPServer, EnableSSL and UseSPA. It differs
			// by having a required Int32 PortNumber in place of a nullable port, and it adds Type,
			// Message and Link.
			base.AddElementFieldInfo("SmtpServerEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)SmtpServerFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "Name", typeof(System.String), false, false, false, false,  (int)SmtpServerFieldIndex.Name, 100, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "SMTPServer", typeof(System.String), false, false, false, false,  (int)SmtpServerFieldIndex.SMTPServer, 100, 0, 0);
			// PortNumber is non-nullable, unlike SMTPAccount's SMTPPort. Like every numeric field
			// in this file, it passes zero for length and carries only scale and precision.
			base.AddElementFieldInfo("SmtpServerEntity", "PortNumber", typeof(System.Int32), false, false, false, false,  (int)SmtpServerFieldIndex.PortNumber, 0, 0, 10);
			base.AddElementFieldInfo("SmtpServerEntity", "EnableSSL", typeof(System.Boolean), false, false, false, false,  (int)SmtpServerFieldIndex.EnableSSL, 0, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "UseSPA", typeof(System.Boolean), false, false, false, false,  (int)SmtpServerFieldIndex.UseSPA, 0, 0, 0);
			// Type is a plain Int32 with precision 10. The metadata records only its type and
			// digits, not any set of allowed values.
			base.AddElementFieldInfo("SmtpServerEntity", "Type", typeof(System.Int32), false, false, false, false,  (int)SmtpServerFieldIndex.Type, 0, 0, 10);
			// Message passes 2147483647 (Int32.MaxValue) as its length, so no finite cap is
			// recorded. Link, on the next call, is held to 1024 characters, and both are nullable
			// strings.
			base.AddElementFieldInfo("SmtpServerEntity", "Message", typeof(System.String), false, false, false, true,  (int)SmtpServerFieldIndex.Message, 2147483647, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "Link", typeof(System.String), false, false, false, true,  (int)SmtpServerFieldIndex.Link, 1024, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)SmtpServerFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  (int)SmtpServerFieldIndex.CreatedByUserID, 0, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)SmtpServerFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  (int)SmtpServerFieldIndex.ModifiedByUserID, 0, 0, 0);
			base.AddElementFieldInfo("SmtpServerEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)SmtpServerFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TaskObjectEntity type.</summary>
		private void InitTaskObjectEntityInfos()
		{
			// TaskObject has three fields and, like Skin and Theme, no audit or RowVersion
			// columns.
			base.AddElementFieldInfo("TaskObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TaskObjectFieldIndex.ID, 0, 0, 0);
			// Object_Id is a required Guid passed with the foreign-key flag false.
			base.AddElementFieldInfo("TaskObjectEntity", "Object_Id", typeof(System.Guid), false, false, false, false,  (int)TaskObjectFieldIndex.Object_Id, 0, 0, 0);
			// IncludeTaskReminder is a Nullable<bool>, so it can be true, false or null, and its
			// nullable flag is set to match.
			base.AddElementFieldInfo("TaskObjectEntity", "IncludeTaskReminder", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)TaskObjectFieldIndex.IncludeTaskReminder, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateEntity type.</summary>
		private void InitTemplateEntityInfos()
		{
			// Template has eleven fields, and on the file's Template-family entities the audit
			// columns and RowVersion follow the same pattern: four audit fields, then a read-only
			// byte array.
			base.AddElementFieldInfo("TemplateEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "Name", typeof(System.String), false, false, false, false,  (int)TemplateFieldIndex.Name, 100, 0, 0);
			// ObjectId is flagged as a foreign key (the second boolean) and is required, so the
			// metadata does not allow a template without it.
			base.AddElementFieldInfo("TemplateEntity", "ObjectId", typeof(System.Guid), false, true, false, false,  (int)TemplateFieldIndex.ObjectId, 0, 0, 0);
			// TypeCode is an Int16, so its precision is 5, the digit count of Int16.MaxValue
			// (32767), rather than the 10 used for Int32 fields.
			base.AddElementFieldInfo("TemplateEntity", "TypeCode", typeof(System.Int16), false, false, false, false,  (int)TemplateFieldIndex.TypeCode, 0, 0, 5);
			base.AddElementFieldInfo("TemplateEntity", "IsSystem", typeof(System.Boolean), false, false, false, false,  (int)TemplateFieldIndex.IsSystem, 0, 0, 0);
			// Description is the only nullable field of Template and is capped at 200 characters.
			// Name, at 100, is required.
			base.AddElementFieldInfo("TemplateEntity", "Description", typeof(System.String), false, false, false, true,  (int)TemplateFieldIndex.Description, 200, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateProfileEntity type.</summary>
		private void InitTemplateProfileEntityInfos()
		{
			// TemplateProfile holds its own key plus two foreign-key Guids, TemplateId and
			// ProfileId, both required. So each row names exactly one template and one profile.
			base.AddElementFieldInfo("TemplateProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateProfileFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "TemplateId", typeof(System.Guid), false, true, false, false,  (int)TemplateProfileFieldIndex.TemplateId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ProfileId", typeof(System.Guid), false, true, false, false,  (int)TemplateProfileFieldIndex.ProfileId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateProfileFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateProfileFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateProfileFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateProfileFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateProfileFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateTagEntity type.</summary>
		private void InitTemplateTagEntityInfos()
		{
			// TemplateTag has one optional field, Description, which passes Int32.MaxValue as its
			// length. DisplayName allows 100 characters, and Tag and TagFunction are required
			// strings of 50 characters each.
			base.AddElementFieldInfo("TemplateTagEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateTagFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "DisplayName", typeof(System.String), false, false, false, false,  (int)TemplateTagFieldIndex.DisplayName, 100, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "Description", typeof(System.String), false, false, false, true,  (int)TemplateTagFieldIndex.Description, 2147483647, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "Tag", typeof(System.String), false, false, false, false,  (int)TemplateTagFieldIndex.Tag, 50, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "TagFunction", typeof(System.String), false, false, false, false,  (int)TemplateTagFieldIndex.TagFunction, 50, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateTagFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateTagFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateTagFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateTagFieldTypeEntity type.</summary>
		private void InitTemplateTagFieldTypeEntityInfos()
		{
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.ID, 0, 0, 0);
			// TemplateTagId is registered here with the foreign-key flag false, whereas
			// TemplateTagParam and TemplateValueTag pass true for a field of the same name.
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "TemplateTagId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.TemplateTagId, 0, 0, 0);
			// FieldTypeId is an Int32 with precision 10, not a Guid like the other id fields of
			// this entity.
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "FieldTypeId", typeof(System.Int32), false, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.FieldTypeId, 0, 0, 10);
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateTagFieldTypeFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagFieldTypeEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateTagFieldTypeFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateTagParamEntity type.</summary>
		private void InitTemplateTagParamEntityInfos()
		{
			base.AddElementFieldInfo("TemplateTagParamEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateTagParamFieldIndex.ID, 0, 0, 0);
			// TemplateTagId carries the foreign-key flag and is required, so each parameter row
			// belongs to one template tag.
			base.AddElementFieldInfo("TemplateTagParamEntity", "TemplateTagId", typeof(System.Guid), false, true, false, false,  (int)TemplateTagParamFieldIndex.TemplateTagId, 0, 0, 0);
			// ParamName and ParamType are both required strings of up to 50 characters.
			base.AddElementFieldInfo("TemplateTagParamEntity", "ParamName", typeof(System.String), false, false, false, false,  (int)TemplateTagParamFieldIndex.ParamName, 50, 0, 0);
			base.AddElementFieldInfo("TemplateTagParamEntity", "ParamType", typeof(System.String), false, false, false, false,  (int)TemplateTagParamFieldIndex.ParamType, 50, 0, 0);
			// Sequence is a required Int32 with precision 10. The metadata records its type and
			// digits only.
			base.AddElementFieldInfo("TemplateTagParamEntity", "Sequence", typeof(System.Int32), false, false, false, false,  (int)TemplateTagParamFieldIndex.Sequence, 0, 0, 10);
			// DefaultValue is a nullable byte array whose length, Int32.MaxValue, records no
			// finite cap. In this file, nonzero lengths appear only on string fields and on byte
			// arrays other than RowVersion.
			base.AddElementFieldInfo("TemplateTagParamEntity", "DefaultValue", typeof(System.Byte[]), false, false, false, true,  (int)TemplateTagParamFieldIndex.DefaultValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("TemplateTagParamEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagParamFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagParamEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateTagParamFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagParamEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateTagParamFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagParamEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateTagParamFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateTagParamEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateTagParamFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateValueEntity type.</summary>
		private void InitTemplateValueEntityInfos()
		{
			base.AddElementFieldInfo("TemplateValueEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateValueFieldIndex.ID, 0, 0, 0);
			// TemplateValue links a template and a field, with TemplateId and FieldId both flagged
			// as required foreign keys.
			base.AddElementFieldInfo("TemplateValueEntity", "TemplateId", typeof(System.Guid), false, true, false, false,  (int)TemplateValueFieldIndex.TemplateId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "FieldId", typeof(System.Guid), false, true, false, false,  (int)TemplateValueFieldIndex.FieldId, 0, 0, 0);
			// Value is a nullable byte array with no finite cap, so a TemplateValue row may exist
			// with no content.
			base.AddElementFieldInfo("TemplateValueEntity", "Value", typeof(System.Byte[]), false, false, false, true,  (int)TemplateValueFieldIndex.Value, 2147483647, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateValueFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateValueFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateValueFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateValueFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateValueFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateValueTagEntity type.</summary>
		private void InitTemplateValueTagEntityInfos()
		{
			base.AddElementFieldInfo("TemplateValueTagEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateValueTagFieldIndex.ID, 0, 0, 0);
			// TemplateValueTag refers to both a template value and a template tag, and both
			// references carry the foreign-key flag.
			base.AddElementFieldInfo("TemplateValueTagEntity", "TemplateValueId", typeof(System.Guid), false, true, false, false,  (int)TemplateValueTagFieldIndex.TemplateValueId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "TemplateTagId", typeof(System.Guid), false, true, false, false,  (int)TemplateValueTagFieldIndex.TemplateTagId, 0, 0, 0);
			// TagOrder is a required Int32 with precision 10.
			base.AddElementFieldInfo("TemplateValueTagEntity", "TagOrder", typeof(System.Int32), false, false, false, false,  (int)TemplateValueTagFieldIndex.TagOrder, 0, 0, 10);
			base.AddElementFieldInfo("TemplateValueTagEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateValueTagFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateValueTagFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateValueTagFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateValueTagFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateValueTagFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the TemplateValueTagParameterEntity type.</summary>
		private void InitTemplateValueTagParameterEntityInfos()
		{
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)TemplateValueTagParameterFieldIndex.ID, 0, 0, 0);
			// TemplateValueTagId is the foreign key that ties each parameter to a TemplateValueTag
			// row.
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "TemplateValueTagId", typeof(System.Guid), false, true, false, false,  (int)TemplateValueTagParameterFieldIndex.TemplateValueTagId, 0, 0, 0);
			// Value here is a required string of at most 100 characters, unlike TemplateValue's
			// Value, which is a nullable byte array with no finite cap.
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "Value", typeof(System.String), false, false, false, false,  (int)TemplateValueTagParameterFieldIndex.Value, 100, 0, 0);
			// ValueOrder is a required Int32 with precision 10, registered the same way as
			// TagOrder and Sequence.
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ValueOrder", typeof(System.Int32), false, false, false, false,  (int)TemplateValueTagParameterFieldIndex.ValueOrder, 0, 0, 10);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateValueTagParameterFieldIndex.CreatedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateValueTagParameterFieldIndex.CreatedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)TemplateValueTagParameterFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  (int)TemplateValueTagParameterFieldIndex.ModifiedDate, 0, 0, 0);
			base.AddElementFieldInfo("TemplateValueTagParameterEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)TemplateValueTagParameterFieldIndex.RowVersion, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the ThemeEntity type.</summary>
		private void InitThemeEntityInfos()
		{
			// Theme has four fields and no audit columns. It shares Skin's DisplayName and Folder
			// layout, both 100-character required strings.
			base.AddElementFieldInfo("ThemeEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)ThemeFieldIndex.ID, 0, 0, 0);
			// SkinId is flagged as a foreign key and is required, so every theme row names a skin.
			base.AddElementFieldInfo("ThemeEntity", "SkinId", typeof(System.Guid), false, true, false, false,  (int)ThemeFieldIndex.SkinId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeEntity", "DisplayName", typeof(System.String), false, false, false, false,  (int)ThemeFieldIndex.DisplayName, 100, 0, 0);
			base.AddElementFieldInfo("ThemeEntity", "Folder", typeof(System.String), false, false, false, false,  (int)ThemeFieldIndex.Folder, 100, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the ThemeSkinEntity type.</summary>
		private void InitThemeSkinEntityInfos()
		{
			// ThemeSkin and the other Theme* entities below spell their key Id rather than ID, in
			// both the name string and the enum member. They record ModifiedByUserId and
			// CreatedByUserID but no dates and no RowVersion, so none of their fields sets the
			// read-only flag.
			base.AddElementFieldInfo("ThemeSkinEntity", "Id", typeof(System.Guid), true, false, false, false,  (int)ThemeSkinFieldIndex.Id, 0, 0, 0);
			// Name fields in the Theme* entities allow 255 characters, above the 100 used by
			// Template and the SMTP entities.
			base.AddElementFieldInfo("ThemeSkinEntity", "Name", typeof(System.String), false, false, false, false,  (int)ThemeSkinFieldIndex.Name, 255, 0, 0);
			// TemplateId is a required foreign key. Active, next, is a required bool, and the
			// metadata records no default for it.
			base.AddElementFieldInfo("ThemeSkinEntity", "TemplateId", typeof(System.Guid), false, true, false, false,  (int)ThemeSkinFieldIndex.TemplateId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeSkinEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)ThemeSkinFieldIndex.Active, 0, 0, 0);
			base.AddElementFieldInfo("ThemeSkinEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)ThemeSkinFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeSkinEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  (int)ThemeSkinFieldIndex.CreatedByUserID, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the ThemeSkinFieldValueEntity type.</summary>
		private void InitThemeSkinFieldValueEntityInfos()
		{
			base.AddElementFieldInfo("ThemeSkinFieldValueEntity", "Id", typeof(System.Guid), true, false, false, false,  (int)ThemeSkinFieldValueFieldIndex.Id, 0, 0, 0);
			// ThemeSkinFieldValue pairs a skin and a template field, each through a required
			// foreign-key Guid.
			base.AddElementFieldInfo("ThemeSkinFieldValueEntity", "SkinId", typeof(System.Guid), false, true, false, false,  (int)ThemeSkinFieldValueFieldIndex.SkinId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeSkinFieldValueEntity", "FieldId", typeof(System.Guid), false, true, false, false,  (int)ThemeSkinFieldValueFieldIndex.FieldId, 0, 0, 0);
			// OverrideValue is required and holds up to 512 characters, the same limit as
			// ThemeTemplateField's FactoryValue.
			base.AddElementFieldInfo("ThemeSkinFieldValueEntity", "OverrideValue", typeof(System.String), false, false, false, false,  (int)ThemeSkinFieldValueFieldIndex.OverrideValue, 512, 0, 0);
			base.AddElementFieldInfo("ThemeSkinFieldValueEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)ThemeSkinFieldValueFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeSkinFieldValueEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  (int)ThemeSkinFieldValueFieldIndex.CreatedByUserID, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the ThemeTemplateEntity type.</summary>
		private void InitThemeTemplateEntityInfos()
		{
			// ThemeTemplate has six fields, and ParentId is the only one that may be null.
			base.AddElementFieldInfo("ThemeTemplateEntity", "Id", typeof(System.Guid), true, false, false, false,  (int)ThemeTemplateFieldIndex.Id, 0, 0, 0);
			base.AddElementFieldInfo("ThemeTemplateEntity", "Name", typeof(System.String), false, false, false, false,  (int)ThemeTemplateFieldIndex.Name, 255, 0, 0);
			// Body is required yet passes Int32.MaxValue as its length. So a body must be present,
			// but the metadata sets no finite size for it.
			base.AddElementFieldInfo("ThemeTemplateEntity", "Body", typeof(System.String), false, false, false, false,  (int)ThemeTemplateFieldIndex.Body, 2147483647, 0, 0);
			// ParentId is Nullable<Guid> with the nullable flag set and the foreign-key flag
			// false, so the metadata lets a template have no parent.
			base.AddElementFieldInfo("ThemeTemplateEntity", "ParentId", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)ThemeTemplateFieldIndex.ParentId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeTemplateEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)ThemeTemplateFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeTemplateEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  (int)ThemeTemplateFieldIndex.CreatedByUserID, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the FieldInfo objects for the ThemeTemplateFieldEntity type.</summary>
		private void InitThemeTemplateFieldEntityInfos()
		{
			// ThemeTemplateField has nine fields, and none of them is nullable.
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "Id", typeof(System.Guid), true, false, false, false,  (int)ThemeTemplateFieldFieldIndex.Id, 0, 0, 0);
			// TemplateId is a required foreign key. CodeName and DisplayName after it are required
			// strings of up to 255 characters.
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "TemplateId", typeof(System.Guid), false, true, false, false,  (int)ThemeTemplateFieldFieldIndex.TemplateId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "CodeName", typeof(System.String), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.CodeName, 255, 0, 0);
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "DisplayName", typeof(System.String), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.DisplayName, 255, 0, 0);
			// Description here is required with no finite cap, unlike the nullable Description
			// fields of Template and TemplateTag.
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "Description", typeof(System.String), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.Description, 2147483647, 0, 0);
			// FactoryValue is capped at 512 characters, so a 600-character value fits neither it
			// nor ThemeSkinFieldValue's OverrideValue.
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "FactoryValue", typeof(System.String), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.FactoryValue, 512, 0, 0);
			// FieldType is an Int32 with precision 10, the same type TemplateTagFieldType uses for
			// FieldTypeId.
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "FieldType", typeof(System.Int32), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.FieldType, 0, 0, 10);
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.ModifiedByUserId, 0, 0, 0);
			base.AddElementFieldInfo("ThemeTemplateFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  (int)ThemeTemplateFieldFieldIndex.CreatedByUserID, 0, 0, 0);
		}
		
		#endregion
	}
}
