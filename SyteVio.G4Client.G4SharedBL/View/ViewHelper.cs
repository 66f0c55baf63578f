using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.G4SharedBL.View
{
    /// <summary>
    /// Shared view helpers, and the data provider that the view classes read objects, fields and
    /// the logged-on user through; the host sets it once at start.
    /// </summary>
    public static class ViewHelper
    {
        public static ViewDataProvider ViewDataProvider { get; set; }

        /// <summary>
        /// The view fields of the given kind ("o" output, "s" sorting, "g" grouping; All gives
        /// every field), in FieldOrder.
        /// </summary>
        public static EntityView2<ViewFieldEntity> GetViewFields(EntityCollection<ViewFieldEntity> viewFields, ViewFieldType fieldType)
        {
            EntityView2<ViewFieldEntity> view = new EntityView2<ViewFieldEntity>(viewFields);
            switch (fieldType)
            {
                case ViewFieldType.OutputField:
                    view.Filter = (ViewFieldFields.Type == "o");
                    break;
                case ViewFieldType.SortingField:
                    view.Filter = (ViewFieldFields.Type == "s");
                    break;
                case ViewFieldType.GroupingField:
                    view.Filter = (ViewFieldFields.Type == "g");
                    break;
            }
            view.Sorter = new SortExpression(ViewFieldFields.FieldOrder | SortOperator.Ascending);
            return view;
        }

        /// <summary>
        /// A copy of the field with its values only, so it can be put in a new graph.
        /// </summary>
        public static FieldEntity CloneFieldEntity(FieldEntity field)
        {
            return (FieldEntity)DataClone.CloneEntityShallow(field);
        }
    }
}
