namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Kinds of custom field, cast from FieldType.ID. The values that the code also compares as
    /// plain numbers keep those numbers (e.g. 18 MasterDetail, 19 LookUp, 34 Address); the others
    /// take free ids.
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
        OtherLookUp = 11,
        MultiStringMV = 12,
        OtherMasterDetail = 13,
        LookupField = 14,
        DateTime = 15,
        Email = 16,
        MasterDetail = 18,
        LookUp = 19,
        Formula = 20,
        PredefinedLocationName = 21,
        IncidentBilledTimeEntryLookup = 23,
        MultiReferenceFieldType = 25,
        Person = 27,
        DateTimeTwelveHour = 31,
        Address = 34,
        PredefinedUserName = 35,
        SubTypeField = 39,
        FloatingLookupField = 40,
        Image = 47
    }
}
