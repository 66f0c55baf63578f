namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Kinds of custom field, cast from FieldType.ID. The kinds that the code also compares as
    /// plain numbers keep those numbers (18, 19, 39 and 40 are the lookups that workflow and
    /// templating treat alike); names that the callers use for one kind share its value. The other
    /// kinds take free ids.
    /// </summary>
    public enum CustFieldType
    {
        File = 1,
        Date = 2,
        SingleReference = 3,
        SingleString = 4,
        MultiStringSV = 5,
        PrimaryKey = 6,
        Object = 7,
        ObjectMappedInverse = 8,
        ObjectLookUp = 9,
        ObjectMasterDetail = 10,
        IncidentBilledTimeEntryLookup = 11,
        MultiStringMV = 12,
        MultiReferenceFieldType = 13,
        DateTime = 15,
        Email = 16,
        MasterDetail = 18,
        LookUp = 19,
        LookupField = LookUp,
        Formula = 20,
        PredefinedLocationName = 21,
        Person = 27,
        DateTimeTwelveHour = 31,
        Address = 34,
        PredefinedUserName = 35,
        SubTypeField = 39,
        OtherLookUp = SubTypeField,
        Relation = SubTypeField,
        FloatingLookupField = 40,
        OtherMasterDetail = FloatingLookupField,
        Image = 47
    }
}
