/*
 * Holds the field type and display order of one function parameter, unboxed by field name from an
 * entity. LightFunction sorts its parameter list by DisplayOrder.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// 本地用 DTO: 功能表的參數欄位
	/// </summary>
    [Serializable]
    public class LightFunctionParameter
    {
        public int FieldTypeId { get; set; }
        public int DisplayOrder { get; set; }

        public LightFunctionParameter() { }

        public LightFunctionParameter(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 funcParam)
        {
            FieldTypeId = (int)funcParam.Fields["FieldTypeId"].CurrentValue;
            DisplayOrder = (int)funcParam.Fields["DisplayOrder"].CurrentValue;
        }
    }
}
