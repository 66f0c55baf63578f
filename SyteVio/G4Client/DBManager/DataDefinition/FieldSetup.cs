/*
 * Bundles five entity collections, for sharing rules, sharing rule profiles, field list values and
 * field profile permissions, named for deletion or saving. Each collection stays null until a
 * caller assigns it.
 */
using System;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
    [Serializable]
    public class FieldSetup
    {
        public EntityCollection<SharingRuleEntity> SharingRuleToBeDeleted { get; set; }
        public EntityCollection<SharingRuleProfileEntity> SharingRuleProfileToBeDeleted { get; set; }
        public EntityCollection<FieldListValueEntity> DeleteFieldListValueEntitys { get; set; }
        public EntityCollection<FieldListValueEntity> SaveFieldListValueEntitys { get; set; }
        public EntityCollection<FieldProfilePermissionEntity> DeleteFieldProfilePermissionEntitys { get; set; }
    }
}
