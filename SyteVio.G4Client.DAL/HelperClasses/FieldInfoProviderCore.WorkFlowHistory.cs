/*
 * Registers the field metadata of WorkFlowHistoryEntity with the LLBLGen Pro field info provider,
 * using one AddElementFieldInfo call per field, each tied to its WorkFlowHistoryFieldIndex value.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses {
    public partial class FieldInfoProviderCore : FieldInfoProviderBase{
        /// <summary>
        /// Adds six fields under the element name WorkFlowHistoryEntity; only TransactionID has a
        /// nullable Guid type, and it is also the only one whose fourth flag is true.
        /// </summary>
        private void InitWorkFlowHistoryEntityInfos() {
            this.AddElementFieldInfo("WorkFlowHistoryEntity", "ID", typeof(System.Guid), true, false, false, false,  (int)WorkFlowHistoryFieldIndex.ID, 0, 0, 0);
            this.AddElementFieldInfo("WorkFlowHistoryEntity", "WorkFlowId", typeof(System.Guid), false, true, false, false,  (int)WorkFlowHistoryFieldIndex.WorkFlowId, 0, 0, 0);
            this.AddElementFieldInfo("WorkFlowHistoryEntity", "RecordId", typeof(System.Guid), false, false, false, false,  (int)WorkFlowHistoryFieldIndex.RecordId, 0, 0, 0);
            this.AddElementFieldInfo("WorkFlowHistoryEntity", "TransactionType", typeof(System.Int32), false, false, false, false,  (int)WorkFlowHistoryFieldIndex.TransactionType, 0, 0, 10);
            this.AddElementFieldInfo("WorkFlowHistoryEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)WorkFlowHistoryFieldIndex.CreatedDate, 0, 0, 0);
            this.AddElementFieldInfo("WorkFlowHistoryEntity", "TransactionID", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)WorkFlowHistoryFieldIndex.TransactionID, 0, 0, 0);
        }

        /// <summary>
        /// Looked up once by reflection when the type is first used; it refers to the private
        /// instance field _elementFieldInfos on FieldInfoProviderBase and is null if no such field
        /// exists.
        /// </summary>
        static System.Reflection.FieldInfo _fieldInfo = typeof(SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase).GetField("_elementFieldInfos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        
    }
}
