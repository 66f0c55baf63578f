namespace SyteVio.G4Client.G4Shared
{
    /// <summary>Field type ids (FieldType.ID) compared directly with an int FieldTypeID.</summary>
    public static class EnumFieldType
    {
        public const int Formula = (int)CustFieldType.Formula;
    }
}
