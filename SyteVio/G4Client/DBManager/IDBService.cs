/*
 * Declares the WCF service contract through which the client's data layer sends requests to the
 * server. Parameters and results are mostly LLBLGen adapter types (IEntity2, IEntityCollection2,
 * predicate buckets, sort expressions, prefetch paths and field lists), concrete entity classes,
 * ADO.NET DataTables and DataSets, and plain Guids, strings and flags. The interface holds no
 * state and marks no operation as initiating or terminating, so WCF imposes no call order among
 * the contract operations. Overloaded methods are told apart on the wire only by the Name given in
 * their OperationContract. One member has no OperationContract and stays callable only on the
 * implementing object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Collections.ObjectModel;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.DataDefinition;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client;
using SyteVio.G4Server.G4ServiceInterface;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DBManager.Billing;

namespace SyteVio.G4Client.DBManager
{
    #pragma warning disable 1591 // disable warning for missing summary on public class
	// SessionMode.Allowed lets the contract run over bindings with or without sessions, so an
	// implementation can't assume per-session state exists on every endpoint. The region directive
	// sitting between these attributes and the interface does not detach them, and both still
	// apply to IDBService.
	[ServiceContract(SessionMode = SessionMode.Allowed)]	
	[NetDataContract]
	#region Interface IDBService

	public interface IDBService
	{
		/// <summary>
		/// The file puts NetDataContract before or after OperationContract freely. The order of
		/// attributes on a C# member carries no meaning, so either order gives the same contract.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool SaveAddedLocations(DAL.HelperClasses.EntityCollection<DAL.EntityClasses.UserLocationEntity> userLocations);
		
		/// <summary>
		/// The whole UnitOfWork2 travels in one message, so every insert, update and delete the
		/// caller queued in it reaches the server together. The bool is the only result sent back.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		bool SaveChanges(SD.LLBLGen.Pro.ORMSupportClasses.UnitOfWork2 data);
		
		/// <summary>
		/// Typed to the concrete AddressEntity rather than IEntity2, so callers get the entity
		/// class without a cast. The single Guid is the only key passed.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.EntityClasses.AddressEntity FetchAddressById(Guid Id);

		/// <summary>
		/// A void result without IsOneWay is still request-reply: the client waits for the reply
		/// and receives any fault. This differs from LogError further down.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		void AddReminderField(Guid profileId, Guid objectId, SyteVio.G4Client.G4Shared.CodeList list);
		
		/// <summary>
		/// Nothing is returned, so a caller can learn that the DataToSave collection failed only
		/// through a fault, not through a status value.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		void SaveDataToDatabase(System.Collections.ObjectModel.Collection<SyteVio.G4Client.DBManager.DataDefinition.DataToSave> data);
		
		/// <summary>
		/// Request and response share one shape, string keys mapped to FetchBase objects. Several
		/// fetches can therefore go out in one round trip, and the string key is the caller's way
		/// to label each entry.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		Dictionary<string, SyteVio.G4Client.DBManager.FetchBase> FetchData(Dictionary<string, SyteVio.G4Client.DBManager.FetchBase> fetchRequests);

		/// <summary>
		/// The two FetchEntity overloads would collide as one operation name, which WCF rejects
		/// when it builds the contract description. The explicit names FetchEntitySimple and
		/// FetchEntityWithExcludeIncludeFields keep them apart. Proxies bind to these wire names,
		/// so renaming one breaks existing clients even if the C# signature stays the same.
		/// </summary>
		[OperationContract(Name="FetchEntitySimple")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 FetchEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetchPath);

		/// <summary>
		/// The arguments match the shape of LLBLGen's own UpdateEntitiesDirectly: an entity
		/// carrying field values plus a predicate bucket that selects rows. The result is an int
		/// rather than a bool.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		int UpdateEntitiesDirectly(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 record, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter);

		/// <summary>
		/// Differs from FetchEntitySimple only by the ExcludeIncludeFieldsList. In LLBLGen, that
		/// list names fields to leave out of the fetch or to limit it to.
		/// </summary>
		[NetDataContract]
		[OperationContract(Name="FetchEntityWithExcludeIncludeFields")]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 FetchEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetchPath, SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList excludeIncludeFields);

		/// <summary>
		/// Takes an ICollection of form ids and returns a dictionary whose key is a Guid, the same
		/// type as the ids supplied. Each value is a typed FieldEntity collection.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		Dictionary<Guid, EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldEntity>> FetchSectionFieldIds(ICollection<System.Guid> formIds);

		/// <summary>
		/// FetchEntityCollection has five overloads: FetchEntityCollectionSimple,
		/// FetchEntityCollectionAllRecords, FetchEntityCollectionFull,
		/// FetchEntityCollectionFullWithReturnNumber and FetchEntityCollectionWithGivenFields. Any
		/// new overload needs a Name unused by all of them. Over a WCF channel the returned
		/// collection is a freshly deserialized object, not the instance the caller passed in, so
		/// callers must use the return value.
		/// </summary>
		[OperationContract(Name="FetchEntityCollectionSimple")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters);

		/// <summary>
		/// Same arguments as FetchEntityCollectionSimple plus the forAllRecords flag. WCF carries
		/// no optional parameters, so a flag that only some callers need becomes a separate
		/// overload.
		/// </summary>
		[OperationContract(Name="FetchEntityCollectionAllRecords")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, bool forAllRecords);

		/// <summary>
		/// The PlatForm family mirrors FetchEntityCollection under its own four wire names: the
		/// Simple form, Simple with exclude fields, Full, and Full with exclude fields. All
		/// operation names in IDBService share one namespace, so these names must also stay
		/// distinct from the non-platform ones.
		/// </summary>
		[OperationContract(Name = "FetchEntityCollectionSimplePlatForm")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollectionPlatForm(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters);

		[OperationContract(Name = "FetchEntityCollectionSimplePlatFormWithExcludeFields")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollectionPlatForm(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList fieldList);


		/// <summary>
		/// maxNumbertoReturn is a plain int cap on the number of rows. In LLBLGen's own fetch
		/// methods 0 means no limit, and this holds here only if the implementation passes the
		/// value through unchanged.
		/// </summary>
		[OperationContract(Name = "FetchEntityCollectionSimplePlatFormFull")]		 
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollectionPlatForm(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, 
		SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumbertoReturn);


		/// <summary>
		/// Adds the ExcludeIncludeFieldsList to the Full PlatForm form. It is the only PlatForm
		/// overload that takes every option at once.
		/// </summary>
		[OperationContract(Name = "FetchEntityCollectionSimplePlatFormFullWithExcludeFields")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollectionPlatForm(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, 
		SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumbertoReturn, SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList fieldList);

		
		/// <summary>
		/// Full adds an ISortExpression and an IPrefetchPath2 to the collection and filter but no
		/// row cap. A caller that needs a cap uses FetchEntityCollectionFullWithReturnNumber
		/// instead.
		/// </summary>
		[NetDataContract]
		[OperationContract(Name="FetchEntityCollectionFull")]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, 
               SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch);


		/// <summary>
		/// Identical to FetchEntityCollectionFull apart from the trailing maxNumbertoReturn.
		/// </summary>
		[NetDataContract]
		[OperationContract(Name="FetchEntityCollectionFullWithReturnNumber")]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, 
               SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumbertoReturn);

		
		/// <summary>
		/// Carries every fetch option together: filter, sorter, prefetch path, row cap and the
		/// include/exclude field list.
		/// </summary>
		[OperationContract(Name="FetchEntityCollectionWithGivenFields")]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters, 
               SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumbertoReturn, SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList	includeExcludeFields);
               
		
		/// <summary>
		/// Adds rowsPerPage and pageNumber to the full option set and returns a PagingFetcherResult
		/// instead of the collection itself. Unlike its neighbours it has no NetDataContract
		/// attribute.
		/// </summary>
		[OperationContract(Name="FetchEntityCollectionPageFull")]
		PagingFetcherResult FetchEntityCollectionPage(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, 
		SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter,
		 SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumbertoReturn,
		  SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList	includeExcludeFields, int rowsPerPage, int pageNumber);

		/// <summary>
		/// Returns the IEntity2 rather than a bool. Over WCF the caller's instance is not updated
		/// in place, so any values the server sets on the entity are visible only on the returned
		/// object.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 SaveEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity);
		
		/// <summary>
		/// Sends the organization entity and a collection of DataToSave items in one call. The
		/// updated OrganizationEntity comes back as the result.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.EntityClasses.OrganizationEntity SaveOrganization(SyteVio.G4Client.DAL.EntityClasses.OrganizationEntity organization, System.Collections.ObjectModel.Collection<SyteVio.G4Client.DBManager.DataDefinition.DataToSave> dataChange);
		
		/// <summary>
		/// checkAgainst is a nullable Guid, so callers can pass null when they have no id to
		/// supply.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool IsSubDomainAvailable(string newPortalDomain, Guid? checkAgainst);
		
		/// <summary>
		/// SaveEntityCollection, SaveEntityCollectionRecursive and SaveEntityCollectionWithRefetch
		/// share one shape, an IEntityCollection2 in and out, and differ only by name. The names
		/// echo the recurse and refetch flags of LLBLGen's own SaveEntityCollection.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 SaveEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollection);
		
		[OperationContract]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 SaveEntityCollectionRecursive(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollection);
		
		/// <summary>
		/// The table arrives as a byte array rather than a DataTable, together with an int type and
		/// a list of ImportMap entries. The result is a list of string pairs, not a bool, and the
		/// operation has no NetDataContract attribute.
		/// </summary>
		[OperationContract]
		System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> SaveCollection(int type, byte[] serializedDataTable, System.Collections.Generic.List<SyteVio.G4Client.DBManager.DataDefinition.ImportMap> mappedFields);
		
		[NetDataContract]
		[OperationContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 SaveEntityCollectionWithRefetch(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollection);


		/// <summary>
		/// Deletes by entity instance and reports a bool. The two operations that follow take a
		/// name and filter, or a whole collection, and return an int instead.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool DeleteEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity);
		
		/// <summary>
		/// The entity type is identified by a string name, not by an instance, and rows are chosen
		/// by the predicate bucket. The shape matches LLBLGen's DeleteEntitiesDirectly.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		int DeleteEntitiesDirectly(string entityName, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filters);

		[NetDataContract]
		[OperationContract]
		int DeleteEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 entityCollection);
		
		/// <summary>
		/// Takes the table name alongside the FieldEntity and answers with a string rather than a
		/// bool.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		string CheckFormula(string tableName, SyteVio.G4Client.DAL.EntityClasses.FieldEntity field);
		
		/// <summary>
		/// A DateTime whose Kind is Local is written with its offset by WCF's serializers and read
		/// back as local time on the receiving side. A client in another time zone can therefore
		/// see a shifted value.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		System.DateTime GetSQLServerDate();
		
		/// <summary>
		/// Returns raw bytes rather than a DateTime. The two server-time operations give
		/// differently typed results, so they are not interchangeable.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		byte[] GetSQLServerTimeStamp();

		/// <summary>
		/// GetRefreshCacheInfo and GetRefreshCacheInfoAndKeep take no arguments and return the same
		/// collection type. Only their names tell them apart.
		/// </summary>
		[OperationContract]
		Collection<SyteVio.G4Client.DAL.HelperClasses.CacheChangeInfo> GetRefreshCacheInfo();

		[OperationContract]
		Collection<SyteVio.G4Client.DAL.HelperClasses.CacheChangeInfo> GetRefreshCacheInfoAndKeep();
		
		/// <summary>
		/// Takes the organization id and one CacheChangeInfo, typically an item from the
		/// GetRefreshCacheInfo results, and returns nothing.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		void RefreshCacheData(Guid organizationId, SyteVio.G4Client.DAL.HelperClasses.CacheChangeInfo changeInfo);

		/// <summary>
		/// A DataTable is serialized through its XML schema, which requires a non-empty TableName.
		/// An implementation returning an unnamed table fails when the reply is written, not when
		/// the table is built.
		/// </summary>
		[OperationContract]
		System.Data.DataTable GetEmailViewExecuterResult(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ViewFieldEntity> viewFields, 
			System.Guid emailObjectID);

		/// <summary>
		/// Recipients are a List of strings; subject and body are plain strings. The outcome is
		/// reported as a bool.
		/// </summary>
		[OperationContract]
		bool SendEmail(System.Collections.Generic.List<string> to, string subject, string body);
		
		/// <summary>
		/// Only a value and a field name are passed, with no table or object id.
		/// </summary>
		[OperationContract]
		bool HasDuplicatedValue(string value, string fieldName);

		[OperationContract]
		string GetSMTPServer();

		/// <summary>
		/// Database name, organization id and destination all travel as strings, so nothing in the
		/// contract checks their format.
		/// </summary>
		[OperationContract]
		bool BackupSpecifiedDB(string dbName, string orgID, string destination);

		[OperationContract]
		bool Offline();

		/// <summary>
		/// Returns void, so a failed restore reaches the caller only as a fault.
		/// </summary>
		[OperationContract]
		void RestoreOfflineDB(string dbName, string orgID, string connectionString, string localPath, string offlineDBID);
        
		[OperationContract]
		void BackupDB(string dbName, string orgID, string OfflineDBID);

		/// <summary>
		/// The column is named by three strings: field name, schema and table.
		/// </summary>
		[OperationContract]
		int GetMaxLength(string fieldName, string schemaName, string tableName);

		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.SetupEntity> GetAllSettings();
			
		[OperationContract]
		string GetSetting(string setupName);

		/// <summary>
		/// Takes SyteVio.G4Client.DAL.EntityClasses.ServiceEntity. The install, uninstall and
		/// platform operations below use the separate
		/// SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity. The G4Platform namespace is not
		/// imported, so each of its types is written in full.
		/// </summary>
		[OperationContract]
		string InstallPrerequesit(SyteVio.G4Client.DAL.EntityClasses.ServiceEntity serviceEntity);

		/// <summary>
		/// InstallService has two overloads. This one is renamed InstallServiceByServiceID, and the
		/// other keeps the default wire name InstallService, so a third overload needs a name
		/// distinct from both.
		/// </summary>
		[OperationContract(Name="InstallServiceByServiceID")]
		string InstallService(System.Guid serviceID);
		
		/// <summary>
		/// selectedDeployment is a plain int, and the result is a SaveDataResult rather than the
		/// string returned by the other InstallService overload.
		/// </summary>
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.SaveDataResult InstallService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service, int selectedDeployment);	
		
		/// <summary>
		/// Takes only a signup id and reports through SaveDataResult, like the other platform
		/// install operation.
		/// </summary>
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.SaveDataResult InstallServiceForSignup(System.Guid signupID);	

		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.SaveDataResult UninstallService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service);
		
		[OperationContract]
		bool DeleteService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service);

		[OperationContract]
		SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity> FetchAvailableServices();
		
		[OperationContract]
		void CreatePlatformApplication(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service, SyteVio.G4Client.DBManager.DataDefinition.PackageInfo packageInfo);
		
		/// <summary>
		/// currentServiceID is nullable, so callers can pass null when there is no current service.
		/// </summary>
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.PackageInfo FindAvailablePackageItems(System.Collections.Generic.List<System.Guid> objectIDs, Guid? currentServiceID);
		
		/// <summary>
		/// Name repeats the method name explicitly. The second overload's Name,
		/// FetchPlatformCollectionFull, is what keeps the two apart. Neither overload has
		/// NetDataContract.
		/// </summary>
		[OperationContract(Name="FetchPlatformCollection")]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchPlatformCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, 
		SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter, 
		SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, 
		SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumberToReturn);
		
		/// <summary>
		/// Adds an ExcludeIncludeFieldsList to the first overload's arguments.
		/// </summary>
		[OperationContract(Name="FetchPlatformCollectionFull")]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchPlatformCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter, 
		SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetch, int maxNumberToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList fieldsToFetch);
		
		/// <summary>
		/// Both deployment queries take a deployment id. One returns a List, which keeps order and
		/// allows repeats, and the other a HashSet, which holds each id at most once.
		/// </summary>
		[OperationContract]
		List<Guid> FetchAddInIDs(Guid deploymentId);
		
		[OperationContract]
		HashSet<Guid> FetchClientRecordIDs(Guid deploymentId);
		
		[OperationContract]
		void DisposePlatformDummyTimer();
		
		/// <summary>
		/// Takes the G4Platform CommonEntityBase, not the G4Client one used elsewhere in this
		/// contract.
		/// </summary>
		[OperationContract]
		bool SavePlatformEntity(SyteVio.G4Platform.DAL.EntityClasses.CommonEntityBase platformEntity);

		[NetDataContract]
		[OperationContract]
		int GetRecordCount(Guid objectId);
		
		[NetDataContract]
		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.ObjectEntity GetObjectEntity(Guid objectId);
		
		/// <summary>
		/// Looks up by a profile id plus a string reserved name instead of an object Guid.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DBManager.ObjectData GetObjectDataByNameWithFields(Guid profileId, string reservedName);

		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.EntityClasses.ObjectEntity GetObjectEntityByName(string objTableName);

		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.EntityClasses.FieldEntity GetFieldEntityByTableNameAndUniqueKey(string objTableName, string uniqueKeyName);

		/// <summary>
		/// Add and update of a custom object return SaveDataResult, while DeleteCustObject returns
		/// a plain bool.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DBManager.DataDefinition.SaveDataResult AddCustObject(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity obj);

		[NetDataContract]
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.SaveDataResult UpdateCustObject(SyteVio.G4Client.DAL.EntityClasses.ObjectEntity obj);

		[OperationContract]
		[NetDataContract]
		bool DeleteCustObject(System.Guid objectId);

		[OperationContract]
		bool IsObjectTableNameUnique(System.Guid objectId, string tableName);

		/// <summary>
		/// maxSelectedItems and displayColumns are plain ints, so the contract does not restrict
		/// their ranges.
		/// </summary>
		[OperationContract]
		bool CreateMultiLookupField(Guid baseObjectId, Guid lookupObjectId, Guid lookupDisplayFieldId, string serviceCodeName, bool addToPageLayout,
			int maxSelectedItems, int displayColumns);
			
		[OperationContract]
		bool DeleteMultiLookupField(Guid baseObjectId, Guid lookupObjectId);

		[NetDataContract]
		[OperationContract]
		bool AddCustomField(string tableName, SyteVio.G4Client.DAL.EntityClasses.FieldEntity field);

		/// <summary>
		/// orgColName is passed next to the new FieldEntity, so the server receives both the column
		/// name before the change and the updated field.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool UpdateCustomField(string tableName, string orgColName, SyteVio.G4Client.DAL.EntityClasses.FieldEntity field);

		[OperationContract]
		[NetDataContract]
		int GetNextSequenceNumber(System.Guid FieldId);

		/// <summary>
		/// Deletions travel as separate collections beside the item being saved. The same pattern
		/// recurs in the button, menu, filter, view, workflow, profile, report and dashboard save
		/// operations.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool UpdateCustomFieldWithSharingRule(string tableName, string orgColName, 
		SyteVio.G4Client.DAL.EntityClasses.FieldEntity field, 
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.SharingRuleEntity> sharingRuleToBeDeleted, 
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.SharingRuleProfileEntity> sharingRuleProfileToBeDeleted);

		/// <summary>
		/// keepData is the only flag here, and the source field is referred to by Guid rather than
		/// by name.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool ChangeCustomField(string tableName, Guid sourceFieldId, SyteVio.G4Client.DAL.EntityClasses.FieldEntity field, bool keepData);

		/// <summary>
		/// Needs the table name, field id and object id together.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		bool DeleteCustomField(string tableName, System.Guid fieldId, System.Guid objectId);
		
		[NetDataContract]
		[OperationContract]
		bool IsFieldWithNullValue(string tableName, string fieldName);
		
		[NetDataContract]
		[OperationContract]
		bool IsReportGroupingField(Guid fieldId);
		
		[OperationContract]
		[NetDataContract]
		bool IsFieldPartOfFieldMapping(Guid fieldId);
		
		[OperationContract]
		[NetDataContract]
		bool IsFieldMappedToARequiredField(Guid fieldId);

		[NetDataContract]
		[OperationContract]
		bool AddCustomButtonData(SyteVio.G4Client.DAL.EntityClasses.ButtonEntity customButton);

		/// <summary>
		/// Three separate collections of function, function-value and field-trigger entities are
		/// sent for deletion alongside the button.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool UpdateCustomButton(SyteVio.G4Client.DAL.EntityClasses.ButtonEntity customButton, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ButtonFunctionEntity> buttonFunctionsToBeDeleted, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ButtonFunctionValueEntity> buttonFunctionValueToBeDeleted, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldTriggerFunctionEntity> fieldTriggerFunctionsToBeDeleted);

		/// <summary>
		/// Returns the saved MenuEntity, while DeleteGlobalMenu returns only a bool.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.MenuEntity SaveGlobalMenu(SyteVio.G4Client.DAL.EntityClasses.MenuEntity Menu, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.MenuActionEntity> _DeletedMenuActions);
		
		[OperationContract]
		[NetDataContract]
		bool DeleteGlobalMenu(SyteVio.G4Client.DAL.EntityClasses.MenuEntity Menu);

		[NetDataContract]
		[OperationContract]
		bool DeleteCustomButton(System.Guid customButtonId);

		[OperationContract]
		[NetDataContract]
		bool AddFieldDependency(SyteVio.G4Client.DAL.EntityClasses.FieldDependencyEntity fieldDependency);

		[OperationContract]
		[NetDataContract]
		bool UpdateFieldDependency(SyteVio.G4Client.DAL.EntityClasses.FieldDependencyEntity fieldDependency);

		[OperationContract]
		[NetDataContract]
		bool DeleteFieldDependency(System.Guid fieldDependencyId);

		[NetDataContract]
		[OperationContract]
		bool AddTemplateData(SyteVio.G4Client.DAL.EntityClasses.TemplateEntity template); 

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.TemplateEntity> GetTemplatesCacheData(Guid objectId);

		/// <summary>
		/// DeleteTemplate and DeleteTemplateValueTags share the same two arguments, a template id
		/// and the isGeneralEntity flag.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool DeleteTemplate(System.Guid templateId, bool isGeneralEntity);

		[OperationContract]
		[NetDataContract]
		bool DeleteTemplateValueTags(System.Guid templateId, bool isGeneralEntity);

		/// <summary>
		/// Two CommonEntityBase records travel with the template id, the trigger record and the
		/// current record. Both must be serializable entity instances.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.TemplatedRecordResult GetNewTemplatedRecord(System.Guid templateId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase triggerRecord, 
                                                            SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase currentRecord);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ButtonEntity> GetCustomButtonsCacheData(Guid objectId);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ComponentEntity> FetchAvailableComponents(Guid profileId);

		[OperationContract]
		bool SaveComponentData(SyteVio.G4Client.DAL.EntityClasses.ComponentEntity component);
                                             
		[OperationContract]
		bool SaveHomePage(SyteVio.G4Client.DAL.EntityClasses.HomePageEntity homePage, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity> componentsToDelete);

		/// <summary>
		/// SQL is passed as plain text strings. The Platform pair mirrors the ExecuteSQL pair in
		/// shape.
		/// </summary>
		[OperationContract]
		System.Data.DataTable ExecuteSQLPlatform(string sql);

		/// <summary>
		/// The NonQuery forms return void. Unlike ADO.NET's ExecuteNonQuery, no affected-row count
		/// comes back.
		/// </summary>
		[OperationContract]
		void ExecuteSQLPlatformNonQuery(string sql);

		[OperationContract]
		System.Data.DataTable ExecuteSQL(string sql);

		[OperationContract]
		void ExecuteSQLNonQuery(string sql);
		
		/// <summary>
		/// pageNumber and pageSize are plain ints, so the contract does not restrict their ranges.
		/// </summary>
		[OperationContract]
		System.Data.DataTable ExecuteSQLWithPaging(string sql, int pageNumber, int pageSize);
		
		/// <summary>
		/// Returns a DataSet built from a single filterCriteria string with per-object and
		/// per-record caps plus paging values.
		/// </summary>
		[OperationContract]
		System.Data.DataSet ExecuteSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage);

		/// <summary>
		/// Same as ExecuteSearch with an extra list of scanObjects.
		/// </summary>
		[OperationContract]
		System.Data.DataSet ExecutePScanSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage, System.Collections.Generic.List<string> scanObjects);

		/// <summary>
		/// Replaces the single filter string with a list of criteria and keeps the scanObjects
		/// list.
		/// </summary>
		[OperationContract]
		System.Data.DataSet ExecuteMultiCriteriaSearch(bool enablePaging, System.Collections.Generic.List<string> filterCriterias, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage, System.Collections.Generic.List<string> scanObjects);

		[OperationContract]
		System.Data.DataTable GetIndexedTables();
		
		/// <summary>
		/// Returns a dictionary from string to IEntityCollection2, so several collections come back
		/// in one reply.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		Dictionary<string, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetParentAppObjectLists(Guid objectId, Guid recordValue);
			
		/// <summary>
		/// Both time-span bounds are DateTime, so the time-zone behaviour noted for
		/// GetSQLServerDate applies to start and end.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> GetEventsWithinATimeSpan(Guid objectId, Guid eventObjectId, Guid OwnerID, 
                                                                               DateTime start, DateTime end);
                                                                               
		/// <summary>
		/// Picks events by a resource field code name and a resource record id instead of an owner
		/// id.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> GetEventsWithinATimeSpanByResource(Guid objectId, Guid eventObjectId, 
															string resourceFieldCodeName, Guid resourceRecordId, DateTime start, DateTime end);

		[NetDataContract]
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> GetTasksWithinATimeSpan(Guid objectId, Guid taskObjectId, Guid OwnerID, 
                                                                               DateTime start, DateTime end);

		/// <summary>
		/// GetReminders and GetDeletedOccurences take the same Collection of record Guids.
		/// </summary>
		[OperationContract]
		[NetDataContract]
        EntityCollection<ReminderEntity> GetReminders(System.Collections.ObjectModel.Collection<System.Guid> recordIds);

		[NetDataContract]
		[OperationContract]
		EntityCollection<DeleteOccurrenceEntity> GetDeletedOccurences(System.Collections.ObjectModel.Collection<System.Guid> recordIds);

		/// <summary>
		/// Takes a single modifiedDate instead of a start and end pair.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> GetUpdatedAddedEventsSince(Guid objectId, Guid eventObjectId, Guid OwnerID,
                                                                               DateTime modifiedDate);

		/// <summary>
		/// Carries the record plus address saves, address deletes, add-in functions to run and
		/// DataToSave items in one call. The updated record is returned as IEntity2.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 SaveObjectRecord(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 record, 
			                            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.AddressEntity> addressesToBeSaved,
			                            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.AddressEntity> addressesToBeDeleted,
			                            System.Collections.Generic.List<SyteVio.G4Client.DBManager.DataDefinition.AddInFunction> functionsToRun,
			                            Collection<SyteVio.G4Client.DBManager.DataDefinition.DataToSave> dataChange);

		/// <summary>
		/// The single-record overload is named DeleteObjectRecordIEntity2 and the collection
		/// overload DeleteObjectRecordIEntityCollection2. Only the collection form takes add-in
		/// functions to run. Both return a string, not a bool.
		/// </summary>
		[NetDataContract]
		[OperationContract(Name="DeleteObjectRecordIEntity2")]
		string DeleteObjectRecord(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 record);

		[OperationContract(Name = "DeleteObjectRecordIEntityCollection2")]
		[NetDataContract]
		string DeleteObjectRecord(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 record, 
		System.Collections.Generic.List<SyteVio.G4Client.DBManager.DataDefinition.AddInFunction> functionsToRun);

		/// <summary>
		/// fieldValue is typed object, so its runtime type must be one the serializer can write,
		/// such as a string, number or Guid.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> GetObjectRecords(string tableName, string fieldName, object fieldValue);
		
		[OperationContract]
		[NetDataContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> GetObjectRecordsById(string tableName, List<Guid> recordIds);

		[NetDataContract]
		[OperationContract]
		bool HasChildObjectsWithRecords(Guid RecordID, Guid ObjectID);

		/// <summary>
		/// The suffix on each RunVirtualCodeOnServer name equals that overload's parameter count,
		/// counting out parameters. This one has 3; parameter makes 4; outputResults makes 5;
		/// batchAwareServerAddin makes 6.
		/// </summary>
		[NetDataContract]
		[OperationContract(Name="RunVirtualCodeOnServer3")]
		bool RunVirtualCodeOnServer(List<SyteVio.G4Client.DBManager.DataDefinition.AddInFunction> addinFuctions, List<Guid> SelectedRecordsId, Guid ObjectId);
		
		[NetDataContract]
		[OperationContract(Name="RunVirtualCodeOnServer4")]
		bool RunVirtualCodeOnServer(List<SyteVio.G4Client.DBManager.DataDefinition.AddInFunction> addinFuctions, List<Guid> SelectedRecordsId, Guid ObjectId, object parameter);

		/// <summary>
		/// Out parameters come back in the reply message, so outputResults is set only when the
		/// call returns. As an object it must have a runtime type the serializer can write.
		/// </summary>
		[NetDataContract]
		[OperationContract(Name="RunVirtualCodeOnServer5")]
		bool RunVirtualCodeOnServer(List<SyteVio.G4Client.DBManager.DataDefinition.AddInFunction> addinFuctions, List<Guid> SelectedRecordsId, Guid ObjectId, object parameter, out object outputResults);
		
		[NetDataContract]
		[OperationContract(Name="RunVirtualCodeOnServer6")]
		bool RunVirtualCodeOnServer(List<SyteVio.G4Client.DBManager.DataDefinition.AddInFunction> addinFuctions, List<Guid> SelectedRecordsId, Guid ObjectId, object parameter, bool batchAwareServerAddin, out object outputResults);

		/// <summary>
		/// message is an out string returned alongside the collection. Both CheckRecordsToDelete
		/// and CheckAllRecordsToDelete use this pattern and lack NetDataContract.
		/// </summary>
		[OperationContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CheckRecordsToDelete(string tableName, List<Guid> idsToDelete, out string message);

		[OperationContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CheckAllRecordsToDelete(string tableName, out string message);

		/// <summary>
		/// Returns an untyped object array, so callers must know the element types by convention.
		/// </summary>
		[OperationContract]
		System.Object[] GetClosestBookedEvents(System.Guid recordId, System.Guid objectId);

		[OperationContract]
		bool CheckUserPermission(System.Guid profileId, System.Guid userId, string tableName);

		/// <summary>
		/// Takes a whole UserEntity, not just a user id, along with location, profile and table
		/// name.
		/// </summary>
		[OperationContract]
		bool CheckOwnerPermission(UserEntity owner, Guid locationId, Guid profileId, string tableName);
		
		/// <summary>
		/// sectionShapes is an array of collections rather than a single collection. Form tabs, tab
		/// fields and buttons to delete each get their own collection.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		bool SaveFormLayout(SyteVio.G4Client.DAL.EntityClasses.FormEntity form, 
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 sections,
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2[] sectionShapes,
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 delFormObjectTabs,
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 delTabFields,
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 delFormButtons);

		[OperationContract]
		[NetDataContract]
		List<KeyValuePair<string, string>> GetImageList();

		[OperationContract]
		[NetDataContract]
		List<KeyValuePair<string, string>> GetImageListFromAzure(string blobPath);

		/// <summary>
		/// The image goes up as a byte array with its file name, and the result is a string.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		string SaveImageFile(byte[] FileImage, string fileName);

		/// <summary>
		/// Returns void; a failed upload surfaces only as a fault.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		void UploadImageFileToAzure(Collection<SyteVio.G4Client.DBManager.DataDefinition.DataToSave> extraDataToSave);

		[NetDataContract]
		[OperationContract]
		bool SameNameFoundOnServer(string fileName);

		/// <summary>
		/// profileForms travels with the object and form ids in the same request.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool DeleteFormlayout(Guid objectId, Guid formId, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ProfileFormEntity> profileForms);

		[OperationContract]
		EntityCollection<ObjectEntity> GetObjectList();

		[OperationContract]
		FrameworkCacheData GetFrameworkCacheData(Guid profileId);

		/// <summary>
		/// GetObjectDataById has five overloads: WithRelatedObjects, WithOrWithoutRelatedObjects,
		/// ByACollectionOfIdsWithOrWithoutRelatedObjects, GetObjectDataById itself and WithDBName.
		/// The three collection-returning forms take a cachedObjects collection of Guids.
		/// </summary>
		[OperationContract(Name="GetObjectDataByIdWithRelatedObjects")]
		System.Collections.ObjectModel.Collection<SyteVio.G4Client.DBManager.ObjectData> GetObjectDataById(Guid profileId, Guid objectId, System.Collections.ObjectModel.Collection<System.Guid> cachedObjects);
		
		[OperationContract(Name="GetObjectDataByIdWithOrWithoutRelatedObjects")]
		System.Collections.ObjectModel.Collection<SyteVio.G4Client.DBManager.ObjectData> GetObjectDataById(Guid profileId, Guid objectId, System.Collections.ObjectModel.Collection<System.Guid> cachedObjects, bool fetchRelatedObjects);

		/// <summary>
		/// The only overload that takes a collection of object ids rather than a single id.
		/// </summary>
		[OperationContract(Name="GetObjectDataByACollectionOfIdsWithOrWithoutRelatedObjects")]
		System.Collections.ObjectModel.Collection<SyteVio.G4Client.DBManager.ObjectData> GetObjectDataById(Guid profileId, 
		System.Collections.ObjectModel.Collection<System.Guid> objectIds, System.Collections.ObjectModel.Collection<System.Guid> cachedObjects, bool fetchRelatedObjects);

		/// <summary>
		/// Returns a single ObjectData rather than a collection.
		/// </summary>
		[OperationContract(Name="GetObjectDataById")]
		SyteVio.G4Client.DBManager.ObjectData GetObjectDataById(Guid profileId, Guid objectId);
		

		[OperationContract(Name="GetObjectDataByIdWithDBName")]
		SyteVio.G4Client.DBManager.ObjectData GetObjectDataById(Guid profileId, Guid objectId, string dbName);

		[OperationContract]
		System.Guid GetFirstRecordID(Guid objectId);

		/// <summary>
		/// fieldsToFetch maps each Guid key to a list of field names. fetchAddresses is a separate
		/// flag.
		/// </summary>
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.CustomObjectAppData GetCustomObjectAppData(System.Guid objectId, System.Guid recordId,
			Dictionary<Guid, List<string>> fieldsToFetch, bool fetchAddresses);

		[OperationContract]
		SyteVio.G4Client.DBManager.FilterAndView.AddEditFilterData FetchFilterData(System.Guid filterId, System.Guid objectId);

		/// <summary>
		/// Filter fields and filter profiles to delete travel beside the FilterEntity, and viewText
		/// is a plain string.
		/// </summary>
		[OperationContract]
		bool SaveFilterData(SyteVio.G4Client.DAL.EntityClasses.FilterEntity filterEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterFieldEntity>	filterFieldsToBeDeleted, 
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterProfileEntity> filterProfilesToBeDelete, string viewText);

		[OperationContract]
		System.Data.DataTable ExecuteView(SyteVio.G4Client.DBManager.FilterAndView.SqlSelect sqlSelect);

		/// <summary>
		/// Takes the same SqlSelect as ExecuteView plus a string where clause and lastRecordCount,
		/// and answers with a bool.
		/// </summary>
		[OperationContract]
		bool ViewRecordsChanged(SyteVio.G4Client.DBManager.FilterAndView.SqlSelect sqlSelect, string additionalWhereClause, int lastRecordCount);
		
		/// <summary>
		/// Carries both views to delete and views to save together with the filter entity.
		/// </summary>
		[OperationContract]
		bool DeleteFilterEntity(SyteVio.G4Client.DAL.EntityClasses.FilterEntity filterEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ViewEntity> viewsToBeDeleted, 
			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ViewEntity> viewsToBeSaved);

		/// <summary>
		/// GetViewPage has four overloads. Two locate the page by int pageNumber and two by a Guid
		/// recordId; each pair has a form with and without a sort field name and ListSortDirection.
		/// </summary>
		[OperationContract(Name="GetViewPage")]
		PagingFetcherResult GetViewPage(SyteVio.G4Client.DBManager.FilterAndView.SqlSelect sqlSelect, int rowsPerPage, int pageNumber);
		
		/// <summary>
		/// Swaps pageNumber for a recordId.
		/// </summary>
		[OperationContract(Name = "GetViewPageWithRecordId")]
		PagingFetcherResult GetViewPage(SyteVio.G4Client.DBManager.FilterAndView.SqlSelect sqlSelect, int rowsPerPage, System.Guid recordId);

		[OperationContract(Name = "GetViewPageWithSorting")]
		PagingFetcherResult GetViewPage(SyteVio.G4Client.DBManager.FilterAndView.SqlSelect sqlSelect, int rowsPerPage, int pageNumber, string fieldName, System.ComponentModel.ListSortDirection direction);

		[OperationContract(Name = "GetViewPageWithSortingByRecordId")]
		PagingFetcherResult GetViewPage(SyteVio.G4Client.DBManager.FilterAndView.SqlSelect sqlSelect, int rowsPerPage, System.Guid recordId, string fieldName, System.ComponentModel.ListSortDirection direction);
		
		
		[OperationContract]
		PagingFetcherResult FetchViewPagingData(SyteVio.G4Client.DBManager.PagingFetcherBase fetcher);

		[OperationContract]
		System.Collections.Generic.Dictionary<Guid, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterEntity>> FetchAllFilters();

		[OperationContract]
		string GetCodeNameFromName(string filterName);

		[OperationContract]
		int GetNumberOfMatches(System.Guid filterId);

		/// <summary>
		/// AddNewView and UpdateView return SaveViewErros rather than a bool; DeleteView returns a
		/// bool.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		SaveViewErros AddNewView(SyteVio.G4Client.DAL.EntityClasses.ViewEntity viewEntity);
		
		[OperationContract]
		[NetDataContract]
		SaveViewErros UpdateView(SyteVio.G4Client.DAL.EntityClasses.ViewEntity viewEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ViewFieldEntity>	viewFieldsToBeDeleted, 
			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ViewProfileEntity> viewProfilesToBeDelete,
		    SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterFieldEntity> filterFieldsToBeDeleted,
		    SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldParentInfoEntity> fieldParentInfosToDelete);

		[OperationContract]
		[NetDataContract]
		bool DeleteView(SyteVio.G4Client.DAL.EntityClasses.ViewEntity viewEntity);

		[NetDataContract]
		[OperationContract]
		int FetchCountOfViewsUseFilter(System.Guid filterId);

		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ViewEntity> FetchLogOnUserViewsAndSharedViews(Guid objectId);

		[OperationContract]
		System.Collections.Generic.List<System.Guid> FetchLogOnUserViewIDs(System.Guid objectID);

		[NetDataContract]
		[OperationContract]
		System.Collections.ObjectModel.Collection<SyteVio.G4Client.DBManager.FilterAndView.ObjectParentRelation> GetObjectParentRelations(Guid primaryObjectId, bool isForMailMerge);

		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> GetObjectsContainingFieldType(CustFieldType fieldType);

		/// <summary>
		/// Regions to save, locations to save and regions to delete travel together. The result is
		/// a region collection.
		/// </summary>
		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RegionEntity> SaveRegions(
			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RegionEntity> regionsToSave, 
			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.LocationEntity> locationsToSave,
			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RegionEntity> regionsToDelete);

		[OperationContract]
		bool SaveUserSelectedLocations(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.UserLocationEntity> userLocations);
		
		[OperationContract]
		bool UpdateLocation(SyteVio.G4Client.DAL.EntityClasses.LocationEntity locationEntity, SyteVio.G4Client.DAL.EntityClasses.AddressEntity addressEntity);

		/// <summary>
		/// logOnUserId and isGlobalAdmin are passed by the caller along with the location and
		/// address.
		/// </summary>
		[OperationContract]
		bool AddNewLocation(SyteVio.G4Client.DAL.EntityClasses.LocationEntity locationEntity, SyteVio.G4Client.DAL.EntityClasses.AddressEntity addressEntity, Guid logOnUserId, bool isGlobalAdmin);
		
		[OperationContract]
		bool DeleteLocation(System.Guid locationId);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RegionEntity> FetchAllRegions();

		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.WorkFlowEntity FetchWorkFlowEntity(Guid workFlowID, bool isForProcess);

		/// <summary>
		/// Start and stop are separate contract operations. Start answers with a bool; stop returns
		/// nothing.
		/// </summary>
		[OperationContract]
		bool StartProcessWorkFlows();

		[OperationContract]
		void StopProcessWorkFlows();

		/// <summary>
		/// Without OperationContract this method is not part of the service contract. Remote
		/// clients can't reach it through a proxy, but every implementing class must still provide
		/// it.
		/// </summary>
		bool isScheduledWorkflowRunning();

		[OperationContract]
		bool IsWorkFlowUsedByCustomButton(Guid workFlowID);

		/// <summary>
		/// Four delete collections, for rules, filter fields, actions and advanced filter fields,
		/// accompany the workflow entity.
		/// </summary>
		[OperationContract]
		bool SaveWorkFlow(SyteVio.G4Client.DAL.EntityClasses.WorkFlowEntity workFlowEntity, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RuleEntity> ruleCollectionToBeDeleted,
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterFieldEntity> filterFieldCollectionToBeDeleted,
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ActionEntity> actionCollectionToBeDelete,
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterFieldEntity> advancedFilterFieldCollectionToBeDeleted);

		[OperationContract]
		bool DeleteWorkFlowEntity(SyteVio.G4Client.DAL.EntityClasses.WorkFlowEntity workFlowEntity);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.WorkFlowEntity> GetAllWorkFlows();

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.WorkFlowEntity> GetObjectCustomButtonWorkflows(Guid objectId);

		/// <summary>
		/// Despite the Is prefix it takes a bool and returns void.
		/// </summary>
		[OperationContract]
		void IsWorkFlowEnabled(bool isEnabled);

		[OperationContract]
		bool RunWorkFlow(System.Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity);

        /// <summary>
        /// Returns an IEntity2, unlike RunWorkFlow's bool. The next two variants return a List of
        /// object.
        /// </summary>
        [OperationContract]
        SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 RunWorkflowSynchronous(System.Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity);

		/// <summary>
		/// Every element of a List of object must have a runtime type the serializer can write.
		/// </summary>
		[OperationContract]
		List<object> RunWorkflowSynchronousWithClientInfo(System.Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity);
		
		[OperationContract]
		List<object> RunWorkflowSynchronousWithClientInfoUsingGuidListForAttendMeMA(System.Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity, System.Collections.Generic.List<BookEventData> eventDataList);
		
		/// <summary>
		/// Combines a collection fetch, described by a collection and a filter bucket, with a
		/// workflow id, an entity and a scanCodeName in one call.
		/// </summary>
		[OperationContract]
		List<object> FetchPerfectScanIDLocationWorkflow(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, 
		SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter, System.Guid WorkflowId, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase entity, string scanCodeName);

		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.BusinessProcessEntity SaveBusinessProcess(SyteVio.G4Client.DAL.EntityClasses.BusinessProcessEntity businessProcess);

		/// <summary>
		/// User ids go in as strings but come back as Guid keys.
		/// </summary>
		[OperationContract]
		Dictionary<Guid, DateTime> FetchUserLastLogOns(Collection<string> userIds);

		[OperationContract]
		bool IsUserLoggedIn(Guid userId);

		[OperationContract]
		void resetAccessLog(Guid userID);

		/// <summary>
		/// LogOn, LogOnPM2, LogOnDefineCacheUser and its IsPM2 overload share the same first seven
		/// parameters in the same order, with extra parameters appended after them. LogOnPM2 adds
		/// only a nullable organizationID.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		LogOnInfo LogOnPM2(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline, System.Guid? organizationID);

		[NetDataContract]
		[OperationContract]
		LogOnInfo LogOn(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline);

		/// <summary>
		/// This overload keeps the default wire name LogOnDefineCacheUser. The one further down is
		/// named LogOnDefineCacheUserIsPM2.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		LogOnInfo LogOnDefineCacheUser(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, System.Version version, bool isOffline, bool notAddCacheUser);

		/// <summary>
		/// Takes organizationId, prevSessionId and isOffline after version. It has no
		/// onlyUseUserName flag, unlike LogOn.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		LogOnInfo OrganizationLogOn(string username, string password, string ipAddress, int triedTimes, System.Version version, System.Guid organizationId, string prevSessionId, bool isOffline);
		
		/// <summary>
		/// SystemLogOn keeps its default wire name. The overload with a sessionTimeout int is named
		/// SystemLogOnWithTimeout.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string ipAddress, int triedTimes, System.Guid orgNum, System.Version version);

		[NetDataContract]
		[OperationContract(Name = "SystemLogOnWithTimeout")]
		LogOnInfo SystemLogOn(string username, string orgPassword, string systemPassword, string ipAddress, int triedTimes, System.Guid orgNum, System.Version version, int sessionTimeout);

		/// <summary>
		/// ignoreExpired is the extra flag, and the organization is a Guid named orgID.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		LogOnInfo SystemLogOnIgnoreExpired(string username, string orgPassword, string systemPassword, string ipAddress, int triedTimes, Guid orgID, System.Version version, bool ignoreExpired);

		/// <summary>
		/// orgID is an int here, while the other system log-on operations take a Guid.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		LogOnInfo SystemLogOnForPublic(int orgID, string systemPassword);

		/// <summary>
		/// The organization's database server and database names travel as strings.
		/// isTemporaryPassword is the last flag.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		LogOnInfo WebLogOn(System.Guid organizationId, string orgDatabaseServerName, string orgDatabaseName, string username, string password, 
		string ipAddress, int triedTimes, bool isTemporaryPassword);

		[OperationContract]
		LogOnInfo FetchWebLogOnCache();

		[OperationContract]
		LogOnUserInfo FetchLogOnUserInfo();

		[OperationContract]
		LogOnInfo FetchLogOnInfo();		
		
		/// <summary>
		/// LogOff has two overloads, named LogOffSimple and LogOffKeepCacheUser, so neither keeps
		/// the default wire name LogOff.
		/// </summary>
		[OperationContract(Name = "LogOffSimple")]
		void LogOff();

		[OperationContract(Name = "LogOffKeepCacheUser")]
		void LogOff(bool keepCacheUser);
		
		[OperationContract]
		void LogOffKeepOrgData();
		
		[OperationContract]
		void TimeOutLogOff(System.Guid userId);
		
		[OperationContract]
		System.Data.DataTable FetchLocationSummary(Guid locationId);
		
		/// <summary>
		/// Takes a dictionary of string field values plus SignupOptions and returns a SignupResult.
		/// </summary>
		[OperationContract]
		SignupResult SignUp(System.Collections.Generic.Dictionary<string, string> fieldValues, SignupOptions options);

		/// <summary>
		/// locationID and referralUserID are nullable, so callers can pass null for either.
		/// </summary>
		[OperationContract]
		SignupResult LinkUserToOrg(Guid userID, Guid organizationID, Guid? locationID, Guid? referralUserID);

		[OperationContract]
		void SetupCreditAccount(Guid userID, Guid organizationID, Guid? referralUserID, bool addSignupCredits);

		/// <summary>
		/// The result pairs a ResponseCode with a string.
		/// </summary>
		[OperationContract]
		System.Collections.Generic.KeyValuePair<SyteVio.G4Client.G4Shared.DataDefinition.ResponseCode, string> CreateMemberAccount(System.Guid primaryObjectId, 
		System.Guid primaryRecordId, System.Guid profileIdToAssign);
		
		[OperationContract]
		AddEditUserData FetchUserData(System.Guid userId);

		/// <summary>
		/// sendPassword is a flag, and user profiles and user members to delete travel as separate
		/// collections.
		/// </summary>
		[OperationContract]
		bool UpdateUser(UserEntity userEntity, EntityCollection<UserProfileEntity> userProfilesToDelete, 
			EntityCollection<UserMemberEntity> userMembersToDelete, bool sendPassword);
		
		[OperationContract]
		void UpdateUserPasswordOnPlatform(string newPassword, string oldPassword, Guid userId);
		

		/// <summary>
		/// deleteProfileAccessTime is a flag rather than a collection, unlike the date and IP
		/// deletions beside it.
		/// </summary>
		[OperationContract]
		bool UpdateProfile(ProfileEntity profile, EntityCollection<ProfileFormEntity> profileFormToBeDeleted, 
		EntityCollection<ProfileAccessDateEntity> profileAccessDatesToBeDeleted, EntityCollection<ProfileAccessIPEntity> profileAccessIPsToBeDeleted, 
			bool deleteProfileAccessTime);
		
		[OperationContract]
		bool CanAddMoreUsers(Guid locationId, int numberOfUsersToAdd);
		
		/// <summary>
		/// referralUserID is nullable, and the flags generatePassword and addSignupCredits follow
		/// the user entity.
		/// </summary>
		[OperationContract]
		bool AddNewUser(UserEntity userEntity, bool generatePassword, Guid? referralUserID, bool addSignupCredits);
		
		[OperationContract]
		AddEditUserData CloneUser(System.Guid userId, System.Guid locationId);

		/// <summary>
		/// userId is nullable, while FetchAllEffectivePermissions requires one. profiles is an
		/// IList of strings.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.PermissionEntity> FetchEffectivePermissions(Guid? userId, IList<string> profiles, Guid regionOrLocationId, bool isForLocation);

		[OperationContract]
		[NetDataContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.PermissionEntity> FetchAllEffectivePermissions(Guid userId);
		
		[OperationContract]
		AddEditProfileData FetchProfileData(Guid profileId);
		
		[OperationContract]
		EntityCollection<ProfileEntity> FetchProfiles(Guid regionOrLocationId, bool isForLocation);
		
		[OperationContract]
		EntityCollection<UserProfileEntity> FetchUserProfiles(Guid profileId, Guid locationId);
		
		[OperationContract]
		EntityCollection<UserProfileEntity> FetchAllUserProfiles();
		
		[OperationContract]
		bool AddNewProfile(ProfileEntity profile);
		
		/// <summary>
		/// Takes user profiles both to save and to delete together with the profile being deleted.
		/// </summary>
		[OperationContract]
		bool DeleteProfile(ProfileEntity profileEntity, EntityCollection<UserProfileEntity> userProfileToSave, EntityCollection<UserProfileEntity> userProfileToDelete);
		
		[OperationContract]
		bool SendPassword(string username, Guid senderId);

		[OperationContract]
		bool SendTemporaryPassword(string username, Guid senderId);
		
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.RoleEntity> FetchAllRoles();
		
		/// <summary>
		/// RoleChangedTime is passed in, and GetRoleChanedTime and SetRoleChanedTime read and write
		/// a DateTime. The time-zone behaviour of DateTime noted earlier applies.
		/// </summary>
		[OperationContract]
		SyteVio.G4Client.DBManager.DataDefinition.SaveDataResult SaveRoles(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RoleEntity> roles, 
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RoleEntity> rolesToDelete, System.DateTime RoleChangedTime);
		
		[OperationContract]
		System.DateTime GetRoleChanedTime();
		
		[OperationContract]
		System.Guid GetSystemUserID();

		[OperationContract]
		System.DateTime SetRoleChanedTime(System.DateTime dt);
		
		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.ProfileEntity GetGlobalAdminProfileForAUser(UserEntity user);

		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.UserEntity RegeneratePasswordForGivenUserNameAndReturnEntity(string Username);

		[OperationContract]
		string GetSecurityQuestionSettingBeforeLogin(string Username);
				
		[OperationContract]
		UserServiceCacheData FetchUserServiceCacheData();

		[OperationContract]
		EntityCollection<UserEntity> FetchAllUsersInfo();

		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.UserEntity FetchUserAndUserProfiles(Guid userId);
		
		[OperationContract]
		EntityCollection<PermissionTypeEntity> FetchAllPermissionTypes();

		[OperationContract]
		EntityCollection<ServiceEntity> FetchAllServices();

		[OperationContract]
		EntityCollection<SkinEntity> FetchAllSkins();

		[OperationContract]
		EntityCollection<ThemeEntity> FetchAllThemes();

		[OperationContract]
		System.Guid GetPrimaryLocationId();

		[OperationContract]
		SyteVio.G4Client.DAL.EntityClasses.UserEntity FetchUserEntity(Guid userId);

		/// <summary>
		/// Returns the G4Platform UserEntity rather than the G4Client one.
		/// </summary>
		[OperationContract]
		SyteVio.G4Platform.DAL.EntityClasses.UserEntity FetchUserFromPlatform(Guid userID);
		
		[OperationContract]
		bool IsAdminOfLocation(UserEntity user, Guid locationId);
		
		/// <summary>
		/// Dummy, GCCollect and ConcurrentTest take at most one int and carry no entity data.
		/// </summary>
		[OperationContract]
		System.Int32 Dummy();
		
		[OperationContract]
		void GCCollect();
		
		[OperationContract]
		System.Int32 ConcurrentTest(System.Int32 seconds);

		/// <summary>
		/// A bool with no arguments.
		/// </summary>
		[OperationContract]
		bool IsInstallServiceInProcess();
		
		/// <summary>
		/// The logout-request operations mostly take a user Guid. HandlingLogoutRequest takes
		/// nothing, and DenyLogoutRequest takes the current IP as a string.
		/// </summary>
		[OperationContract]
		void HandlingLogoutRequest();
		
		[OperationContract]
		bool IsUserHandlingLogoutRequest(System.Guid userId);
		
		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.RequestLogoutResult GetLogoutRequestResult(System.Guid userId);
		
		[OperationContract]
		bool DenyLogoutRequest(string currentIP);
		
		[OperationContract]
		void RequestUserLogout(System.Guid userId);
		
		[OperationContract]
		void CancelRequestUserLogout(System.Guid userId);
		
		[OperationContract]
		void ForceUserLogout(System.Guid userId);
		
		[OperationContract]
		void CancelForceUserLogout(System.Guid userId);

		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.SMTPAccountEntity> GetSMTPAccountsforLogOnUser();

		/// <summary>
		/// Takes both the folder to delete and a replacement folder id.
		/// </summary>
		[OperationContract]
		bool DeleteReportFolder(Guid reportFolderId, Guid replacementFolderId);
		
		/// <summary>
		/// GetAllReportFolders has three overloads. This one keeps the default name; the others are
		/// GetAllReportFoldersPrefetch and GetAllReportFoldersIncludePlugins, each appending one
		/// flag.
		/// </summary>
		[OperationContract]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FolderEntity> GetAllReportFolders(Guid userId);

		[OperationContract(Name = "GetAllReportFoldersPrefetch")]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FolderEntity> GetAllReportFolders(Guid userId, bool prefetchAll);

		[OperationContract(Name = "GetAllReportFoldersIncludePlugins")]
		EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FolderEntity> GetAllReportFolders(Guid userId, bool prefetchAll, bool includePlugins);

		/// <summary>
		/// The report operations return a DataSet, or a DataSet array for the WithChart, matrix and
		/// home-page variants. Each table inside needs a TableName to serialize.
		/// </summary>
		[OperationContract]
		System.Data.DataSet RunSavedReport(System.Guid reportId, System.Guid recordId);

		[OperationContract]
		DataSet RunSavedReportChart(Guid reportId, Guid recordId, FilterEntity filter, int groupDatesBy);

		[OperationContract]
		DataSet RunReport(ReportEntity report, System.Guid recordId);

		/// <summary>
		/// The Quick variants take a primary object id, an int reportType, a prompt record id,
		/// ReportParameterInfo, a filter name and a useLocationFilter flag. They do not take a
		/// ReportEntity.
		/// </summary>
		[OperationContract]
		DataSet RunReportQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter);

		[OperationContract]
		DataSet RunReportChart(System.Guid reportId, Guid recordId);

		[OperationContract]
		DataSet RunReportChartQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter);
		
		[OperationContract]
		DataSet[] RunReportWithChart(System.Guid reportEntity, Guid promptRecordId);
	
		[OperationContract]
		DataSet[] RunMatrixSubReport(ReportEntity reportEntity, Guid promptRecordId);

		[OperationContract]
		DataSet[] RunReportWithChartQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter);
		
		[OperationContract]
		DataSet[] RunHomePageReport(Guid reportId);
		
		/// <summary>
		/// Report fields and filter fields to delete travel beside the report, and the saved
		/// ReportEntity is returned.
		/// </summary>
		[OperationContract]
		ReportEntity SaveReport(ReportEntity report, EntityCollection<ReportFieldEntity> reportFieldsToDelete, EntityCollection<FilterFieldEntity> filterFieldsToDelete);

		[OperationContract]
		System.Data.DataSet GetReportData(System.Guid reportId, Guid promptRecordId);
		
		[OperationContract]
		ReportEntity FetchReportEntity(Guid reportId);

		[OperationContract]
		EntityCollection<DashboardChartEntity> CheckCharts(EntityCollection<DashboardChartEntity> charts);
		
		/// <summary>
		/// The list holds IEntity2 items, so different entity types can be mixed in one list.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		bool DeleteReportFolderWithContent(System.Collections.Generic.List<IEntity2> itemsToSave, System.Guid folderId);
		
		[OperationContract]
		EntityCollection<ChartEntity> GetDashBoardComponents(Guid objectId);

		[OperationContract]
		DashboardEntity SaveDashboard(DashboardEntity dashboard, EntityCollection<DashboardChartEntity> dashboardComponentsToDelete);

		/// <summary>
		/// The attachment goes up as a byte array with its file name, and the record is located by
		/// object name, record id and field name.
		/// </summary>
		[OperationContract]
		bool AddNewFileContent(string objectName, System.Guid recordId, string fieldName, byte[] attachment, string FileName);
		/// <summary>
		/// The blank line before the declaration does not detach this attribute; it still applies
		/// to GetFileContent.
		/// </summary>
		[OperationContract]

		byte[] GetFileContent(string objectName, System.Guid recordId, string fieldName);
		[OperationContract]
		bool RemoveFileContent(string objectName, System.Guid recordId, string fieldName);

		/// <summary>
		/// Takes the same collection and bucket as FetchPagingEntityCollection and returns an int.
		/// </summary>
		[OperationContract]
		int GetEntityCollectionSize(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket);

		/// <summary>
		/// Paging is given by rowsPerPage and currentPageNo next to the usual filter, sorter and
		/// prefetch arguments.
		/// </summary>
		[OperationContract]
		SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 FetchPagingEntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 collection, 
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket, 
			SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sorter, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 prefetchPath, int rowsPerPage, int currentPageNo);

		/// <summary>
		/// currentPageNumber selects the page, and the selected locations travel as a
		/// UserLocationEntity collection.
		/// </summary>
		[OperationContract]
		PagingFetcherResult GetRecycleBinData(Guid userId, SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.UserLocationEntity> selLocations, int currentPageNumber);

		[OperationContract]
		int DeleteFromRecycleBin(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 delItems);

		[OperationContract]
		bool DeleteRecycleBin();

		/// <summary>
		/// Restores a collection and returns a RecycleBinResult, while RestoreEntity takes one item
		/// and returns a string.
		/// </summary>
		[OperationContract]
		RecycleBinResult RestoreFromRecycleBin(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 restoreItems);

		[OperationContract]
		string RestoreEntity(SyteVio.G4Client.DAL.EntityClasses.RecycleBinEntity recycleItem);

		[OperationContract]
		[NetDataContract]
		SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase GetRestoreCustomObject(Guid auditId);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase> FetchSolutions(
		SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase errorOccurance, SyteVio.G4Client.DAL.EntityClasses.CommonEntityBase error);

		[OperationContract]
		bool SubmitVote(Guid solutionId);

		/// <summary>
		/// IsOneWay means the client does not wait for a reply, and no fault from the server
		/// reaches it. A one-way operation must return void.
		/// </summary>
		[OperationContract(IsOneWay=true)]
		void LogError(Exception ex);

		[OperationContract]
		bool SaveApplication(
		SyteVio.G4Client.DAL.EntityClasses.ApplicationEntity applicationEntity,
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ApplicationObjectEntity> deletedApplicationObjects);
		
		/// <summary>
		/// ignoreAudit is a flag passed with the profiles to save and the profiles to delete.
		/// </summary>
		[OperationContract]
		bool SaveApplicationProfile(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ApplicationProfileEntity> applicationProfileEntitiesToSave,
			SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ApplicationProfileEntity> applicationProfileEntitiesToDelete, bool ignoreAudit);
		
		/// <summary>
		/// Planner objects and field mappings each come as a save collection and a delete
		/// collection. Event resource setups to delete come as a fifth collection.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		bool SavePlannerObjects(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 plannerObjectsToSave,
								SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 plannerObjectsToDelete,
								SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 fieldMappingsToSave, 
								SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 fieldMappingsToDelete,
								SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.EventResourceSetupEntity> eventResourceSetupToDelete);
		
		[OperationContract]
		bool SaveResourceObjects(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 fieldMappingsToSave, 
								SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 fieldMappingsToDelete);

		[OperationContract]
		bool SaveTaskObjects(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 fieldMappingsToSave, 
							SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 fieldMappingsToDelete);

		/// <summary>
		/// Mapped fields to save and to delete travel as two collections of the same entity type.
		/// </summary>
		[OperationContract]
		bool SaveFieldMapping(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity> mappedFields, 
						SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity> deletedMappedFields);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity> GetMappedFields(Guid serviceObjectId, Guid customObjectId);
		
		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> GetMappedObjects(Guid serviceObjectId);
		
		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> GetMappedObjectsForCustomField(Guid customFieldId);

		[OperationContract]
		SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity> GetAllMappedFields(Guid serviceObjectId);
		
		/// <summary>
		/// The same BillingTransactionData type goes in and comes back.
		/// </summary>
		[NetDataContract]
		[OperationContract]
		SyteVio.G4Client.DBManager.Billing.BillingTransactionData SaveBillingTransactionData(BillingTransactionData tranData);

		[OperationContract]
		[NetDataContract]
		BillingTransactionData GetBillingTransactionData(Guid transactionId);

		[NetDataContract]
		[OperationContract]
		BillingTransactionData GetBillingTransactionDataByPaymentID(Guid transactionId);

		[OperationContract]
		[NetDataContract]
		StoreTransactionData GetStoreTransactionData(Guid transactionId);

		/// <summary>
		/// ProcessInvoice takes only the invoice id. The WithProcessNowInfo overload adds an
		/// isUsingBillingService flag and ProcessNowInfo, under its own method name.
		/// </summary>
		[OperationContract]
		BillingProcessResult ProcessInvoice(Guid invId);

		[OperationContract]
		BillingProcessResult ProcessInvoiceWithProcessNowInfo(Guid invId, bool isUsingBillingService, ProcessNowInfo processNowInfo);

		[OperationContract]
		DataTable FetchMerchantLogins();
		
		/// <summary>
		/// Takes a payment Guid, while ProcessPaymentInHouse takes the payment entity itself. Both
		/// also take an InvoiceActionType.
		/// </summary>
		[OperationContract]
		IEntity2 ProcessPayment(Guid paymentId, InvoiceActionType action);

		[OperationContract]
		BillingTransactionData RefreshTransactionData(BillingTransactionData transactionData);

		[OperationContract]
		IEntity2 TerminateTransaction(IEntity2 transaction);

		[OperationContract]
		BillingTransactionData FindPendingTransactionData();

		[OperationContract]
		bool TryAssignFinanceInfoToTransactions(Guid objId, Guid recordId, Guid financeInfoId, bool OnlyNoFinacaInfRecords);

		[OperationContract]
		BillingServiceStatus GetBillingServiceStatus();

		/// <summary>
		/// Both finance info ids are nullable, so either can be null.
		/// </summary>
		[OperationContract]
		void ChangeFinanceInfoForScheduledInvoices(Guid transactionId, Guid? oldFinanceInfoId, Guid? newFinanceInfoId);

		/// <summary>
		/// The old and new processors are plain ints.
		/// </summary>
		[OperationContract]
		void ChangeProcessorForScheduledInvoices(Guid transactionId, int oldProcessor, int newProcessor);

		[OperationContract]
		void UpdateNextPaymentAmountForTransaction(Guid transactionId);

		[OperationContract]
		void UpdateTransactionNextPaymentInfo(Guid transactionId);

		/// <summary>
		/// Invoice and payment are passed as IEntity2, and the updated invoice comes back as
		/// IEntity2.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		IEntity2 UpdateInvoiceForPayment(IEntity2 invoice, IEntity2 payment);

		[OperationContract]
		[NetDataContract]
		void UpdateTransactionRecurrence(IEntity2 transaction, RecurrenceEntity recurrence);

		[OperationContract]
		[NetDataContract]
		IEntity2 GetNextInvoice(IEntity2 transaction, DateTime date);

		[OperationContract]
		void ProcessInvoiceInHouse(Guid invoiceId);

		/// <summary>
		/// oldNextPaymentDate is a DateTime sent along with the transaction entity.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		void PostponeTransaction(IEntity2 transaction, DateTime oldNextPaymentDate);

		[OperationContract]
		[NetDataContract]
		IEntity2 ProcessPaymentInHouse(IEntity2 payment, InvoiceActionType action);

		[OperationContract]
		[NetDataContract]
		EntityCollection<CommonEntityBase> RecreateScheduledInvoices(IEntity2 transaction);

		[OperationContract]
		[NetDataContract]
		void ForfeitInvoice(IEntity2 invoice);

		/// <summary>
		/// forfeitAmount is a decimal, and the result is a BillingProcessResult, unlike the void
		/// ForfeitInvoice.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		BillingProcessResult ForfeitInvoiceWithAmount(IEntity2 invoice, decimal forfeitAmount);

		/// <summary>
		/// detailMessage is an out string returned with the bool. ChargeBack and CheckReturn use
		/// the same pattern, each with a list of payment Guids.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		bool RefundInvoicePayments(Guid invoiceId, List<Guid> paymentsToBeRefunded, out string detailMessage);

		[OperationContract]
		[NetDataContract]
		bool ChargeBackInvoicePayments(Guid invoiceId, List<Guid> paymentsToBeReChargedBack, out string detailMessage);

		[OperationContract]
		[NetDataContract]
		bool CheckReturnInvoicePayments(Guid invoiceId, List<Guid> checkPaymentsToReturned, out string detailMessage);

		[OperationContract]
		[NetDataContract]
		APIProcessCreditCardResponseData ProcessCreditCard(APIProcessCreditCardRequestData requestData);

		//############## Smart Sync ##############
		[OperationContract]
		DataChangeInfo GetChangedRecords(string tableName, DateTime endDateTime);
		
		/// <summary>
		/// The Smart Sync save operations take cObject arrays and return DataSaveResult arrays.
		/// </summary>
		[OperationContract]
		DataSaveResult[] SyncSaveChanges(cObject[] records);
		
		[OperationContract]
		DataSaveResult[] SyncSaveChangesUsingTransaction(cObject[] records);

		[OperationContract]
		DataSaveResult[] SaveChangesUsingTransaction(cObject[] records);
		//############## Smart Sync ##############
		//############## API ##############
		[OperationContract]
		byte[] DownloadAPIDll();

		/// <summary>
		/// Functions and function parameters to delete travel beside the add-in entity.
		/// </summary>
		[OperationContract]
		bool SaveAddin(AddInEntity addinEntity, EntityCollection<FunctionEntity> functionToBeDeleted, EntityCollection<FunctionParameterEntity> functionParameterToBeDeleted);
		//############## API ##############

		[OperationContract]
		bool HasChildRecords(Guid objId, Guid recordId);

		[OperationContract]
		ChildObjectInfo GetChildObejctAndRecords(Guid objId, List<Guid> recordId);

		/// <summary>
		/// Takes the ChildObjectInfo, the object id and the list of record ids.
		/// </summary>
		[OperationContract]
		bool DeleteChildObejctAndRecords(ChildObjectInfo ChildObjectRecords, Guid objId, List<Guid> recordId);

		/// <summary>
		/// The row is located by schema name, table name and record id.
		/// </summary>
		[OperationContract]
		bool IsEntityInDB(string schemaName, string tableName, Guid recordId);

		/// <summary>
		/// Create, Update and Upsert each have Simple and RunWorkflow wire names; only the
		/// RunWorkflow forms take the runWorkflow flag. Delete has a single signature and keeps its
		/// own name.
		/// </summary>
		[OperationContract(Name = "CreateSimple")]
		SaveResult[] Create(cObject[] cObjects);

		[OperationContract(Name = "CreateRunWorkflow")]
		SaveResult[] Create(cObject[] cObjects, bool runWorkflow);

		[OperationContract(Name = "UpdateSimple")]
		SaveResult[] Update(cObject[] cObjects);
		/// <summary>
		/// The RunWorkflow overload needs its own Name because its C# name matches UpdateSimple's
		/// method.
		/// </summary>
		[OperationContract(Name = "UpdateRunWorkflow")]
		SaveResult[] Update(cObject[] cObjects, bool runWorkflow);
		/// <summary>
		/// With only one Delete signature, the default wire name Delete is unique.
		/// </summary>
		[OperationContract]
		SaveResult[] Delete(cObject[] cObjects);

		[OperationContract(Name = "UpsertSimple")]
		SaveResult[] Upsert(cObject[] cObjects);
		
		[OperationContract(Name = "UpsertRunWorkflow")]
		SaveResult[] Upsert(cObject[] cObjects, bool runWorkflow);
		
		/// <summary>
		/// Returns a dictionary from Guid to string. GetOrganizationNames has the same shape.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		Dictionary<Guid, string> GetPlatformUserNames();
		
		[OperationContract]
		[NetDataContract]
		Dictionary<Guid, string> GetOrganizationNames();
		
		/// <summary>
		/// The portal-subdomain and full-domain queries return string-to-string dictionaries and
		/// have no NetDataContract.
		/// </summary>
		[OperationContract]
		Dictionary<string, string> GetPortalSubdomains();

		[OperationContract]
		Dictionary<string, string> GetFulldomains();

		/// <summary>
		/// A DataTable goes in and a DataTable comes back, so both need a TableName to serialize.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		DataTable GetNumberOfRecordsForRelatedObjects(Guid objectID, Guid recordID, DataTable table);

		/// <summary>
		/// records is a Collection of object, so each item's runtime type must be one the
		/// serializer can write.
		/// </summary>
		[OperationContract]
		[NetDataContract]
		DataTable CreateDataTableFromCollectionForMailMerge(string tableName, List<string> listOfMailMergeFields, Collection<object> records);

		[OperationContract]
		[NetDataContract]
		int GetNumberOfRecords(SqlSelect sqlSelect);

		/// <summary>
		/// Extends the seven shared log-on parameters with notAddCacheUser, isPM2 and a nullable
		/// organizationID, under the wire name LogOnDefineCacheUserIsPM2.
		/// </summary>
		[OperationContract(Name="LogOnDefineCacheUserIsPM2")]
		LogOnInfo LogOnDefineCacheUser(string username, string password, string ipAddress, int triedTimes, bool onlyUseUserName, Version version, bool isOffline, 
		bool notAddCacheUser, bool isPM2, Guid? organizationID);

		[OperationContract]
		string CreateScheduledInvoicesForOngoingTransactions();

		/// <summary>
		/// Takes a single string uid and returns a list of strings.
		/// </summary>
		[OperationContract]
		List<string> GetUserNameAndPassword(string uid);
	}
	#endregion
	#pragma warning restore 1591
}
