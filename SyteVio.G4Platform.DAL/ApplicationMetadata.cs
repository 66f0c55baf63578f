/*
 * Holds one deployment's metadata as a serializable container: a single Deployment entity plus one
 * EntityCollection per kind of platform entity, each set on its own by callers, with no logic or
 * validation.
 */
using System;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL
{
    /// <summary>
    /// The metadata package of one deployment of a service: the platform entities that the client
    /// converts from its own metadata and that the platform installs into a client database.
    /// </summary>
    [Serializable]
    public class ApplicationMetadata
    {
        /// <summary>
        /// A single entity rather than a collection; with no initializer it stays null until
        /// assigned, as does every collection below.
        /// </summary>
        public DeploymentEntity Deployment { get; set; }

        /// <summary>
        /// Nothing in this class links these collections to Deployment or to one another, so
        /// callers must keep them consistent.
        /// </summary>
        public EntityCollection<ObjectEntity> Objects { get; set; }

        public EntityCollection<FilterEntity> Filters { get; set; }

        public EntityCollection<PermissionEntity> Permissions { get; set; }

        public EntityCollection<MultiLookupEntity> MultiLookups { get; set; }

        public EntityCollection<FolderEntity> Folders { get; set; }

        public EntityCollection<ReportEntity> Reports { get; set; }

        public EntityCollection<DashboardEntity> Dashboards { get; set; }

        public EntityCollection<WorkFlowEntity> Workflows { get; set; }

        public EntityCollection<ButtonEntity> Buttons { get; set; }

        public EntityCollection<ApplicationEntity> Applications { get; set; }

        public EntityCollection<MenuEntity> GlobalMenus { get; set; }

        public EntityCollection<FieldDependencyEntity> FieldDependencies { get; set; }

        public EntityCollection<TemplateEntity> Templates { get; set; }

        public EntityCollection<FieldParentInfoEntity> FieldParentInfos { get; set; }

        public EntityCollection<FieldMappingEntity> FieldMappings { get; set; }

        public EntityCollection<FormEntity> Forms { get; set; }

        public EntityCollection<ProfileEntity> Profiles { get; set; }

        public EntityCollection<AddInEntity> AddIns { get; set; }

        public EntityCollection<FunctionEntity> Functions { get; set; }

        /// <summary>
        /// With auto-properties throughout, serializing a new instance writes null for any
        /// collection a caller has not filled.
        /// </summary>
        public EntityCollection<UserEntity> Users { get; set; }
    }
}
