/*
 * Registers column metadata with the LLBLGen Pro field-info base class for a run of entities, one
 * private Init method per entity, each a flat sequence of AddElementFieldInfo calls. Each call
 * records the entity name, field name, CLR type, primary-key, foreign-key, read-only and nullable
 * flags, the field's index, its maximum length, scale and precision. The methods share no state of
 * their own. They only add entries to the base class's store, keyed by the entity and field name
 * strings. The index values within each entity run from 0 upward in call order with no gaps.
 */
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider core implementation.</summary>
	public partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Class Member Declarations
		#endregion
		#region Class Property Declarations
		#endregion
		#region Class Constructor(s)
		#endregion
				/// <summary> Inits PermissionEntity's FieldInfo objects</summary>
		private void InitPermissionEntityInfos()
		{
			// Arguments after the type are, in order: isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, fieldIndex, maxLength, scale, precision. For this ID: primary key, not a
			// foreign key, writable, not nullable, index 0, and no length, scale or precision
			// because a Guid needs none.
			base.AddElementFieldInfo("PermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// Flagged as a foreign key. Int32 fields in this file carry precision 10, the most
			// decimal digits an Int32 can hold (2147483647 has ten), and scale 0.
			base.AddElementFieldInfo("PermissionEntity", "PermissionTypeID", typeof(System.Int32), false, true, false, false,  1,  0, 0, 10);
			base.AddElementFieldInfo("PermissionEntity", "ServiceID", typeof(System.Guid), false, true, false, false,  2,  0, 0, 0);
			// String fields carry their maximum length in the sixth numeric position. Here it is
			// 100, and the nullable flag is false, so CodeName is required while Description below
			// is the optional one.
			base.AddElementFieldInfo("PermissionEntity", "CodeName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "Description", typeof(System.String), false, false, false, true,  4, 100, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5,  0, 0, 0);
			// The nullable flag is true exactly where the CLR type is Nullable<T>, as here with
			// Nullable<Guid>. A non-null value type paired with a true nullable flag would
			// disagree, so keep the two in step when editing.
			base.AddElementFieldInfo("PermissionEntity", "CreatedByUserID", typeof(System.Nullable<System.Guid>), false, false, false, true,  6,  0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "ModifiedByUserID", typeof(System.Nullable<System.Guid>), false, false, false, true,  8,  0, 0, 0);
			// RowVersion is the only field of this entity marked read-only: its value is not set
			// from the entity. It is also non-nullable, with no length given for the byte array.
			base.AddElementFieldInfo("PermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9,  0, 0, 0);
			base.AddElementFieldInfo("PermissionEntity", "CustomObjectID", typeof(System.Nullable<System.Guid>), false, false, false, true,  10,  0, 0, 0);
			// Last index is 11, so this entity has twelve fields. A field added later takes index
			// 12.
			base.AddElementFieldInfo("PermissionEntity", "ApplyToOwnerOrAdmin", typeof(System.Nullable<System.Boolean>), false, false, false, true,  11,  0, 0, 0);
		}
				/// <summary> Inits PermissionTypeEntity's FieldInfo objects</summary>
		private void InitPermissionTypeEntityInfos()
		{
			// Unlike the Guid keys elsewhere in this file, this Int32 primary key is also flagged
			// read-only, so its value is not assigned through the entity.
			base.AddElementFieldInfo("PermissionTypeEntity", "ID", typeof(System.Int32), true, false, true, false,  0,  0, 0, 10);
			// The two strings here have different limits, 50 for the required CodeName and 250 for
			// the nullable Description.
			base.AddElementFieldInfo("PermissionTypeEntity", "CodeName", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("PermissionTypeEntity", "Description", typeof(System.String), false, false, false, true,  2, 250, 0, 0);
			// ColumnBitMask is a required Int32 with the usual precision 10. Nothing in this
			// metadata constrains which bits may be set.
			base.AddElementFieldInfo("PermissionTypeEntity", "ColumnBitMask", typeof(System.Int32), false, false, false, false,  3,  0, 0, 10);
			// PermissionTypeEntity has no RowVersion or modified fields, so it ends at index 4
			// with five fields in all.
			base.AddElementFieldInfo("PermissionTypeEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4,  0, 0, 0);
		}
				/// <summary> Inits PlannerEmailEntity's FieldInfo objects</summary>
		private void InitPlannerEmailEntityInfos()
		{
			// None of this entity's fields is flagged as a foreign key, even though several are
			// Guid identifiers. Only ID carries a key flag.
			base.AddElementFieldInfo("PlannerEmailEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			base.AddElementFieldInfo("PlannerEmailEntity", "EventObjectId", typeof(System.Guid), false, false, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("PlannerEmailEntity", "EventId", typeof(System.Guid), false, false, false, false,  2,  0, 0, 0);
			base.AddElementFieldInfo("PlannerEmailEntity", "ScheduledEmailId", typeof(System.Guid), false, false, false, false,  3,  0, 0, 0);
			// ScheduleType is a plain required Int32. Nothing here limits its range.
			base.AddElementFieldInfo("PlannerEmailEntity", "ScheduleType", typeof(System.Int32), false, false, false, false,  4,  0, 0, 10);
			base.AddElementFieldInfo("PlannerEmailEntity", "ScheduledDate", typeof(System.DateTime), false, false, false, false,  5,  0, 0, 0);
			// ExpireDate and RecurrenceId are the only nullable fields of this entity. Every other
			// field must hold a value.
			base.AddElementFieldInfo("PlannerEmailEntity", "ExpireDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6,  0, 0, 0);
			// Here the user ids are non-nullable Guids, unlike PermissionEntity, whose user ids
			// are Nullable<Guid> with the nullable flag set.
			base.AddElementFieldInfo("PlannerEmailEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("PlannerEmailEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  8,  0, 0, 0);
			base.AddElementFieldInfo("PlannerEmailEntity", "RecurrenceId", typeof(System.Nullable<System.Guid>), false, false, false, true,  9,  0, 0, 0);
		}
				/// <summary> Inits PlannerObjectEntity's FieldInfo objects</summary>
		private void InitPlannerObjectEntityInfos()
		{
			base.AddElementFieldInfo("PlannerObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// The field name keeps its underscore, Object_Id, and is the only foreign key of this
			// entity.
			base.AddElementFieldInfo("PlannerObjectEntity", "Object_Id", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "DefaultView", typeof(System.Int32), false, false, false, false,  2,  0, 0, 10);
			// Seven required Boolean fields, one per weekday name, take indexes 3 through 9 in
			// order.
			base.AddElementFieldInfo("PlannerObjectEntity", "Sunday", typeof(System.Boolean), false, false, false, false,  3,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "Monday", typeof(System.Boolean), false, false, false, false,  4,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "Tuesday", typeof(System.Boolean), false, false, false, false,  5,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "Wednesday", typeof(System.Boolean), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "Thursday", typeof(System.Boolean), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "Friday", typeof(System.Boolean), false, false, false, false,  8,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "Saturday", typeof(System.Boolean), false, false, false, false,  9,  0, 0, 0);
			// StartTime, EndTime and AllDay are nullable, so a PlannerObjectEntity can exist
			// without any time range.
			base.AddElementFieldInfo("PlannerObjectEntity", "StartTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  10,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "EndTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  11,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "AllDay", typeof(System.Nullable<System.Boolean>), false, false, false, true,  12,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  13,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  14,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  15,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  16,  0, 0, 0);
			// RowVersion sits at index 17, not last. Fields were registered after it, so indexes
			// follow registration order and not column kind.
			base.AddElementFieldInfo("PlannerObjectEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  17,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "IncludeEventReminder", typeof(System.Nullable<System.Boolean>), false, false, false, true,  18,  0, 0, 0);
			base.AddElementFieldInfo("PlannerObjectEntity", "LockDragDrop", typeof(System.Nullable<System.Boolean>), false, false, false, true,  19,  0, 0, 0);
			// UseLocationTimeZone is a required Boolean at index 20, so this entity has twenty-one
			// fields.
			base.AddElementFieldInfo("PlannerObjectEntity", "UseLocationTimeZone", typeof(System.Boolean), false, false, false, false,  20,  0, 0, 0);
		}
				/// <summary> Inits PlannerReminderEntity's FieldInfo objects</summary>
		private void InitPlannerReminderEntityInfos()
		{
			base.AddElementFieldInfo("PlannerReminderEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// Object_Id is flagged as a foreign key, while RecordId and ReminderTypeId, also
			// Guids, are not.
			base.AddElementFieldInfo("PlannerReminderEntity", "Object_Id", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("PlannerReminderEntity", "RecordId", typeof(System.Guid), false, false, false, false,  2,  0, 0, 0);
			base.AddElementFieldInfo("PlannerReminderEntity", "ReminderTypeId", typeof(System.Guid), false, false, false, false,  3,  0, 0, 0);
			// RemindMinutesBefore is a required Int32 with precision 10.
			base.AddElementFieldInfo("PlannerReminderEntity", "RemindMinutesBefore", typeof(System.Int32), false, false, false, false,  4,  0, 0, 10);
			// UserId and RemindedDate are nullable, so a reminder of this kind may have no user
			// and no reminded date.
			base.AddElementFieldInfo("PlannerReminderEntity", "UserId", typeof(System.Nullable<System.Guid>), false, false, false, true,  5,  0, 0, 0);
			base.AddElementFieldInfo("PlannerReminderEntity", "RemindedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6,  0, 0, 0);
		}
				/// <summary> Inits ProfileEntity's FieldInfo objects</summary>
		private void InitProfileEntityInfos()
		{
			base.AddElementFieldInfo("ProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// Name is required with a maximum length of 128.
			base.AddElementFieldInfo("ProfileEntity", "Name", typeof(System.String), false, false, false, false,  1, 128, 0, 0);
			// ParentProfileID is nullable but not flagged as a foreign key. Only the owner ids
			// below carry that flag.
			base.AddElementFieldInfo("ProfileEntity", "ParentProfileID", typeof(System.Nullable<System.Guid>), false, false, false, true,  2,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "ProfileTypeID", typeof(System.Int32), false, false, false, false,  3,  0, 0, 10);
			// OwnerLocationID and OwnerRegionID are both nullable foreign keys. Either may be left
			// empty.
			base.AddElementFieldInfo("ProfileEntity", "OwnerLocationID", typeof(System.Nullable<System.Guid>), false, true, false, true,  4,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "OwnerRegionID", typeof(System.Nullable<System.Guid>), false, true, false, true,  5,  0, 0, 0);
			// InheritPermissions is a required Boolean with no default recorded in this metadata.
			base.AddElementFieldInfo("ProfileEntity", "InheritPermissions", typeof(System.Boolean), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  8,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  10,  0, 0, 0);
			base.AddElementFieldInfo("ProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11,  0, 0, 0);
		}
				/// <summary> Inits ProfileAccessDateEntity's FieldInfo objects</summary>
		private void InitProfileAccessDateEntityInfos()
		{
			base.AddElementFieldInfo("ProfileAccessDateEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// ProfileID is the foreign key. StartDate and EndDate are both required, so each row
			// of this entity carries a full date range.
			base.AddElementFieldInfo("ProfileAccessDateEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "StartDate", typeof(System.DateTime), false, false, false, false,  2,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "EndDate", typeof(System.DateTime), false, false, false, false,  3,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessDateEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8,  0, 0, 0);
		}
				/// <summary> Inits ProfileAccessIPEntity's FieldInfo objects</summary>
		private void InitProfileAccessIPEntityInfos()
		{
			base.AddElementFieldInfo("ProfileAccessIPEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			// IPStart and IPEnd are held as required strings of at most 30 characters, not as a
			// numeric or address type.
			base.AddElementFieldInfo("ProfileAccessIPEntity", "IPStart", typeof(System.String), false, false, false, false,  2, 30, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "IPEnd", typeof(System.String), false, false, false, false,  3, 30, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessIPEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8,  0, 0, 0);
		}
				/// <summary> Inits ProfileAccessTimeEntity's FieldInfo objects</summary>
		private void InitProfileAccessTimeEntityInfos()
		{
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			// Fourteen nullable DateTime fields, in pairs with suffixes 1 and 2, take indexes 2
			// through 15. Any of them may be null independently.
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "SuTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  2,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "SuTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  3,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "MoTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "MoTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "TuTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "TuTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "WeTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "WeTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "ThTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  10,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "ThTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  11,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "FrTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  12,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "FrTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "SaTime1", typeof(System.Nullable<System.DateTime>), false, false, false, true,  14,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "SaTime2", typeof(System.Nullable<System.DateTime>), false, false, false, true,  15,  0, 0, 0);
			// The audit fields and RowVersion follow the pairs, ending at index 20 for twenty-one
			// fields.
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  16,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  17,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  18,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  19,  0, 0, 0);
			base.AddElementFieldInfo("ProfileAccessTimeEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  20,  0, 0, 0);
		}
				/// <summary> Inits ProfileFormEntity's FieldInfo objects</summary>
		private void InitProfileFormEntityInfos()
		{
			base.AddElementFieldInfo("ProfileFormEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// ProfileID and FormID are both flagged as foreign keys.
			base.AddElementFieldInfo("ProfileFormEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "FormID", typeof(System.Guid), false, true, false, false,  2,  0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3,  0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4,  0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5,  0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("ProfileFormEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7,  0, 0, 0);
		}
				/// <summary> Inits ProfilePermissionEntity's FieldInfo objects</summary>
		private void InitProfilePermissionEntityInfos()
		{
			base.AddElementFieldInfo("ProfilePermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// ProfileID and PermissionID are both foreign keys.
			base.AddElementFieldInfo("ProfilePermissionEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "PermissionID", typeof(System.Guid), false, true, false, false,  2,  0, 0, 0);
			// BitMask is a required Int32.
			base.AddElementFieldInfo("ProfilePermissionEntity", "BitMask", typeof(System.Int32), false, false, false, false,  3,  0, 0, 10);
			base.AddElementFieldInfo("ProfilePermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4,  0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5,  0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("ProfilePermissionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8,  0, 0, 0);
		}
				/// <summary> Inits RecurrenceEntity's FieldInfo objects</summary>
		private void InitRecurrenceEntityInfos()
		{
			// The key field here is named Id, not ID. Field names are matched by the exact string,
			// so the casing must stay as registered.
			base.AddElementFieldInfo("RecurrenceEntity", "Id", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "PatternTypeId", typeof(System.Int32), false, false, false, false,  1,  0, 0, 10);
			// Name is the only nullable string of this entity, capped at 50 characters.
			base.AddElementFieldInfo("RecurrenceEntity", "Name", typeof(System.String), false, false, false, true,  2, 50, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "StartDate", typeof(System.DateTime), false, false, false, false,  3,  0, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4,  0, 0, 0);
			// StartTime and EndTime are required strings capped at 8 characters, not DateTime
			// values.
			base.AddElementFieldInfo("RecurrenceEntity", "StartTime", typeof(System.String), false, false, false, false,  5, 8, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "EndTime", typeof(System.String), false, false, false, false,  6, 8, 0, 0);
			// Duration is the only decimal in this file, with scale 2 and precision 10. It can
			// hold up to eight digits before the point and two after, for example 12345678.99.
			base.AddElementFieldInfo("RecurrenceEntity", "Duration", typeof(System.Decimal), false, false, false, false,  7,  0, 2, 10);
			// Properties is a required string allowing up to 4096 characters, the largest length
			// in this file.
			base.AddElementFieldInfo("RecurrenceEntity", "Properties", typeof(System.String), false, false, false, false,  8, 4096, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  9,  0, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  10,  0, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  11,  0, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  12,  0, 0, 0);
			base.AddElementFieldInfo("RecurrenceEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  13,  0, 0, 0);
			// Object_ID comes after RowVersion at index 14 and, unlike Object_Id in the planner
			// entities, is not flagged as a foreign key.
			base.AddElementFieldInfo("RecurrenceEntity", "Object_ID", typeof(System.Guid), false, false, false, false,  14,  0, 0, 0);
		}
				/// <summary> Inits RecycleBinEntity's FieldInfo objects</summary>
		private void InitRecycleBinEntityInfos()
		{
			// AuditId is the only field in this file flagged as both primary key and foreign key.
			// With RowVersion, the entity has just two fields.
			base.AddElementFieldInfo("RecycleBinEntity", "AuditId", typeof(System.Guid), true, true, false, false,  0,  0, 0, 0);
			base.AddElementFieldInfo("RecycleBinEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  1,  0, 0, 0);
		}
				/// <summary> Inits RegionEntity's FieldInfo objects</summary>
		private void InitRegionEntityInfos()
		{
			base.AddElementFieldInfo("RegionEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			base.AddElementFieldInfo("RegionEntity", "RecordName", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			// ParentID is nullable and not a foreign key, so a region may have no parent.
			base.AddElementFieldInfo("RegionEntity", "ParentID", typeof(System.Nullable<System.Guid>), false, false, false, true,  2,  0, 0, 0);
			// SortOrder is a required Int32.
			base.AddElementFieldInfo("RegionEntity", "SortOrder", typeof(System.Int32), false, false, false, false,  3,  0, 0, 10);
			base.AddElementFieldInfo("RegionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4,  0, 0, 0);
			base.AddElementFieldInfo("RegionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5,  0, 0, 0);
			base.AddElementFieldInfo("RegionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("RegionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("RegionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8,  0, 0, 0);
		}
				/// <summary> Inits ReminderEntity's FieldInfo objects</summary>
		private void InitReminderEntityInfos()
		{
			base.AddElementFieldInfo("ReminderEntity", "ID", typeof(System.Guid), true, false, false, false,  0,  0, 0, 0);
			// This field is ObjectId without the underscore used in PlannerReminderEntity. It is
			// the only foreign key here.
			base.AddElementFieldInfo("ReminderEntity", "ObjectId", typeof(System.Guid), false, true, false, false,  1,  0, 0, 0);
			base.AddElementFieldInfo("ReminderEntity", "RecordId", typeof(System.Guid), false, false, false, false,  2,  0, 0, 0);
			base.AddElementFieldInfo("ReminderEntity", "ReminderTypeId", typeof(System.Guid), false, false, false, false,  3,  0, 0, 0);
			// SnoozedRemindMinutesBefore and SnoozedRemindDate are both nullable. Precision 10 is
			// kept for the nullable Int32 as for a plain one.
			base.AddElementFieldInfo("ReminderEntity", "SnoozedRemindMinutesBefore", typeof(System.Nullable<System.Int32>), false, false, false, true,  4,  0, 0, 10);
			base.AddElementFieldInfo("ReminderEntity", "SnoozedRemindDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5,  0, 0, 0);
			// Three required Boolean flags follow at indexes 6 to 8. Each must be set, whether or
			// not the snoozed values above are null.
			base.AddElementFieldInfo("ReminderEntity", "IsSnoozedRemindTimeRelative", typeof(System.Boolean), false, false, false, false,  6,  0, 0, 0);
			base.AddElementFieldInfo("ReminderEntity", "IsSnoozed", typeof(System.Boolean), false, false, false, false,  7,  0, 0, 0);
			base.AddElementFieldInfo("ReminderEntity", "IsRelative", typeof(System.Boolean), false, false, false, false,  8,  0, 0, 0);
			// UserId is a required Guid here, while PlannerReminderEntity's UserId is nullable.
			base.AddElementFieldInfo("ReminderEntity", "UserId", typeof(System.Guid), false, false, false, false,  9,  0, 0, 0);
		}
	}
}
