/*
 * Copies a function record out of a generic LLBLGen entity into a plain serializable object,
 * reading each field by name from its CurrentValue. The constructor fills the scalar properties
 * first. It then looks through the entity's member collections for the first one whose factory
 * reports the entity name "FunctionParameterEntity", turns each entity in it into a
 * LightFunctionParameter and stores them sorted by DisplayOrder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// 本地用DTO: 功能表
	/// </summary>
    [Serializable]
    public class LightFunction
    {
        public Guid ID { get; set; }
        public string Name{get;set;}
        public int Number{get;set;}
        public Guid? ServiceId{get;set;}
        public int RunTiming{get;set;}
        public int FunctionType{get;set;}
        public bool IsButton{get;set;}
        public bool IsMultiSelect{get;set;}
        public bool IsWorkflow{get;set;}
        public bool IsGlobalMenu { get; set; }
        public Guid? AddInID{get;set;}
        public string CodeName{get;set;}
        public IList<LightFunctionParameter> FunctionParameter { get; set; }

        public LightFunction() { }

        public LightFunction(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 function)
        {
            // If looking up a field named ClientID returns null, the value of the ID field is
            // used; otherwise the ClientID value wins.
            ID = (function.Fields["ClientID"] == null) ? (Guid)function.Fields["ID"].CurrentValue : (Guid)function.Fields["ClientID"].CurrentValue;

            Name = (string)function.Fields["Name"].CurrentValue;
            Number = (int)function.Fields["Number"].CurrentValue;
            // The Guid? casts let a null CurrentValue come through as null, while the non-nullable
            // casts throw if the value is null.
            ServiceId = (Guid?)function.Fields["ServiceId"].CurrentValue;
            RunTiming = (int)function.Fields["RunTiming"].CurrentValue;
            FunctionType = (int)function.Fields["FunctionType"].CurrentValue;
            IsButton = (bool)function.Fields["IsButton"].CurrentValue;
            IsMultiSelect = (bool)function.Fields["IsMultiSelect"].CurrentValue;
            IsWorkflow = (bool)function.Fields["IsWorkflow"].CurrentValue;
            IsGlobalMenu = (bool)function.Fields["IsGlobalMenu"].CurrentValue;
            AddInID = (Guid?)function.Fields["AddInID"].CurrentValue;
            CodeName = (string)function.Fields["CodeName"].CurrentValue;

            //取得FunctionParameter
            var fpEc = function.GetMemberEntityCollections().FirstOrDefault(f => ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactoryCore)f.EntityFactoryToUse).ForEntityName == "FunctionParameterEntity");
            // When no parameter collection is found, FunctionParameter stays null rather than
            // becoming an empty list.
            if (fpEc != null)
            {
                List<LightFunctionParameter> fpList = new List<LightFunctionParameter>();
                foreach (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 fp in fpEc)
                {
                    fpList.Add(new LightFunctionParameter(fp));
                }
                // OrderBy is stable, so DisplayOrder values 3, 1, 1 come out as 1, 1, 3, and the
                // two 1s keep their collection order.
                FunctionParameter = fpList.OrderBy(f => f.DisplayOrder).ToList();
            }
        }
    }
}
