using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using SD.LLBLGen.Pro.DQE.SqlServer;
using System.ServiceModel;
using System.Configuration;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	public class DataAccessAdapter : DataAccessAdapterBase
	{
		protected static readonly string actualConnString;
		public static EntityCollection<PermissionTypeEntity> PermissionTypes;
		private PermissionBL _permissionBL;

        /// <summary>
        /// Name of the appSettings key in the config file
        /// which holds the connectionstring. Default value is 'Main.ConnectionString'.
        /// </summary>
        public static string ConnectionStringKeyName = @"Main.ConnectionString";

		/// <summary>
		/// We've a few overwrites in the runtime library, which made designing databases apps in .net too complicated; the set of
		/// overwrites is now default-created in each generated dataaccessadapter. It doesn't do any harm, and gives databases apps a lot more
		/// control over what to execute on what database / schema with regard to entity mapping on tables / views.
		/// </summary>
		private CatalogNameOverwriteHashtable _catalogNameOverwrites;
		private SchemaNameOverwriteHashtable _schemaNameOverwrites;
		/// <summary>
		/// Gets the complete actual connectionstring built from the config file setting.
		/// </summary>
		public static string ActualConnString { get { return actualConnString; } }
        public static bool IsHostedByAzure { get; set; }

		#region Class Constructor

		/// <summary>
		/// Builds the shared connection string once per AppDomain. A fixed seed is turned into
		/// ASCII bytes and Base64 encoded, that text is hashed with MD5, and the 16 hash bytes are
		/// Base64 encoded again into a 24-character value. That value fills the {0} placeholder of
		/// the config setting named by ConnectionStringKeyName. Changing the seed, the encoding or
		/// the hash changes the value the database receives.
		/// </summary>
		static DataAccessAdapter()
		{
			ASCIIEncoding encoding1 = new ASCIIEncoding();
			byte[] data = encoding1.GetBytes("<CONNECTION_PASSWORD_SEED>");
			
			// actualConnString is only scratch here; it holds the Base64 seed until it is
			// overwritten with the finished string below.
			actualConnString = Convert.ToBase64String(data);

			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			data = md5.ComputeHash(encoding1.GetBytes(actualConnString));

			// Sixteen MD5 bytes always encode to 24 Base64 characters ending in "==".
			string enryptstring = Convert.ToBase64String(data, 0, 16);
			
			// The setting is read only here, in the static constructor. Changing
			// ConnectionStringKeyName later has no effect on actualConnString. A missing key
			// leaves connectionstring null, and String.Format then throws, so the type fails to
			// initialise.
			string connectionstring = ConfigurationManager.AppSettings[DataAccessAdapter.ConnectionStringKeyName];

			actualConnString = String.Format(System.Globalization.CultureInfo.InvariantCulture, connectionstring, enryptstring);
		}

		#endregion

		public override void OpenConnection()
		{
			try
			{
				SessionInfo sessionInfo = SessionInfo.Current;
				if (IsHostedByAzure)
				{
					string catalog = "master";

					if (!string.IsNullOrEmpty(this.CatalogNameToUse) &&
                        this.CatalogNameUsageSetting == CatalogNameUsage.ForceName)
					{
						catalog = this.CatalogNameToUse;
					}
					else if (sessionInfo != null)
					{
						catalog = !string.IsNullOrEmpty(sessionInfo.ServiceName) ? sessionInfo.ServiceName : sessionInfo.DBName;
					}

					// The catalog is appended only when the adapter still uses the shared config
					// string. This relies on that string ending so that "initial catalog=..."
					// forms the last keyword, for example with a trailing ';'. A string set by
					// SetDatabaseToUse or passed to a constructor is left as it is.
					if (ConnectionString.StartsWith(actualConnString, StringComparison.Ordinal))
						ConnectionString = actualConnString + "initial catalog=" + catalog;
					var connection = GetActiveConnection();
					if (connection.State != ConnectionState.Closed)
					{
						// Keeps an open connection only if it already points at the wanted
						// catalog. Otherwise it is closed, because on Azure the catalog is
						// switched through the connection string rather than through
						// ChangeDatabase.
						if (string.Equals(connection.Database, catalog, StringComparison.OrdinalIgnoreCase))
							return;
						connection.Close();
					}

					// A closed connection can take a new connection string; it is assigned only
					// when the string differs.
					if (connection.ConnectionString != ConnectionString)
						connection.ConnectionString = ConnectionString;
					base.OpenConnection();
					return;
				}

				// Outside Azure the connection is opened first and then moved with ChangeDatabase.
				// The session's ServiceName wins over DBName. Without a session, only a non-empty
				// CatalogNameToUse moves it.
				base.OpenConnection();

				if (sessionInfo != null)
				{
					// We force the session Database
					IDbConnection connection = GetActiveConnection();
					if (!String.IsNullOrEmpty(sessionInfo.ServiceName))
					{
						if (connection.Database != sessionInfo.ServiceName)
						{
							connection.ChangeDatabase(sessionInfo.ServiceName);
						}
					}
					else if (connection.Database != sessionInfo.DBName)
					{
						connection.ChangeDatabase(sessionInfo.DBName);
					}
				}
                else
				{
					IDbConnection connection = GetActiveConnection();
					if (!String.IsNullOrEmpty(CatalogNameToUse) && connection.Database != CatalogNameToUse)
					{
						connection.ChangeDatabase(CatalogNameToUse);
					}
				}
			}
			catch (SqlException e)
			{
				// SQL error number 10054 is mapped to SQLConnectionException so callers can tell
				// it apart. Every other SqlException is rethrown as it is.
				if(e.Number== 10054)
				{
					throw new SQLConnectionException();
				}
				else
				{
					throw;
				}
			}
			catch(Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Sets the database to use.
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        public void SetDatabaseToUse(string databaseName)
        {
            this.CatalogNameToUse = databaseName;
            this.CatalogNameUsageSetting = CatalogNameUsage.ForceName;
			// On Azure, the database named by the SyteVioCRMDBName setting gets its own
			// connection string from G4Internal.ConnectionString, with the database name filling
			// {0}. The name is compared without regard to case. For every other name only the
			// catalog override changes.
			if (DataAccessAdapter.IsHostedByAzure &&
				string.Equals(databaseName, ConfigurationManager.AppSettings["SyteVioCRMDBName"], StringComparison.OrdinalIgnoreCase))
			{
				ConnectionString = string.Format(ConfigurationManager.AppSettings["G4Internal.ConnectionString"], databaseName);
			}
        }
		
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket,
			int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields,
			int pageNumber, int pageSize)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, excludedIncludedFields,
				pageNumber, pageSize, false);
		}

		/// <summary>
		/// Unless forAllRecords is true, the location, ownership and sharing filters for the
		/// current session are added to the caller's bucket first. The bucket is modified in place,
		/// and a null bucket is replaced by a new empty one.
		/// </summary>
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket,
			int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields,
			int pageNumber, int pageSize, bool forAllRecords)
		{
			if (filterBucket == null)
			{
				filterBucket = new RelationPredicateBucket();
			}
			if (!forAllRecords)
			{
				AddLocationAndOwnerSharingFilters(collectionToFill.EntityFactoryToUse, filterBucket);
			}
			try
			{
				base.FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn,
					sortClauses, prefetchPath, excludedIncludedFields, pageNumber, pageSize);
			}
			catch(Exception ex)
			{
				string faultreason = "UnknownConcurrencyException";
				FaultCode fc = new FaultCode("Unknow");
				if (ex.Message.Contains("error converting expression to data type float"))
				{
					faultreason = "Error converting data type nvarchar to numeric";
					fc = new FaultCode(ex.Message);
                    throw new FaultException<object>(null, new FaultReason(faultreason), fc);
				}

				if (ex.Message.Contains("Divide by zero error encountered"))
				{
					faultreason = "Divide by zero error encountered";
					fc = new FaultCode(ex.Message);
                    throw new FaultException<object>(null, new FaultReason(faultreason), fc);
				}
				throw;
			}
		}

		/// <summary>
		/// Restricts rows by the session's locations, ownership and sharing rules. Nothing is added
		/// when there is no session, when the session is the owner, when there is no user or no
		/// selected locations, when the entity has no LocationId or LocationID field, or when the
		/// entity's object is not in the Custom schema. All predicates are ANDed onto the bucket's
		/// existing predicate expression.
		/// </summary>
		public void AddLocationAndOwnerSharingFilters(IEntityFactory2 entityFactory, IRelationPredicateBucket filterBucket)
		{
			var sessionInfo = SessionInfo.Current;
			if (sessionInfo == null || sessionInfo.IsOwner || sessionInfo.User == null || sessionInfo.SelectedLocations == null)
				return;

			IEntityFields2 entityFields = entityFactory.CreateFields();
			// The field indexer returns null for a missing name. OwnerId may therefore be null,
			// and LocationId is tried under two spellings.
			var ownerIdField = (EntityField2)entityFields["OwnerId"];
			var locationIdField = (EntityField2)entityFields["LocationId"];
            var IDField = (EntityField2)entityFields.PrimaryKeyFields[0];
			if (object.ReferenceEquals(locationIdField, null))
				locationIdField = (EntityField2)entityFields["LocationID"];

			if (object.ReferenceEquals(locationIdField, null))
				return;

			// The object lookup uses the entity name without "Entity", compared with
			// ObjectEntity.TableName. For example, "ContactEntity" becomes "Contact".
			var entityName = entityFactory.ForEntityName.Replace("Entity", "");
			IObjectEntity objectEntity = this.FindObjectEntity(entityName);

			if (objectEntity == null || objectEntity.SchemaName != DatabaseG4.AzureHelper.SchemaKind.Custom.ToString())
				return;

			// Stored in a field because CheckLocation reads it. It is rebuilt on every call, so it
			// always reflects the current session.
			_permissionBL = new PermissionBL(sessionInfo.User, sessionInfo.EffectivePermissions, PermissionTypes);

			var roles = OrganizationData.Current.Roles;
			var roleIndex = roles.FindMatches(RoleFields.ID == sessionInfo.User.RoleId);
			// The role is used only when exactly one role matches the user's RoleId; zero or
			// several matches give null.
			RoleEntity userRole = roleIndex.Count == 1 ? roles[roleIndex[0]] : null;

			//      need check for any ownership control on an object, even for a regular rep
			//      so here we are (modified the original code to accommodate the existence of a userrole for this special case)
			List<Guid> ownersList = null;

			// Single-location organisations filter only on the primary location. A member is
			// limited to the IDs from GetUserMemberIDs. A non-member, when sharing permission is
			// 0, the role check passes and the user is not owner or admin, is limited to allowed
			// owners plus owners added by sharing rules.
			if (sessionInfo.IsOrgSingleLocation)
			{
				if (UserProfileBL.IsMember(sessionInfo.User, sessionInfo.PrimaryLocationId))
				{
					// Only take SharingRules into account if the location is being viewed.
					ownersList = UserProfileBL.GetUserMemberIDs(sessionInfo.User, objectEntity.ID);
					if (ownersList != null)
					{
						filterBucket.PredicateExpression.Add(IDField == ownersList);
					}
				}
				else if (objectEntity.MyObjectSharing != null && objectEntity.MyObjectSharing.SharingPermission == 0 && PermissionBL.CheckUserRole(userRole) && !_permissionBL.IsOwnerOrAdmin())
				{
					ownersList = Ownership.GetAllowedOwnerIds(userRole);

					if (objectEntity.MyObjectSharing.SharingRules.Count > 0)
					{
						var currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(sessionInfo.User, sessionInfo.PrimaryLocationId); // Only rule for the current location.
						// For every sharing rule we need to check the sharing profile record.
						foreach (var rule in objectEntity.MyObjectSharing.SharingRules.Where(rule => rule.SharingPermission > 0))
						{
							// A rule applies when the user's own profile appears in it on the "not
							// owned by" side. Users holding the rule's "owned by" profiles at the
							// same location then become allowed owners.
							if (rule.SharingRuleProfiles.Any(f => f.ProfileID == currentUserProfile.ID && !f.IsOwnedBy))
							{
								// Find matching rule profiles, and find all owners with the same site and location.
								foreach (var ownedProfile in rule.SharingRuleProfiles.Where(f => f.IsOwnedBy))
								{
									foreach (UserProfileEntity userProfile in UserProfileBL.FetchUserProfiles(ownedProfile.ProfileID, sessionInfo.PrimaryLocationId)) // Find with the same site (enforced by UserProfileBL.FetchUserProfiles method).
									{
										ownersList.Add(userProfile.UserID);
									}
								}
							}
						}
					}

					filterBucket.PredicateExpression.Add(ownerIdField == ownersList);
				}
			}
			else
			{
				// Each selected location is put into one or more lists. Session locations are
				// those where the profile type is 50 or higher, or where Read permission is
				// granted. Profile type 20 marks a location as admin and 5 as user. One location
				// can land in several lists.
				var locationsForSession = new List<Guid>();
				var locationsForAdmin = new List<Guid>();
				var locationsForUser = new List<Guid>();
				foreach (var locationId in sessionInfo.SelectedLocations)
				{
					var profileType = UserProfileBL.FindProfileTypeForUser(sessionInfo.User, locationId);
					this.CheckLocation(locationId, profileType, locationsForSession, locationsForUser, entityName);
					if (profileType == 20)
					{
						locationsForAdmin.Add(locationId);
					}
					if (profileType == 5)
					{
						locationsForUser.Add(locationId);
					}
				}

				// For admin locations, rows are limited by primary key to the IDs returned for the
				// user and object.
				if (locationsForAdmin.Count > 0)
				{
					ownersList = UserProfileBL.GetUserMemberIDs(sessionInfo.User, objectEntity.ID);
				}

				// When roleId is not owner, delete contacts has a profile sharing violation
				if (locationsForSession.Count > 0 || locationsForUser.Count > 0)
				{
					if (objectEntity.MyObjectSharing != null && objectEntity.MyObjectSharing.SharingPermission == 0 && PermissionBL.CheckUserRole(userRole))
					{
						// The result has the form (location in session list) OR (per-user-location
						// blocks ORed together). Each block is location = X AND owner in the
						// allowed list. For an admin location the owner test is replaced by an ID
						// test.
						var profilePredicate = new PredicateExpression();
						var profilePredicates = new PredicateExpression();

						var firstExecution = false;
						if (locationsForSession.Count > 0)
						{
							profilePredicate.Add((locationIdField == locationsForSession));
						}

						if (locationsForUser.Count > 0)
						{
							var allowedOwners = Ownership.GetAllowedOwnerIds(userRole);
							foreach (var locationId in locationsForUser)
							{
								// Each location starts from a fresh copy of the allowed owners, so
								// owners added by sharing rules for one location do not reach the
								// others.
								var ownersForLocation = new List<Guid>(allowedOwners);
								var p = new PredicateExpression();
								p.Add((locationIdField == locationId));
								if (locationsForAdmin.Contains(locationId))
								{
									// A location that is also admin drops the owner restriction
									// and uses the ID list instead.
									ownersForLocation = null;

									if (ownersList != null)
									{
										p.AddWithAnd((IDField == ownersList));
									}
								}
								else
								{
									// Check for sharing profiles (adding additional owners for this location).
									foreach (var rule in objectEntity.MyObjectSharing.SharingRules.Where(f => f.LocationID == locationId))
									{
										if (rule.SharingPermission > 0)
										{
											var currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(sessionInfo.User, locationId); // Only rule for the current location.
											if (rule.SharingRuleProfiles.Any(f => f.ProfileID == currentUserProfile.ID && !f.IsOwnedBy))
											{
												// Find matching rule profiles, and find all owners with the same site and location.
												foreach (var ownedProfile in rule.SharingRuleProfiles.Where(f => f.IsOwnedBy))
												{
													foreach (UserProfileEntity userProfile in UserProfileBL.FetchUserProfiles(ownedProfile.ProfileID, locationId)) // Find with the same site (enforced by UserProfileBL.FetchUserProfiles method).
													{
														ownersForLocation.Add(userProfile.UserID);
													}
												}
											}
										}
									}
								}

								if (ownersForLocation != null)
								{
									p.AddWithAnd((ownerIdField == ownersForLocation));
								}

								// The first block is added plainly and later ones with OR, so the
								// group never begins with a dangling OR.
								if (firstExecution == false)
								{
									profilePredicates.Add(p);
									firstExecution = true;
								}
								else
								{
									profilePredicates.AddWithOr(p);
									firstExecution = true;
								}
							}

							if (locationsForSession.Count == 0)
							{
								filterBucket.PredicateExpression.Add(profilePredicates);
							}
							else
							{
								profilePredicate.AddWithOr(profilePredicates);
								filterBucket.PredicateExpression.Add(profilePredicate);
							}
						}
						else
						{
							filterBucket.PredicateExpression.Add(profilePredicate);
						}
					}
					else
						if (locationsForUser.Count == 0 || ownersList == null)
						{
							locationsForSession.AddRange(locationsForUser);
							filterBucket.PredicateExpression.Add(locationIdField == locationsForSession);
						}
						else
						{
							foreach (var lid in locationsForUser)
							{
								if (!locationsForAdmin.Contains(lid))
								{
									locationsForSession.Add(lid);
								}
							}

							// For example, with admin location A and session location B, the
							// filter is LocationId = B OR (LocationId = A AND ID in ownersList).
							var innerPredicate1 = new PredicateExpression((locationIdField == locationsForAdmin) & (IDField == ownersList));
							if (locationsForSession.Count == 0)
							{
								filterBucket.PredicateExpression.Add(innerPredicate1);
							}
							else
							{
								filterBucket.PredicateExpression.Add(locationIdField == locationsForSession | innerPredicate1);
							}
						}
				}
				else
				{
					// Setting this constant value will not return anything to the user.
					filterBucket.PredicateExpression.Add(locationIdField == Guid.Empty);
				}
			}
		}

		private IObjectEntity FindObjectEntity(string entityName)
		{
			IEnumerable<IObjectEntity> objects = OrganizationData.Current.Objects;

			// Returns the first object whose TableName matches, or null when there is none.
			return objects.FirstOrDefault(o => o.TableName == entityName);
		}

		private bool ObjectHasPrivateOwnership(ObjectEntity objectEntity)
		{
			return (objectEntity != null && objectEntity.ObjectSharing != null && objectEntity.ObjectSharing.SharingPermission == (int)PermissionBits.OwnerBits);
		}

		private void CheckLocation(Guid locationId, int profileType, List<Guid> adminLocations, List<Guid> userLocations, string tableName)
		{
			// Profile types of 50 and above count as full access for the location and skip the
			// permission check. Lower types need Read permission on the table at that location.
			if (profileType >= 50)
			{
				adminLocations.Add(locationId);
				return;
			}

			if (_permissionBL.CheckPermission(tableName, PermissionBits.Read, locationId))
			{
				userLocations.Add(locationId);
			}
		}
		#region Class Constructors

		/// <summary> CTor.</summary>
		/// <remarks>Using this constructor will use the connection string built from the App/Web.config file, and will leave
		/// the connection open after use. This can be changed with the property ConnectionKeepAlive.</remarks>
		public DataAccessAdapter() : base( PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.Default, string.Empty, null, null);
		}

        #region ComPlus context constructors
        /// <summary> CTor. 
        /// The comPlusContext is used to store this DataAccessAdapter and prevent against ComPlus context destruction during queries.
        /// </summary>
        /// <remarks>Using this constructor will use the connection string built from the App/Web.config file, and will leave
        /// the connection open after use. This can be changed with the property ConnectionKeepAlive.</remarks>
        public DataAccessAdapter(SD.LLBLGen.Pro.ORMSupportClasses.IComPlusAdapterContext comPlusContextHost)
            : base(comPlusContextHost, PersistenceInfoProviderSingleton.GetInstance())
        {
            InitClass(ReadConnectionStringFromConfig(), false, CatalogNameUsage.Default, string.Empty, null, null);
        }

        /// <summary> CTor.
        /// The comPlusContext is used to store this DataAccessAdapter and prevent against ComPlus context destruction during queries.
        /// </summary>
        /// <remarks>Using this constructor will use the passed in connection string, and will leave
        /// the connection open after use. This can be changed with the property ConnectionKeepAlive.</remarks>
        public DataAccessAdapter(SD.LLBLGen.Pro.ORMSupportClasses.IComPlusAdapterContext comPlusContextHost, string connectionString)
            : base(comPlusContextHost, PersistenceInfoProviderSingleton.GetInstance())
        {
            InitClass(connectionString, false, CatalogNameUsage.Default, string.Empty, null, null);
        }
        #endregion

		/// <summary> CTor, allows to specify whether the connection should be kept open using the specified value. The connectionstring
		/// is built from the App/Web.config file.</summary>
		/// <param name="keepConnectionOpen">True if the connection should be left open, false otherwise. </param>
		public DataAccessAdapter(bool keepConnectionOpen) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(ReadConnectionStringFromConfig(),keepConnectionOpen, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary> CTor, allows to specify the connectionstring to be used. </summary>
		/// <param name="connectionString">the connectionstring to use when making a connection</param>
		public DataAccessAdapter(string connectionString) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, false, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary> CTor, allows to specify the connectionstring to be used and whether the connection
		/// should be left open. </summary>
		/// <param name="connectionString">connectionstring to use</param>
		/// <param name="keepConnectionOpen">a value indicating whether to leave the connection open after use</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen) : base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.Default, string.Empty, null, null);
		}

		/// <summary> CTor, allows to specify the connectionstring to be used and whether the connection
		/// should be left open. Allows to specify the settings to control usage of the specified catalog name in queries.</summary>
		/// <param name="connectionString">connectionstring to use</param>
		/// <param name="keepConnectionOpen">a value indicating whether to leave the connection open after use</param>
		/// <param name="catalogNameUsageSetting">A CatalogNameUsage value which specifies how the catalog name specified in parameter catalogNameToUse should be used.</param>
		/// <param name="catalogNameToUse">The catalog name to use with queries. Is only used when catalogNameUsageSetting is not set to Default.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen,
			CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse): base(PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, catalogNameUsageSetting, catalogNameToUse, null, null);
		}

		/// <summary> CTor, allows to specify the connectionstring to be used and whether the connection
		/// should be left open. Allows to specify the settings to control usage of the specified catalog name in queries.</summary>
		/// <param name="connectionString">connectionstring to use</param>
		/// <param name="keepConnectionOpen">a value indicating whether to leave the connection open after use</param>
		/// <param name="catalogNameOverwrites">A CatalogNameOverwriteHashtable to use for overwriting the specified catalog names for tables</param>
		/// <param name="schemaNameOverwrites">A SchemaNameOverwriteHashtable to use for overwriting the specified schema names for tables</param>		
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen,
			CatalogNameOverwriteHashtable catalogNameOverwrites, SchemaNameOverwriteHashtable schemaNameOverwrites): base( PersistenceInfoProviderSingleton.GetInstance())
		{
			InitClass(connectionString, keepConnectionOpen, CatalogNameUsage.Default, string.Empty, catalogNameOverwrites, schemaNameOverwrites);
		}
		#endregion

		#region Class Methods

		/// <summary>Calls the specified stored procedure which can be found in the database the adapter object is pointing to.</summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">SQL parameters to pass to the stored procedure.</param>
		/// <remarks> The parameters are passed in order: the order you defined when defining the procedure should match the order of the parameters.</remarks>
		/// <returns>Number of affected rows by the stored procedure</returns>
		public virtual int CallActionStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters)
		{
			// The procedure name is mapped through the per-call and global name overwrites before
			// use.
			SqlCommand command = new SqlCommand(CreateCorrectStoredProcedureName(storedProcedureToCall));
			OpenConnection();
			SqlConnection connection = (SqlConnection)GetActiveConnection();
			
			command.Connection = connection;
			// The command joins the running transaction, which SqlClient requires for commands on
			// a connection that has one open.
			if(IsTransactionInProgress)
			{
				command.Transaction = (SqlTransaction)PhysicalTransaction;
			}
			
			command.CommandType = CommandType.StoredProcedure;
			command.CommandTimeout = CommandTimeOut;
			int toReturn = -1;
			try
			{
				// Parameters are positional, and a null array throws.
				for( int i = 0; i < parameters.Length; i++ )
				{
					command.Parameters.Add( parameters[ i ] );
				}
				base.OpenConnection();
				toReturn = command.ExecuteNonQuery();
			}
			finally
			{
				command.Dispose();
				
				// cleanup connection if no runtime framework connection mgmt is used.
				if(!KeepConnectionOpen && !IsTransactionInProgress)
				{
					CloseConnection();
				}
			}
			return toReturn;
		}


		/// <summary>
		/// Calls the specified stored procedure which can be found in the database the adapter object is pointing to.  Returns true if ExecuteReader got called, 
		/// false otherwise.  The data returned by the stored procedure (which has to be a select) is filled into the DataTable tableToFill.
		/// </summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">SQL parameters to pass to the stored procedure.</param>
		/// <param name="tableToFill">Table passed in to be filled with result data from query.</param>
		/// <remarks> The parameters are passed in order: the order you defined when defining the procedure should match the order of the parameters.</remarks>
		/// <returns>True if an ExecuteReader() was performed, false otherwise.</returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters, DataTable tableToFill)
		{
			SqlCommand command = new SqlCommand(CreateCorrectStoredProcedureName(storedProcedureToCall));
			OpenConnection();
			SqlConnection connection = (SqlConnection)GetActiveConnection();
			
			command.Connection = connection;
			if(IsTransactionInProgress)
			{
				command.Transaction = (SqlTransaction)PhysicalTransaction;
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandTimeout = CommandTimeOut;
			
			// The adapter created here is disposed by the using block. Fill always runs, so the
			// method always returns true.
			using(SqlDataAdapter adapter = (SqlDataAdapter)CreateNewPhysicalDataAdapter())
			{
				adapter.SelectCommand = command;

				for( int i = 0; i < parameters.Length; i++ )
				{
					command.Parameters.Add( parameters[ i ] );
				}

				adapter.Fill(tableToFill);
			}

			command.Dispose();
			
			return true;
		}
		
		/// <summary>
		/// Calls the specified stored procedure which can be found in the database the adapter object is pointing to.  Returns true if ExecuteReader got called, 
		/// false otherwise.  The data returned by the stored procedure (which has to be a select) is filled into the DataSet dataSetToFill.
		/// </summary>
		/// <param name="storedProcedureToCall">The stored procedure to call.</param>
		/// <param name="parameters">SQL parameters to pass to the stored procedure.</param>
		/// <param name="dataSetToFill">DataSet passed in to be filled with result data from query.</param>
		/// <remarks> The parameters are passed in order: the order you defined when defining the procedure should match the order of the parameters.</remarks>
		/// <returns>True if an ExecuteReader() was performed, false otherwise.</returns>
		public virtual bool CallRetrievalStoredProcedure(string storedProcedureToCall, SqlParameter[] parameters, DataSet dataSetToFill)
		{
			SqlCommand command = new SqlCommand(CreateCorrectStoredProcedureName(storedProcedureToCall));
			OpenConnection();
			SqlConnection connection = (SqlConnection)GetActiveConnection();
			
			command.Connection = connection;
			if(IsTransactionInProgress)
			{
				command.Transaction = (SqlTransaction)PhysicalTransaction;
			}
			command.CommandType = CommandType.StoredProcedure;
			command.CommandTimeout = CommandTimeOut;
			
			using(SqlDataAdapter adapter = (SqlDataAdapter)CreateNewPhysicalDataAdapter())
			{
				adapter.SelectCommand = command;

				for( int i = 0; i < parameters.Length; i++ )
				{
					command.Parameters.Add( parameters[ i ] );
				}

				adapter.Fill(dataSetToFill);
			}

			command.Dispose();
			
			return true;
		}


		/// <summary>
		/// Fetches a datareader using the Adapter's physical connection. This reader can then be used to retrieve data from.
		/// </summary>
		/// <param name="queryToExecute">The IRetrievalQuery instance which has to be executed by this call.</param>
		/// <param name="readerBehavior">CommandBehavior specifier which defines the behavior of the internal used CommandObject when
		/// SqlCommand.ExecuteReader is called. Not all database providers support all values. Consult the MSDN for more details.</param>
		/// <remarks>
		/// Make sure that all parameter values in the queryParameters object have been set prior to calling this method.
		/// </remarks>
		/// <returns>An open datareader with the result set defined in the specified query. After use the reader has to be closed.</returns>
		public override IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior)
		{
			// Stored procedure names go through the same name overwrites as
			// CallActionStoredProcedure.
			if(queryToExecute.Command.CommandType == CommandType.StoredProcedure)
			{
				queryToExecute.Command.CommandText = this.CreateCorrectStoredProcedureName(queryToExecute.Command.CommandText);
			}
			
			return base.FetchDataReader(queryToExecute, readerBehavior);
		}

		/// <summary>
		/// Set the value of the runtime ArithAbort flag used by the query engine. With ArithAbort on,
		/// the query engine will throw an error when division by zero occurs, otherwise it will return NULL as the result
		/// of the division.
		/// </summary>
		/// <param name="value">The new value</param>
		public static void SetArithAbortFlag(bool value)
		{
			DynamicQueryEngine.ArithAbortOn = value;
		}

		/// <summary>
		/// Set the value of the runtime SqlServer compatibility level. The RuntimeFramework does not check what
		/// database version it is being used with, but instead it can rely on this value to determine what features
		/// to use in databases. This value must be set by the runtime framework user.
		/// </summary>
		/// <param name="compatibilityLevel">The new value</param>
		public static void SetSqlServerCompatibilityLevel(SqlServerCompatibilityLevel compatibilityLevel)
		{
			DynamicQueryEngine.CompatibilityLevel = compatibilityLevel;
		}

		/// <summary>
		/// Step through the passed in expression to hook up the persistence info objects for the fields and predicate types inside the
		/// expression tree.
		/// </summary>
		/// <param name="expression">The expression to step through.</param>
		protected override void InsertPersistenceInfoObjects(IPredicateExpression expression)
		{
			if(expression == null)
			{
				return;
			}
			// Only predicates whose persistence info is still null are filled, so a second pass
			// over the same expression changes nothing.
			for(int i=0;i<expression.Count;i++)
			{
				if(expression[i].Type == PredicateExpressionElementType.Predicate)
				{
					IPredicate toInspect = (IPredicate)expression[i].Contents;
					switch((PredicateType)toInspect.InstanceType)
					{
						case PredicateType.Undefined:
							break;
						case PredicateType.PredicateExpression:
							InsertPersistenceInfoObjects((IPredicateExpression)expression[i].Contents);
							break;
						case PredicateType.FieldBetweenPredicate:
							FieldBetweenPredicate fbPredicate = (FieldBetweenPredicate)toInspect;
							if(fbPredicate.PersistenceInfo == null)
							{
								fbPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fbPredicate.FieldCore);
							}
							if(fbPredicate.BeginIsField && fbPredicate.PersistenceInfoBegin == null)
							{
								fbPredicate.PersistenceInfoBegin = GetFieldPersistenceInfo((IEntityField2)fbPredicate.FieldBeginCore);
							}
							if(fbPredicate.EndIsField && fbPredicate.PersistenceInfoEnd == null)
							{
								fbPredicate.PersistenceInfoEnd = GetFieldPersistenceInfo((IEntityField2)fbPredicate.FieldEndCore);
							}
							break;
						case PredicateType.FieldCompareNullPredicate:
							FieldCompareNullPredicate fcnPredicate = (FieldCompareNullPredicate) toInspect;
							if(fcnPredicate.PersistenceInfo == null)
							{
								fcnPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fcnPredicate.FieldCore);
							}
							break;
						case PredicateType.FieldCompareValuePredicate:
							FieldCompareValuePredicate fcvPredicate = (FieldCompareValuePredicate)toInspect;
							if(fcvPredicate.PersistenceInfo == null)
							{
								fcvPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fcvPredicate.FieldCore);
							}
							break;
						case PredicateType.FieldLikePredicate:
							FieldLikePredicate flPredicate = (FieldLikePredicate)toInspect;
							if(flPredicate.PersistenceInfo == null)
							{
								flPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)flPredicate.FieldCore);
							}
							break;
						case PredicateType.FieldCompareRangePredicate:
							FieldCompareRangePredicate fcrPredicate = (FieldCompareRangePredicate)toInspect;
							if(fcrPredicate.PersistenceInfo == null)
							{
								fcrPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fcrPredicate.FieldCore);
							}
							break;
						case PredicateType.FieldCompareExpressionPredicate:
							FieldCompareExpressionPredicate fceToInspect = (FieldCompareExpressionPredicate)toInspect;
							if(fceToInspect.PersistenceInfo == null)
							{
								fceToInspect.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fceToInspect.FieldCore);
							}
							// expression in predicate
							if(fceToInspect.ExpressionToCompareWith != null)	// optional
							{
								this.InsertPersistenceInfoObjects(fceToInspect.ExpressionToCompareWith);
							}
							break;
						case PredicateType.FieldFullTextSearchPredicate:
							FieldFullTextSearchPredicate fftsPredicate = (FieldFullTextSearchPredicate)toInspect;
							if(fftsPredicate.TargetIsFieldList)
							{
								if(fftsPredicate.PersistenceInfosFieldsList == null)
								{
									ArrayList persistInfos = new ArrayList();
									foreach(IEntityField2 targetField in fftsPredicate.FieldsList)
									{
										persistInfos.Add(GetFieldPersistenceInfo(targetField));
									}
									fftsPredicate.PersistenceInfosFieldsList = persistInfos;
								}
							}
							else
							{
								if(fftsPredicate.PersistenceInfo == null)
								{
									fftsPredicate.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)fftsPredicate.FieldCore);
								}
							}
							break;
						case PredicateType.FieldCompareSetPredicate:
							FieldCompareSetPredicate fcsPredicate = (FieldCompareSetPredicate)toInspect;

							// Field can be null on set predicates.
							if(fcsPredicate.PersistenceInfoField == null && fcsPredicate.FieldCore != null)
							{
								fcsPredicate.PersistenceInfoField = GetFieldPersistenceInfo((IEntityField2)fcsPredicate.FieldCore);
							}

							if(fcsPredicate.PersistenceInfoSetField == null)
							{
								fcsPredicate.PersistenceInfoSetField = GetFieldPersistenceInfo((IEntityField2)fcsPredicate.SetFieldCore);
							}
							// There is also a filter possible on set predicates
							this.InsertPersistenceInfoObjects(fcsPredicate.SetFilterAsPredicateExpression);

							this.InsertPersistenceInfoObjects(fcsPredicate.SetRelations);
							this.InsertPersistenceInfoObjects(fcsPredicate.SetSorter);
							this.InsertPersistenceInfoObjects(fcsPredicate.GroupByClause);
							break;
						default:
							// Update on previous model: a parameter can be supplied at runtime. Forward this new situation to the 
							// derived dataaccessadapters to inject code to retrieve the persistence info for such new predicates
							// defined in the framework or elsewhere.
							OnInsertPersistenceObjects(toInspect);
							break;
					}
				}
			}
		}


		/// <summary>
		/// Creates the dynamic query engine. Called by DataAccessAdapter.
		/// </summary>
		/// <returns>ready to use DynamicQueryEngine instance.</returns>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			// Each query engine gets this adapter's own overwrite tables, so catalog and schema
			// changes apply per adapter.
			DynamicQueryEngine toReturn = new DynamicQueryEngine();
			toReturn.PerCallCatalogNameOverwrites = this._catalogNameOverwrites;
			toReturn.PerCallSchemaNameOverwrites = this._schemaNameOverwrites;
			return toReturn;
		}

		/// <summary>
		/// Creates a new physical connection with the given connection string. Called by DataAccessAdapter.
		/// </summary>
		/// <returns>IDbConnection instance.</returns>
		/// <param name="connectionString">the connection string to use for the to create connection object</param>
		protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}
		
		/// <summary>
		/// Creates a new physical transaction object and the physical connection used for the physical transaction object if it's
		/// not already created. Called by DataAccessAdapter.
		/// </summary>
		/// <returns>ready to use transaction object</returns>
		protected override IDbTransaction CreateNewPhysicalTransaction()
		{

			return ((SqlConnection)GetActiveConnection()).BeginTransaction(TransactionIsolationLevel, TransactionName);
		}
		
		/// <summary>
		/// Creates a new physical data adapter object. Called by DataAccessAdapter.
		/// </summary>
		/// <returns>IDbDataAdapter instance.</returns>
		protected override System.Data.Common.DbDataAdapter CreateNewPhysicalDataAdapter()
		{
			return new System.Data.SqlClient.SqlDataAdapter();
		}


		/// <summary>
		/// Sets all the instance variables and handles the catalog name overwrite settings.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="keepConnectionOpen">flag indicates to keep the connection open</param>
		/// <param name="catalogNameUsageSetting">Catalog name usage setting.</param>
		/// <param name="catalogNameToUse">Name of the catalog to use.</param>
		/// <param name="catalogNameOverwrites">a hashtable containing overwrites for the catalog names to use per table mapped</param>
		/// <param name="schemaNameOverwrites">a hashtable containing overwrites for the schema names to use per table/view mapped</param>
		private void InitClass(string connectionString, bool keepConnectionOpen, 
							CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse,
							CatalogNameOverwriteHashtable catalogNameOverwrites,
							SchemaNameOverwriteHashtable schemaNameOverwrites)
		{
			// Only required because of configurable connection string.
			ConnectionString = connectionString;
			KeepConnectionOpen = keepConnectionOpen;

			// Passed-in overwrites win. Otherwise a non-default usage maps every catalog ("*") to
			// catalogNameToUse, and the default usage reads the config file.
			if(catalogNameOverwrites == null)
			{
				_catalogNameOverwrites = new CatalogNameOverwriteHashtable(catalogNameUsageSetting);
				if(catalogNameUsageSetting != CatalogNameUsage.Default)
				{
					_catalogNameOverwrites.Add("*", catalogNameToUse);
				}
				else
				{
					// read the setting from the config file (if present)
					this.ReadHandleCatalogNameSettingFromConfig(_catalogNameOverwrites);
				}
			}
			else
			{
				_catalogNameOverwrites = catalogNameOverwrites;
			}

			// copy the references which were specified (they can be null)
			_schemaNameOverwrites = schemaNameOverwrites;
		}



		/// <summary>
		/// Reads the connection string from config.
		/// </summary>
		/// <returns>the connection string built from the app/web.config setting</returns>
		private string ReadConnectionStringFromConfig()
		{
			// Every adapter built from config shares the string produced by the static
			// constructor.
			return actualConnString;
		}

		/// <summary>
		/// Given a procedure name, it will find all mappings. Created a name of the procedure for this instance.
		/// </summary>
		/// <param name="storedProcedureName">Name of the stored procedure.</param>
		/// <returns>a correct stored procedure name, which could have additional per-table prefixes or suffixes or different prefixes and suffixes.</returns>
		private string CreateCorrectStoredProcedureName(string storedProcedureName)
		{
			DynamicQueryEngine dqe = (DynamicQueryEngine) CreateDynamicQueryEngine();
			string perCallProcedureName = dqe.GetNewPerCallStoredProcedureName(storedProcedureName);
			String toReturn = DynamicQueryEngine.GetNewStoredProcedureName(perCallProcedureName);
			return toReturn;
		}
		#endregion


		#region Class Property Definitions
		/// <summary>Gets or sets the catalog name usage, which controls handling of catalognames in queries.</summary>
		public CatalogNameUsage CatalogNameUsageSetting
		{
			get { return (_catalogNameOverwrites != null)?_catalogNameOverwrites.CatalogNameUsageSetting:CatalogNameUsage.Default; }
			set { if(_catalogNameOverwrites != null) { _catalogNameOverwrites.CatalogNameUsageSetting = value; } }
		}

		
		/// <summary>Gets or sets the name of the catalog to use when overwriting catalog names. Use CatalogNameUsageSetting to control
		/// usage of the catalog name during a query.</summary>
		public string CatalogNameToUse
		{
			// The "*" entry is the catalog used for all tables. It is empty when absent or when
			// the overwrite table is null.
			get { return ((_catalogNameOverwrites != null) && _catalogNameOverwrites.ContainsKey("*"))?_catalogNameOverwrites["*"]:string.Empty; }
			// With a null overwrite table the setter does nothing.
			set { if(_catalogNameOverwrites != null) 
				  { 
					  if(_catalogNameOverwrites.ContainsKey("*"))
					  {
						  _catalogNameOverwrites["*"] = value;
					  }
					  else	// add it
					  {
						  _catalogNameOverwrites.Add("*", value);
					  }
				  } 
			}
		}


		/// <summary>
		/// Gets or sets the catalog name overwrites HashTable which is set to override the defined catalog database mappings in the entity factories.
		/// The keys in the hashtable pointing to the catalog names to use are the original catalog names defined in the entity factories.
		/// The original catalog names can also be retrieved from the PersistenceInfoProvider.Mappings map.
		///	When handling of overrides of catalog names is specified in the configuration file, a specific HashTable is already created which is filled with the
		///	overrides defined in the configuration file.
		///	</summary>
		/// <remarks>Setting to a value other than NULL will REPLACE the internal catalog overrides hashtable</remarks>
	    public CatalogNameOverwriteHashtable CatalogNameOverwrites
	    {
		    get { return _catalogNameOverwrites;}
		    set { _catalogNameOverwrites = value;}
	    }
	
		/// <summary>
		/// Gets or sets the schema name overwrites HashTable which is set to override the defined schema names in the entity factories.
		/// The keys in the hashtable pointing to the schema names to use are the original schema names defined in the entity factories.
		/// The original schema names can also be retrieved from the PersistenceInfoProvider.Mappings map.
		/// </summary>
		/// <remarks>Setting to a value other than NULL will REPLACE the internal schema overrides hashtable</remarks>
		public SchemaNameOverwriteHashtable SchemaNameOverwrites
	    {
		    get { return _schemaNameOverwrites;}
		    set { _schemaNameOverwrites = value;}
	    }

		#endregion

	}
}
