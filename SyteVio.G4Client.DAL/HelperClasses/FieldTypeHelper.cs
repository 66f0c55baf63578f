/*
 * Keeps one static collection of field type entities and looks entries up by a one-based ID;
 * SetFieldTypes must run before GetFieldType.
 */
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    public static class FieldTypeHelper
    {
        private static EntityCollection<FieldTypeEntity> _allFieldTypes;
        public static void SetFieldTypes(EntityCollection<FieldTypeEntity> allFieldTypes)
        {
            _allFieldTypes = allFieldTypes;
        }
        public static FieldTypeEntity GetFieldType(int fieldTypeID)
        {
            // Treats the ID as a one-based position: fieldTypeID 3 reads element 2, so the
            // collection must be ordered by ID with no gaps.
            return _allFieldTypes[fieldTypeID - 1];
        }
        public static bool IsInitialized
        {
            get { return _allFieldTypes != null; }
        }

    }
}
