namespace SyteVio.G4Client.DAL.HelperClasses.Collections
{
    /// <summary>
    /// Field types (FieldEntity.FieldTypeID) by the kind of value a field holds, as the recycle bin
    /// reads them back from a deleted record's snapshot. A type that CustFieldType or FieldTypes
    /// also names keeps that id; the others take ids that no other kind uses.
    /// </summary>
    public enum FieldType
    {
        Date = 2,
        ReferenceId = 3,
        Character = 4,
        ComboBox = 5,
        SingleSelect = ComboBox,
        UniqueKeyIdentifier = 6,
        LookupTable = 9,
        ClassLink = 10,
        CrossTable = 13,
        Phone = 17,
        ReferenceParent = 18,
        ReferenceLookup = 19,
        AutoNumber = 25,
        Image = 47,
        Boolean = 51,
        Integer = 52,
        Decimal = 53,
        Currency = 54,
        Percent = 55,
        AuditTimeStamp = 56,
        TimeStamp = 57,
        ZipPostal = 58,
        State = 59,
        Country = 60,
        Tax = 61,
        RuleEnabledCharacter = 62,
        CurrencyLocale = 63,
        NativeCurrencyCode = 64,
        FinancialYear = 65,
        RuleSetToExecute = 66
    }
}
