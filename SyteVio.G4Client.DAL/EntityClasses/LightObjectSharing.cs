/*
 * Copies sharing settings between an ObjectSharingEntity and a lightweight IObjectSharing object,
 * in both directions. The constructor copies the entity's scalar values and wraps each of its
 * rules in a LightSharingRule. ConvertToEntity goes the other way: it builds a new entity with the
 * same ID and converts each rule through LightSharingRule.ConvertToEntity.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    public class LightObjectSharing : IObjectSharing
    {
        public Guid ID { get; set; }
        public int SharingPermission { get; set; }
        public int CrossLocationSharing { get; set; }
        public int ChangingOwnership { get; set; }
        public IList<ISharingRule> SharingRules { get; set; }

        /// <summary>
        /// Leaves SharingRules null, so it must be assigned before this object is passed to
        /// ConvertToEntity, which enumerates it.
        /// </summary>
        public LightObjectSharing()
        {
        }

        public LightObjectSharing(ObjectSharingEntity objSharing)
        {
            this.ID = objSharing.ID;
            this.SharingPermission = objSharing.SharingPermission;
            this.CrossLocationSharing = objSharing.CrossLocationSharing;
            this.ChangingOwnership = objSharing.ChangingOwnership;

            // A new list, so adding or removing rules here leaves the entity's own rule collection
            // unchanged.
            this.SharingRules = new List<ISharingRule>();
            foreach (SharingRuleEntity rule in objSharing.SharingRule)
            {
                this.SharingRules.Add(new LightSharingRule(rule));
            }
        }

        public static ObjectSharingEntity ConvertToEntity(IObjectSharing lightObjectSharing)
        {
            ObjectSharingEntity objSharing = new ObjectSharingEntity(lightObjectSharing.ID);
            objSharing.SharingPermission = lightObjectSharing.SharingPermission;
            objSharing.CrossLocationSharing = lightObjectSharing.CrossLocationSharing;
            objSharing.ChangingOwnership = lightObjectSharing.ChangingOwnership;

            // Rules are appended to the new entity in the same order as the source list.
            foreach (ISharingRule rule in lightObjectSharing.SharingRules)
            {
                objSharing.SharingRule.Add(LightSharingRule.ConvertToEntity(rule));
            }

            return objSharing;
        }
    }
}
