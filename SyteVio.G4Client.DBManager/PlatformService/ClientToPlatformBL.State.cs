/*
 * Declares per-thread static state of ClientToPlatformBL, one list of kind names shared by all
 * threads, and a check that a template refers, through lookup display fields, only to allowed
 * field ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    #region Class ClientToPlatformBL

    public partial class ClientToPlatformBL
    {
        /// <summary>
        /// Each ThreadStatic field holds a separate value per thread, so state set on one thread is
        /// not seen on another.
        /// </summary>
        [ThreadStatic]
        private static SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity> _platformObjects = null;
        [ThreadStatic]
        private static Dictionary<Guid, Guid> fieldConversion = null;
        /// <summary>
        /// The initializer runs once for the type, so only the thread that initializes the type
        /// starts with 10; every other thread starts with 0.
        /// </summary>
        [ThreadStatic]
        private static int objectNumber = 10;
        [ThreadStatic]
        private static SyteVio.G4Platform.DAL.ApplicationMetadata _metaData = null;
        [ThreadStatic]
        private static String _serviceName = null;
        [ThreadStatic]
        private static List<Guid> _myServiceIDs = null;
        [ThreadStatic]
        private static Guid _serviceId = Guid.Empty;
        /// <summary>
        /// This list is not ThreadStatic, so every thread shares the same instance.
        /// </summary>
        private static List<String> _dependencyRequirements =
            new List<String>() { "Object", "FieldDependency","Form", "WorkFlow", "Filter", "Folder", "Template", "Permission", "Button", "Function",
                "AddIn", "Application", "Menu", "MultiLookup", "Deployment", "Report", "Dashboard", "View", "FieldParentInfo",
                "FieldMapping", "Profile" };

        /// <summary>
        /// Determines whether [check template] [the specified org data].
        /// </summary>
        /// <param name="orgData">The org data.</param>
        /// <param name="template">The template.</param>
        private static bool CheckTemplate(OrganizationData orgData, HashSet<Guid> allowedFieldIDs, TemplateEntity template)
        {
            // First throws if orgData has no object with the template's ObjectId.
            IObjectEntity obj = orgData.Objects.First(f => f.ID == template.ObjectId);
            IFieldEntity field;
            // Returns false at the first template value whose field has a lookup display id
            // outside allowedFieldIDs. Values with no matching field, or with no lookup display
            // id, pass, and an empty TemplateValue collection gives true. For example, with
            // allowed ids {A}, a value whose field has lookup display B fails.
            foreach (TemplateValueEntity templateValue in template.TemplateValue)
            {
                IEnumerable<IFieldEntity> fields = obj.MyFields;

                field = fields.FirstOrDefault(f => f.ID == templateValue.FieldId);
                if (field != null)
                {
                    if (field.LookupDisplayId != null)
                        // Gets the allowed FieldsIDs and checks against them
                        if (!allowedFieldIDs.Contains(field.LookupDisplayId.Value))
                            return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientToPlatformBL"/> class.
        /// </summary>
        public ClientToPlatformBL()
        { }
    }

    #endregion
}
