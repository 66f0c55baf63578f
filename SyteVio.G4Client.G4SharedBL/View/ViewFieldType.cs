/*
 * Kinds of view field, with All as zero.
 */
namespace SyteVio.G4Client.G4SharedBL.View
{
    public enum ViewFieldType
    {
        All = 0,
        OutputField = 1,
        SortingField = 2,
        GroupingField = 3
    }
}
