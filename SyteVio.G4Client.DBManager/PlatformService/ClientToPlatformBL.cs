/*
 * Converts a service's client object metadata into the platform's format and saves it, using
 * static state shared across the partial class. ConvertObjectMetadata first fills fieldConversion,
 * a map from client GUIDs to platform GUIDs for objects, fields, functions and add-ins that belong
 * to other services. It then builds an empty ApplicationMetadata and loads the package's client
 * objects in creation order. It runs the Convert* helpers over these objects and saves the result
 * through PlatformManager. UpdateLabels attaches SQL to the deployment that rewrites object names
 * and field display names, with quotes escaped by EscapeSqlLiteral.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Platform.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using PlatformHelperClasses = SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Client.DBManager.PlatformService
{
	public partial class ClientToPlatformBL
	{
        /// <summary>
        /// Rebuilds the client-to-platform ID map from the platform objects already loaded into
        /// _platformObjects, so fieldConversion must exist before this is called. Unlike
        /// ConvertObjectMetadata, it maps every object and every field with no filtering by
        /// service.
        /// </summary>
        private static void UpgradeMetadata(ServiceEntity service, PackageInfo packageInfo)
        {
            #region Populate the field conversion structure

            foreach (ObjectEntity obj in _platformObjects)
            {
                // The indexer overwrites an existing key, so an ID seen twice keeps its last
                // platform ID instead of throwing.
                fieldConversion[obj.ClientID] = obj.ID;
                foreach (FieldEntity f in obj.Field)
                {
                    fieldConversion[f.ClientID] = f.ID;
                }
            }

            #endregion
        }
        
        /// <summary>
		/// Convert client object metadata to platform's format
		/// </summary>
		public static void ConvertObjectMetadata(ServiceEntity service, PackageInfo packageInfo)
		{
            #region Loading the existing metadata

			// These statics are reset on each call, so a previous conversion's map and service
			// identity do not carry over.
			_platformObjects = PlatformManager.Instance.ListObjects();
			fieldConversion = new Dictionary<Guid, Guid>();
			_serviceName = service.Name;
			_serviceId = service.Id;

			//load field convert table from platform
			foreach (SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity obj in _platformObjects)
			{
				// Objects of the service being converted are skipped here, so their IDs are not
				// preloaded into the map.
				if (obj.ServiceId == service.Id)
				{
					continue;
				}

				fieldConversion[obj.ClientID] = obj.ID;

				SyteVio.G4Client.DAL.EntityClasses.IObjectEntity o = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.FindObjectEntity(obj.ClientID);
				// No matching client object exists, so every platform field of this object is
				// mapped.
				if (o == null)
				{
					foreach (FieldEntity f in obj.Field)
					{
						fieldConversion[f.ClientID] = f.ID;
					}
					continue;
				}

				foreach (FieldEntity f in obj.Field)
				{
					// Client fields are matched on the platform field's ClientID. Only system
					// fields, or fields the client no longer has, are mapped; customer fields on a
					// known object are left out of the map.
					SyteVio.G4Client.DAL.EntityClasses.IFieldEntity g = o.MyFields.FirstOrDefault(fe => fe.ID == f.ClientID);
					if (g != null)
					{
						if (g.IsSystemField)
						{
							fieldConversion[f.ClientID] = f.ID;
						}
					}
					else
					{
						fieldConversion[f.ClientID] = f.ID;
					}

				}
			}

			//functions
            IEntityCollection2 clientFunctions = new EntityCollection<FunctionEntity>();
            // Fetches all platform functions with no filter, sort or prefetch, then keeps those
            // with no service or another service.
            clientFunctions = PlatformManager.Instance.FetchEntityCollection(clientFunctions, null, null, null);
			foreach (FunctionEntity f in clientFunctions)
			{
				if (f.Service == null || f.Service.Id != service.Id)
				{
					// Add throws if the ClientID is already a key, unlike the indexer used for
					// objects and fields.
					fieldConversion.Add(f.ClientID, f.ID);
				}
			}


			IEntityCollection2 clientAddins = new EntityCollection<AddInEntity>();
			clientAddins = PlatformManager.Instance.FetchEntityCollection(clientAddins, null, null, null);
			foreach (AddInEntity ad in clientAddins)
			{
				// Only add-ins whose status is not New are mapped.
				if (ad.Status != (short)General.EntityStatus.New)
				{
					fieldConversion.Add(ad.ClientID, ad.ID);
				}
			}

            #endregion

            #region Getting all service ids of this org

            // Collects the IDs of every platform service owned by the current session's
            // organization into _myServiceIDs.
            RelationPredicateBucket bucket = new RelationPredicateBucket(ServiceFields.OrganizationId == SyteVio.G4Client.DAL.HelperClasses.SessionInfo.Current.OrganizationId);

            EntityCollection<ServiceEntity> servicesOfThisOrg = new EntityCollection<ServiceEntity>();
            servicesOfThisOrg = (EntityCollection<ServiceEntity>)PlatformManager.Instance.FetchEntityCollection(servicesOfThisOrg, bucket, null, null);

            _myServiceIDs = new List<Guid>();
            foreach (ServiceEntity se in servicesOfThisOrg)
            {
                _myServiceIDs.Add(se.Id);
            }

            #endregion
            
            _metaData = new ApplicationMetadata();
			_metaData.Objects = new EntityCollection<ObjectEntity>();
			_metaData.Filters = new EntityCollection<FilterEntity>();
			_metaData.Permissions = new EntityCollection<PermissionEntity>();
            _metaData.MultiLookups = new EntityCollection<MultiLookupEntity>();
			_metaData.Folders = new EntityCollection<FolderEntity>();
			_metaData.Reports = new EntityCollection<ReportEntity>();
			_metaData.Dashboards = new EntityCollection<DashboardEntity>();
			_metaData.Workflows = new EntityCollection<WorkFlowEntity>();
			_metaData.Buttons = new EntityCollection<ButtonEntity>();
			_metaData.Applications = new EntityCollection<ApplicationEntity>();
			_metaData.GlobalMenus = new EntityCollection<MenuEntity>();
			_metaData.FieldDependencies = new EntityCollection<FieldDependencyEntity>();
			_metaData.Templates = new EntityCollection<TemplateEntity>();
			_metaData.FieldParentInfos = new EntityCollection<FieldParentInfoEntity>();
            _metaData.FieldMappings = new EntityCollection<FieldMappingEntity>();
            _metaData.Forms = new EntityCollection<FormEntity>();
            _metaData.Profiles = new EntityCollection<ProfileEntity>();

			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> allObjs = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity>();
            // Selects the client objects whose ID is in the package's object list, oldest first by
            // CreatedDate.
            RelationPredicateBucket objBucket = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID == packageInfo.ObjectIDs);
            SortExpression sortExp = new SortExpression(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.CreatedDate | SortOperator.Ascending); 
			List<Guid> objectIds = new List<Guid> ( packageInfo.ObjectIDs);
            
			using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                // The count is taken before the four table objects are appended, so an empty
                // package fetches no client objects at all.
                if (objectIds.Count > 0)
                {
                    adapter.FetchEntityCollection(allObjs, objBucket, 0, sortExp);
                }
                
                //Because Audit is not Customizable in the Client, Systemadmin cannot creat an Entity that is of type Audit.
                //By doing this, Audit object will be automatically upgraded.
                objectIds.Add(adapter.FindObjectByTableName("Address").ID);
                objectIds.Add(adapter.FindObjectByTableName("Audit").ID);
                objectIds.Add(adapter.FindObjectByTableName("UserView").ID);
                objectIds.Add(adapter.FindObjectByTableName("Location").ID);
            }

			// Get the deployment entity from the fetched service entity
			DeploymentEntity deployment = service.Deployment[0];
			// The platform deployment reuses the client deployment ID and is marked not new, so
			// saving treats it as an existing row.
			_metaData.Deployment = new SyteVio.G4Platform.DAL.EntityClasses.DeploymentEntity(deployment.ID);
			_metaData.Deployment.ServiceId = service.Id;
			_metaData.Deployment.IsNew = false;

			// Objects are converted in the order GetTopologicalSortOrder gives for allObjs.
			List<Guid> objectIDs = GetTopologicalSortOrder(allObjs);
			ConvertTemplates(_metaData, packageInfo);
			ConvertFieldParentInfos(_metaData);
			ConvertFilterAndViews(_metaData, packageInfo);
			ConvertButtons(_metaData, PackageInfo.GetRecordIDs(packageInfo.Buttons));
            objectNumber = 10;

			List<Guid> ObjectListOrdered = new List<Guid>();
			foreach (Guid id in objectIDs)
			{
                // FindMatches returns indexes, and the first matching index selects the client
                // entity.
                SyteVio.G4Client.DAL.EntityClasses.ObjectEntity o = allObjs[allObjs.FindMatches(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID == id)[0]];
                ConvertObjectMetadata(o, service.Id, _metaData, objectIds, packageInfo);
				// Every object is converted. Only system-level objects, or objects owned by this
				// service, are kept in ObjectListOrdered for field mappings and the client update.
				if (o.AccessLevel != (short)General.AccessLevel.System)
				{
					if (o.ServiceId == null || o.ServiceId.Value != _serviceId)
					{
                        continue;
					}
				}

                ObjectListOrdered.Add(o.ID);
			}

            ConvertFieldMappings(_metaData, ObjectListOrdered, packageInfo);
			ConvertWorkflows(_metaData, PackageInfo.GetRecordIDs(packageInfo.Workflows));
			ConvertReportFolderDashboard(_metaData, packageInfo);
			ConvertMenuAndFieldDependency(_metaData, packageInfo);
			ConvertPageLayout(_metaData, packageInfo, objectIds);
            ConvertProfiles(_metaData, packageInfo, objectIds);

			// Dependencies are saved and unused field parent infos are pruned before the labels
			// script is built and the whole metadata set is saved.
			SaveApplicationDependencies(service, packageInfo);
			RemoveUnusedFieldParentInfo(_metaData);
			UpdateLabels(_metaData, allObjs, _serviceId);
			PlatformManager.Instance.SaveMetaData(service, _metaData);

			// Runs only after SaveMetaData returns; it receives just the objects kept in the loop
			// above.
			UpdateClientObjects(service, ObjectListOrdered);
			SendNotificationEmail(service);
		}

		/// <summary>
		/// Builds the label script from GetObjectFieldLabels and stores it on the deployment's
		/// SqlUpdateLabel, which SaveMetaData then carries.
		/// </summary>
		private static void UpdateLabels(ApplicationMetadata metaData, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> objects, Guid serviceId)
		{
			StringBuilder sb = new StringBuilder();

			string objNameUpdateScript = GetObjectFieldLabels(metaData, objects, serviceId);
			if (!string.IsNullOrEmpty(objNameUpdateScript))
			{
				sb.AppendLine(objNameUpdateScript);
			}

			sb.AppendLine(objNameUpdateScript);

			if (!string.IsNullOrEmpty(sb.ToString()))
			{
				metaData.Deployment.SqlUpdateLabel = sb.ToString();
			}
		}

		/// <summary>
		/// Returns null when there are no objects or none qualify. Otherwise it returns one UPDATE
		/// per qualifying object, then one per field whose display name differs from its code name.
		/// </summary>
		private static string GetObjectFieldLabels(ApplicationMetadata metaData, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> objects, Guid serviceId)
		{
			StringBuilder sb = new StringBuilder();

			if (objects == null || objects.Count < 0)
			{
				return null;
			}

			// Qualifying objects are in the Custom schema and owned by a service other than
			// serviceId; objects with no service are excluded.
			IEnumerable<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> clientObjs = objects.Where(o => o.SchemaName == "Custom" && o.ServiceId != null && o.ServiceId.Value != serviceId);

			if (clientObjs.Count() == 0)
			{
				return null;
			}

			foreach (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity o in clientObjs)
			{
				// The GUID prints in its default hyphenated form. A Name of O'Neil becomes
				// 'O''Neil', and a null name formats as an empty literal.
				sb.AppendLine(string.Format("UPDATE Framework.[Object] SET Name = '{0}', PluralName = '{1}' WHERE ID = '{2}';", EscapeSqlLiteral(o.Name), EscapeSqlLiteral(o.PluralName), o.ID));
			}

			List<Guid> objIds = clientObjs.Select(o => o.ID).ToList();

			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldEntity> fields = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldEntity>();
			// Loads, in one query, the client fields of all qualifying objects.
			RelationPredicateBucket bucket = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.FieldFields.Object_ID == objIds);
			
			using (SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
			{
				adapter.FetchEntityCollection(fields, bucket);
			}

			// Fields whose CodeName equals DisplayName are left out, since their label needs no
			// update.
			IEnumerable<SyteVio.G4Client.DAL.EntityClasses.FieldEntity> clientFieldEntities = fields.Where(o => o.CodeName != o.DisplayName);

			if (clientFieldEntities.Count() == 0)
			{
				// Returns only the object UPDATE statements when no field label differs.
				return sb.ToString();
			}

			foreach (SyteVio.G4Client.DAL.EntityClasses.FieldEntity f in clientFieldEntities)
			{
				sb.AppendLine(string.Format("UPDATE Framework.Field SET DisplayName = '{0}' WHERE ID = '{1}';", EscapeSqlLiteral(f.DisplayName), f.ID));
			}

			return sb.ToString();
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a T-SQL string literal, for
		/// example it's becomes it''s; null stays null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
