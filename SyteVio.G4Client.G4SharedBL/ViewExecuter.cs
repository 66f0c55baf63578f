/*
 * Builds one SQL SELECT for a configured view of an object and runs it through DataManager. Each
 * constructor follows the same order. It clones the view's fields and gathers related object ids.
 * It then turns the view's filter, or a given query, into a subquery aliased _filter_. Last,
 * GenerateSQLStatement assembles the select list, the left joins along each field's parent path,
 * ORDER BY and a location or owner where clause. The service constructor builds one such statement
 * per mapped object and joins them with UNION. After construction the search methods overwrite
 * only WhereClause (LIKE, CONTAINS, NEAR or parsed criteria) before the execute and paging methods
 * hand the statement on. The join step fills _selectedFields with "alias|expression" per view
 * field id, and the select list, ORDER BY and grouping names all read it, so it must run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL.View;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.G4SharedBL
{
    /// <summary>
    /// The SQL text is fixed once a constructor finishes; later calls only replace the where
    /// clause, and Dispose unlinks the cloned view fields from their parent path steps.
    /// </summary>
    public class ViewExecuter : IDisposable
    {
        /// <summary>
        /// One full-text prefix term: the word red becomes "red*" in double quotes, and
        /// AddProximitySearch chains such terms with NEAR inside CONTAINS.
        /// </summary>
        public const string NEAR_ELEM = "\"{0}*\"";
        /// <summary>
        /// Alias of the filter subquery in every FROM clause; the first join of each chain hangs
        /// off it, unpathed field aliases start with it, and AddToJoinClause never renames it.
        /// </summary>
        private static string _filterAlias = "_filter_";
        
        
        /// <summary>
        /// Supplies the graph nodes that SqlViewTextGenerator1 needs when GetFilterQuery turns the
        /// view's filter into SQL.
        /// </summary>
        private FilterDataHelper _filterDataHelper;
        /// <summary>
        /// True until Execute, any search-and-execute method or any paging method has run once;
        /// exposed through FirstRun.
        /// </summary>
        private bool _firstRun = true;
        /// <summary>
        /// Above zero, GenerateSQLStatement emits SELECT TOP n in the normal (non-design,
        /// non-union) path; zero, the value most constructors leave, means no limit.
        /// </summary>
        private int _resultLimit;
        private bool _isDisposed;

        /// <summary>
        /// Chooses between the selected-locations branch and the user-profile branch of
        /// LocationFilter. When it is false for a global admin without forced ownership,
        /// GenerateSQLStatement adds no where clause at all.
        /// </summary>
        private readonly bool _useLocationFilter;
        /// <summary>
        /// The statement every execute and paging method runs; the search methods overwrite only
        /// its WhereClause, so select, from, join and order-by text stay as built.
        /// </summary>
        private readonly DBManager.FilterAndView.SqlSelect _sqlStatement;
        private ViewDataProvider _dataProvider = ViewHelper.ViewDataProvider;
        /// <summary>
        /// Page size passed to every DataManager.GetViewPage call; nothing in this class changes
        /// it.
        /// </summary>
        private int _rowsPerPage = 100;
        /// <summary>
        /// Set through Sorting or by the paging overloads that take a sort; when GetSortFieldName
        /// can read a column name from it, the sorted DataManager.GetViewPage overloads are used.
        /// </summary>
        private Nullable<SortDescription> _sortDescription = null;

        /// <summary>
        /// Fields iterated for the select list. The query and service constructors filter out
        /// fields of Type "s" here; those fields still reach ORDER BY through the cloned
        /// collection.
        /// </summary>
        private EntityView2<ViewFieldEntity> _viewFields;
        private ObjectEntity _primaryObjectEntity;
        private ViewEntity _viewEntity;
        /// <summary>
        /// Working copy of the view's fields. AddSpecialFieldParentPathes rewrites these copies in
        /// place, and FindViewField, the alias helpers and GenerateSQLOrderByClause all read this
        /// copy.
        /// </summary>
        private EntityCollection<ViewFieldEntity> _clonedViewFields;
        private EntityCollection<ViewFieldEntity> _visibleViewFields;
        

        /// <summary>
        /// Ids of objects reached through many fields, parent path steps, mappings of type 39
        /// fields and relation fields. CacheRelatedObjects fills it, and the field-list constructor
        /// uses it to decide which fields it may append.
        /// </summary>
        private readonly Collection<Guid> _relatedObjectIds = new Collection<Guid>();
        /// <summary>
        /// One SqlSelect per object in the service constructor; GenerateSQLUnionStatement
        /// concatenates them and takes ORDER BY from the first entry.
        /// </summary>
        private readonly List<SqlSelect> _unionSqlStatements = new List<SqlSelect>();
        /// <summary>
        /// Parenthesised filter text, e.g. "(SELECT ...)"; when empty, the FROM clause names the
        /// alias alone.
        /// </summary>
        private string _filterQuery;

        /// <summary>
        /// Service field key to mapped field. GetActualField matches keys by ServiceFieldName and
        /// CustomObjectId to decide whether the object of the current union branch has a column.
        /// </summary>
        private Dictionary<ServiceFieldKey, FieldEntity> _fieldMappings = new Dictionary<ServiceFieldKey, FieldEntity>();
        /// <summary>
        /// Maps a column alias such as _filter__Name to its SQL expression such as
        /// [_filter_].[Name]. GenerateSQLStatement recreates it on each call, and it feeds the LIKE
        /// and advanced searches. The first entry for a key is kept.
        /// </summary>
        private Dictionary<string, string> _ftsWhereClause;
        /// <summary>
        /// Same shape as _ftsWhereClause but only for DateTime columns; AddAdvancedSearch turns
        /// range items on these aliases into &gt; and &lt; conditions.
        /// </summary>
        private Dictionary<string, string> _dateWhereClause;
        /// <summary>
        /// Owner whose id the owner-only clauses insert. It defaults to the logged-on user, and the
        /// service constructor replaces it with its owner argument.
        /// </summary>
        private readonly UserEntity _currentOwner = ViewHelper.ViewDataProvider.GetLogOnUserInfo().User;
        private bool _isDesignMode;
        /// <summary>
        /// Switches GenerateSQLStatement, GetActualField and the searches into union mode; only the
        /// service constructor sets it.
        /// </summary>
        private bool _unionQuery;
        /// <summary>
        /// In union mode this holds the service object. _primaryObjectEntity moves to each mapped
        /// object while that object's branch is built, and a difference between the two marks a
        /// branch of a mapped object.
        /// </summary>
        private ObjectEntity _primaryUnionObjectEntity;
        /// <summary>
        /// Both ownership flags are readonly and set only by the service constructor; elsewhere
        /// they stay false when passed to GenerateLocationAndOwnerSharingFilter.
        /// </summary>
        private readonly bool _forceOwnership;
        private readonly bool _currentUserOnlyOwner;

        /// <summary>
        /// View field id to "alias|expression", e.g. "_filter__Name|[_filter_].[Name]".
        /// GetJoinClauseAndSelectedFields fills it and AddToJoinClause rewrites the table part.
        /// GetActualField, GenerateSQLOrderByClause and SqlGroupingFieldNames split it on '|'.
        /// Nothing clears it, so in union mode the first branch's entry for an id is kept.
        /// </summary>
        private readonly Dictionary<Guid, string> _selectedFields = new Dictionary<Guid, string>();
        /// <summary>
        /// Table aliases already used, compared case-insensitively by GetUniqueAlias. It is not
        /// reset between GenerateSQLStatement calls, so later union branches get higher numbered
        /// aliases.
        /// </summary>
        private readonly List<String> _usedTableAliases = new List<string>();
        /// <summary>
        /// Temporary per-mapping view fields for each type 39 field, cached by view field id so
        /// repeated GenerateSQLStatement calls reuse the same generated ids.
        /// </summary>
        private readonly Dictionary<Guid, Collection<ViewFieldEntity>> _dynamicLookupViewFields =
            new Dictionary<Guid, Collection<ViewFieldEntity>>();
        /// <summary>
        /// Join chain registered per view field or temporary field in the statement being built.
        /// AddToJoinClause searches it for an identical chain so it can share aliases;
        /// GenerateSQLStatement clears it first.
        /// </summary>
        private readonly Dictionary<Guid, Collection<JoinClauseElement>> _joinClauseElements =
            new Dictionary<Guid, Collection<JoinClauseElement>>();
        /// <summary>
        /// Extra filter fields that GetFilterQuery adds to the view's filter before it becomes SQL;
        /// only the field-list constructor sets it.
        /// </summary>
        private readonly EntityCollection<FilterFieldEntity> _customFilterFields;

        /// <summary>
        /// Collects the "Left Join ..." text of the statement being built; GenerateSQLStatement
        /// empties it before the join step.
        /// </summary>
        private StringBuilder _joinClauseStringBuilder = new StringBuilder();
        /// <summary>
        /// When set, UpdateFTSWhereClause adds an id column next to the display text it prepares
        /// for type 39 fields.
        /// </summary>
        private bool _isExport;

        private EntityCollection<ViewFieldEntity> ClonedViewFieldsPrivateProperty
        {
            get { return _clonedViewFields; }
            set { _clonedViewFields = value; }
        }
        /// <summary>
        /// .NET standard sorting object.
        /// </summary>
        public Nullable<SortDescription> Sorting
        {
            get { return _sortDescription; }
            set { _sortDescription = value; }
        }
        /// <summary>
        /// sql object needed for the views.
        /// </summary>
        public DBManager.FilterAndView.SqlSelect sqlStatement
        {
            get { return _sqlStatement; }
        }
        /// <summary>
        /// Get the number of related objects.
        /// </summary>
        public int RelatedObjectCount
        {
            get { return _relatedObjectIds.Count; }
        }
        /// <summary>
        /// Flag to display the view in view design mode.
        /// </summary>
        public bool IsDesignMode
        {
            get { return _isDesignMode; }
            set { _isDesignMode = value; }
        }
        /// <summary>
        /// Get the FirstRun flag.
        /// </summary>
        public bool FirstRun
        {
            get { return _firstRun; }
        }

        /// <summary>
        /// Get a list of fields that are selected in the View.
        /// </summary>
        public Dictionary<Guid, string> SelectedFields
        {
            get { return _selectedFields; }
        }

        /// <summary>
        /// Get list of all join clauses needed by the view structure.
        /// </summary>
        public Dictionary<Guid, Collection<JoinClauseElement>> JoinClauseElements
        {
            get { return _joinClauseElements; }
        }

        /// <summary>
        /// Executor for the given object's Filter View
        /// </summary>
        /// <param name="objectId">Object Id</param>
        /// <param name="viewId">View Id</param>
        /// <param name="useLocationFilter">Use location sharing</param>
        public ViewExecuter(Guid objectId, Guid viewId, bool useLocationFilter)
            : this(objectId, viewId, useLocationFilter, false)
        {
        }

        /// <summary>
        /// check if object contains address field.
        /// </summary>
        /// <param name="primaryObjectEntity">primary object entity.</param>
        /// <returns>true or false</returns>
        private bool ifHasAddressField(ObjectEntity primaryObjectEntity)
        {
            // Stops at the first field of type 34; an object without fields gives false.
            bool result = false;
            foreach (FieldEntity fieldEntity in primaryObjectEntity.Field)
            {
                if (fieldEntity.FieldTypeID == 34)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// add address fields.
        /// </summary>
        /// <param name="ViewFields">views fields are needed to process.</param>
        /// <param name="ViewId">view id.</param>
        /// <param name="RelatedFieldId">related field id.</param>
        /// <returns>return processed entity collection.</returns>
        private EntityCollection<ViewFieldEntity> addAddressFields(EntityCollection<ViewFieldEntity> ViewFields, Guid ViewId, Guid RelatedFieldId)
        {
            // Looks up the object named "Address" and appends one new view field per searchable
            // field of it to the given collection. Each copy carries RelatedFieldId, which
            // AddSpecialFieldParentPathes later turns into a one-step parent path through that
            // field of the primary object.
            Guid addressObjectId = _dataProvider.GetObjectIDByName("Address");
            ObjectEntity addressObject = _dataProvider.GetObjectEntity(addressObjectId);
            foreach (FieldEntity fieldEntity in addressObject.Field)
            {
                if (fieldEntity.CanSearch)
                {
                    ViewFieldEntity viewfieldentity = new ViewFieldEntity();
                    viewfieldentity.ID = System.Guid.NewGuid();
                    viewfieldentity.ViewID = ViewId;
                    viewfieldentity.FieldID = fieldEntity.ID;

                    // A full clone of the field is stored, so the new view field does not share
                    // its Field with the address object's collection.
                    viewfieldentity.Field = (FieldEntity)DataClone.CloneEntity(fieldEntity);
                    viewfieldentity.FieldOrder = -1;
                    viewfieldentity.Type = "o";
                    viewfieldentity.RelatedFieldId = RelatedFieldId;

                    // The collection passed in is changed in place; the return value is that same
                    // collection.
                    ViewFields.Add(viewfieldentity);
                }
            }
            return ViewFields;
        }

        /// <summary>
        /// Add all main object's address related fields to view fields collection
        /// </summary>
        /// <param name="primaryObjectEntity">Main object entity</param>
        /// <param name="ViewID">Current selected view id</param>
        /// <param name="ViewFields">View fields collection</param>
        private void AddAressFieldsToView(ObjectEntity primaryObjectEntity, Guid ViewID, EntityCollection<ViewFieldEntity> ViewFields)
        {
            // addAddressFields runs once per type 34 field, so an object with two such fields gets
            // two sets of address fields, each tied to its own RelatedFieldId.
            foreach (FieldEntity fieldEntity in primaryObjectEntity.Field)
            {
                if (fieldEntity.FieldTypeID == 34)
                {
                    //type address related field.

                    addAddressFields(ViewFields, ViewID, fieldEntity.ID);
                }
            }
        }

        /// <summary>
        /// .NET Binding executor.
        /// </summary>
        /// <param name="objectId">primary object id.</param>
        /// <param name="view">primary view entity.</param>
        /// <param name="useLocationFilter">true - gets data from related locations, false - gets data from current location</param>
        public ViewExecuter(Guid objectId, ViewEntity view, bool useLocationFilter)
            : this(objectId, view, useLocationFilter, 0)
        {
        }

        /// <summary>
        /// .NET Binding executor.
        /// </summary>
        /// <param name="objectId">primary object id.</param>
        /// <param name="view">primary view entity.</param>
        /// <param name="useLocationFilter">true - gets data from related locations, false - gets data from current location</param>
        /// <param name="resultLimit">maximum result set to return.</param>
        public ViewExecuter(Guid objectId, ViewEntity view, bool useLocationFilter, int resultLimit)
        {
            // An empty Guid counts as a missing argument and is reported with
            // ArgumentNullException.
            if (objectId == Guid.Empty)
            {
                throw new ArgumentNullException("objectId");
            }
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }

            // Only this constructor takes a result limit; GenerateSQLStatement turns it into
            // SELECT TOP n.
            _resultLimit = resultLimit;

            _filterDataHelper = new FilterDataHelper();
            _firstRun = true;
            _viewEntity = view;
            // Cloning comes first so the path rewriting inside GenerateSQLStatement works on the
            // clones; GetClonedViewField also fills missing Field references on the cloned path
            // steps.
            ClonedViewFieldsPrivateProperty = GetClonedViewFields(_viewEntity.ViewField);
            _useLocationFilter = useLocationFilter;

            ObjectEntity primaryObjectEntity = _dataProvider.GetObjectEntity(objectId);
            _primaryObjectEntity = primaryObjectEntity;

            // Collects related object ids and fills missing Field references on the view entity's
            // parent path steps before the fields are read.
            CacheRelatedObjects(_viewEntity);
            _viewFields = ViewHelper.GetViewFields(ClonedViewFieldsPrivateProperty, ViewFieldType.All);

            // _filterQuery must exist before GenerateSQLStatement, which wraps it in the FROM
            // clause.
            GetFilterQuery(primaryObjectEntity);

            // GenerateSQLStatement returns null when no view field passes the filter.
            _sqlStatement = GenerateSQLStatement();

            // SqlGroupingFieldNames reads _selectedFields, which GenerateSQLStatement fills, so
            // this assignment has to follow it.
            _sqlStatement.GroupingFieldNames = SqlGroupingFieldNames;

            //add filter id for report optimization
            if (_viewEntity.FilterID != Guid.Empty)
            {
                _sqlStatement.FilterId = _viewEntity.FilterID;
            }

        }
               

        /// <summary>
        /// Executor for the given object's Filter View
        /// </summary>
        /// <param name="objectId">Object Id</param>
        /// <param name="viewId">View Id</param>
        /// <param name="useLocationFilter">Use location sharing</param>
        /// <param name="SearchAddressFields">Add the address fields of the object to the view</param>
        public ViewExecuter(Guid objectId, Guid viewId, bool useLocationFilter, bool SearchAddressFields)
        {
            if (objectId == Guid.Empty)
            {
                throw new ArgumentNullException("objectId");
            }
            if (viewId == Guid.Empty)
            {
                throw new ArgumentNullException("viewId");
            }

            _filterDataHelper = new FilterDataHelper();
            _firstRun = true;
            // The view is loaded through the data provider by object id and view id.
            _viewEntity = GetViewEntity(objectId, viewId);
            ClonedViewFieldsPrivateProperty = GetClonedViewFields(_viewEntity.ViewField);
            _useLocationFilter = useLocationFilter;

            ObjectEntity primaryObjectEntity = _dataProvider.GetObjectEntity(objectId);
            _primaryObjectEntity = primaryObjectEntity;

            // The address fields go into the cloned collection before GetViewFields wraps it, so
            // they become part of the select list; CacheRelatedObjects reads the view entity's own
            // fields and does not see them.
            if (SearchAddressFields)
            {
                if (ifHasAddressField(_primaryObjectEntity))
                {
                    AddAressFieldsToView(_primaryObjectEntity, viewId, ClonedViewFieldsPrivateProperty);
                }
            }

            CacheRelatedObjects(_viewEntity);
            _viewFields = ViewHelper.GetViewFields(ClonedViewFieldsPrivateProperty, ViewFieldType.All);

            GetFilterQuery(primaryObjectEntity);

            _sqlStatement = GenerateSQLStatement();

            _sqlStatement.GroupingFieldNames = SqlGroupingFieldNames;

            //add filter id for report optimization
            if (_viewEntity.FilterID != Guid.Empty)
            {
                _sqlStatement.FilterId = _viewEntity.FilterID;
            }
        }

        private void GetFilterQuery(ObjectEntity obj)
        {
            // Custom filter fields are added to the view entity's own filter collection, so the
            // filter keeps them after this call.
            if (_customFilterFields != null)
                if (_customFilterFields.Count > 0)
                    _viewEntity.Filter.FilterField.AddRange(_customFilterFields);

            // The related data is disposed only after SqlViewText has been read from the
            // generator.
            FilterRelatedData filterRelatedData = _filterDataHelper.GetFilterRelatedData(obj.ID);
            SqlViewTextGenerator1 builder = new SqlViewTextGenerator1(_viewEntity.Filter, obj, filterRelatedData.GraphNodes);
            // Parentheses let the text stand as a derived table: FROM (...) [_filter_].
            _filterQuery = "(" + builder.SqlViewText + ")";
            filterRelatedData.Dispose();

        }
        /// <summary>
        /// Executor for the given object's Filter View
        /// </summary>
        /// <param name="objectId">Object Id</param>
        /// <param name="viewId">View Id</param>
        public ViewExecuter(Guid objectId, Guid viewId)
        {
            if (objectId == Guid.Empty)
            {
                throw new ArgumentNullException("objectId");
            }
            if (viewId == Guid.Empty)
            {
                throw new ArgumentNullException("viewId");
            }

            _filterDataHelper = new FilterDataHelper();
            _firstRun = true;
            _viewEntity = GetViewEntity(objectId, viewId);
            ClonedViewFieldsPrivateProperty = GetClonedViewFields(_viewEntity.ViewField);
            // The location setting comes from the view's filter; without a filter it stays false.
            if (_viewEntity.Filter != null)
            {
                _useLocationFilter = _viewEntity.Filter.UseLocationFilter;
            }

            ObjectEntity primaryObjectEntity = _dataProvider.GetObjectEntity(objectId);
            _primaryObjectEntity = primaryObjectEntity;

            CacheRelatedObjects(_viewEntity);
            _viewFields = ViewHelper.GetViewFields(ClonedViewFieldsPrivateProperty, ViewFieldType.All);

            GetFilterQuery(primaryObjectEntity);

            _sqlStatement = GenerateSQLStatement();

            _sqlStatement.GroupingFieldNames = SqlGroupingFieldNames;

            //add filter id for report optimization
            if (_viewEntity.FilterID != Guid.Empty)
            {
                _sqlStatement.FilterId = _viewEntity.FilterID;
            }

        }


        /// <summary>
        /// Executor for the given object's Filter View
        /// </summary>
        /// <param name="objectId">Object Id</param>
        /// <param name="viewId">View Id</param>
        /// <param name="fieldList">Field List</param>
        public ViewExecuter(Guid objectId, Guid viewId, ExcludeIncludeFieldsList fieldList)
            : this(objectId, viewId, fieldList, null)
        {
        }

    /// <summary>
        /// Executor for the given object's Filter View
        /// </summary>
        /// <param name="objectId">Object Id</param>
        /// <param name="viewId">View Id</param>
        /// <param name="fieldList">Field List</param>
        /// <param name="customFilterFields">Custom Filter Fields</param>
            public ViewExecuter(Guid objectId, Guid viewId, ExcludeIncludeFieldsList fieldList, EntityCollection<FilterFieldEntity> customFilterFields)
        {
            // Two empty ids skip validation together; only one empty id throws.
            if (objectId != Guid.Empty || viewId != Guid.Empty)
            {
                if (objectId == Guid.Empty)
                {
                    throw new ArgumentNullException("objectId");
                }
                if (viewId == Guid.Empty)
                {
                    throw new ArgumentNullException("viewId");
                }
            }

            _filterDataHelper = new FilterDataHelper();
            _firstRun = true;
            // Must be set before GetFilterQuery, which appends these fields to the view's filter.
            _customFilterFields = customFilterFields;
            _viewEntity = GetViewEntity(objectId, viewId);
            if (_viewEntity.Filter != null)
            {
                _useLocationFilter = _viewEntity.Filter.UseLocationFilter;
            }
            _useLocationFilter = true; //always show records from related locations for
            ObjectEntity primaryObjectEntity = _dataProvider.GetObjectEntity(objectId);
            _primaryObjectEntity = primaryObjectEntity;

            CacheRelatedObjects(_viewEntity);
            // Unlike the other constructors, this one gives GetViewFields _viewEntity.ViewField;
            // the clone at the end of the constructor is taken from that same collection after the
            // loop below.
            _viewFields = ViewHelper.GetViewFields(_viewEntity.ViewField, ViewFieldType.All);
            //append custom fields
            string primObjCodeName;
            // Each field is mapped back to an object by removing "Entity" from its containing
            // object name, e.g. AccountEntity becomes Account. Fields of objects that are neither
            // the primary object nor already related are skipped, as are null entries and unknown
            // names.
            foreach (IEntityFieldCore field in fieldList)
            {
                if (field != null)
                {
                    primObjCodeName = field.ActualContainingObjectName.Replace("Entity", "");
                    Guid primObjId = _dataProvider.GetObjectIDByName(primObjCodeName);

                    if (primObjId != Guid.Empty)
                    {
                        if (_relatedObjectIds.Contains(primObjId) || _primaryObjectEntity.ID == primObjId)
                        {
                            ObjectEntity tempObjectEntity = _dataProvider.GetObjectEntity(primObjId);
                            EntityCollection<FieldEntity> tempEntityCollection = tempObjectEntity.Field;

                            // The object's field is found by matching its CodeName with the entity
                            // field's Name; no match skips the field.
                            FieldEntity appendField = tempEntityCollection.FirstOrDefault(f => f.CodeName == field.Name);
                           
                            if (appendField != null)
                            {
                                // check if the appendField does not exist in the viewfields
                                var matchedViewField = _viewFields.RelatedCollection.FindMatches(
                                    ViewFieldFields.FieldID == appendField.ID);

                                // A field already present in the view is not added a second time.
                                if (matchedViewField.Count <= 0)
                                {

                                    ViewFieldEntity viewfieldentity = new ViewFieldEntity();
                                    viewfieldentity.ID = System.Guid.NewGuid();
                                    viewfieldentity.ViewID = _viewEntity.ID;
                                    viewfieldentity.FieldID = appendField.ID;
                                    viewfieldentity.Field = (FieldEntity)DataClone.CloneEntityShallow(appendField);
                                    viewfieldentity.FieldOrder = -1;
                                    viewfieldentity.Type = "o";
                                    _viewFields.RelatedCollection.Add(viewfieldentity);
                                }
                            }

                        }
                    }
                }
            }
            // Cloning and GetViewFields are redone so that the collections GenerateSQLStatement
            // reads include the appended fields.
            ClonedViewFieldsPrivateProperty = GetClonedViewFields(_viewEntity.ViewField);
            _viewFields = ViewHelper.GetViewFields(ClonedViewFieldsPrivateProperty, ViewFieldType.All);
            GetFilterQuery(primaryObjectEntity);

            _sqlStatement = GenerateSQLStatement();

            _sqlStatement.GroupingFieldNames = SqlGroupingFieldNames;
            //add filter id for report optimization
            if (_viewEntity.FilterID != Guid.Empty)
            {
                _sqlStatement.FilterId = _viewEntity.FilterID;
            }

        }

      


        /// <summary>
        /// Executor for the reports
        /// </summary>
        /// <param name="objectId">Object Id</param>
        /// <param name="query">Query</param>
        /// <param name="temporaryView">Temporary view</param>
        public ViewExecuter(Guid objectId, string query, ViewEntity temporaryView)
            : this(objectId, query, temporaryView, false, false)
        {
        }


      
        ///<summary>
        ///Checks whether the filter of the view uses a field of the location object.
        ///</summary>
        ///<param name="temporaryView">view to check</param>
        ///<returns>true if a location field is used in the filter</returns>
        private bool IfHasLocationFilter(ViewEntity temporaryView)
        {
            bool result = false;
            // True as soon as any filter field id is a field of the object named "Location"; both
            // loops stop at the first hit.
            Guid _locationObjId = _dataProvider.GetObjectIDByName("Location");
            EntityCollection<FieldEntity> _locLocationObjectFields = _dataProvider.GetObjectFields(_locationObjId);


            // The view passed in must carry a Filter, since its FilterField collection is read
            // directly.
            foreach (FilterFieldEntity filterField in temporaryView.Filter.FilterField)
            {
                foreach (FieldEntity fieldEntity in _locLocationObjectFields)
                {
                    if (fieldEntity.ID == filterField.FieldID)
                    {
                        result = true;
                        break;
                    }
                }
                if (result)
                    break;
            }
            return result;
        }

    


        /// <summary>
        /// Query Based executor
        /// </summary>
        /// <param name="objectId">primary object id.</param>
        /// <param name="query">Query constructed from a filter design.</param>
        /// <param name="temporaryView">Temporary view is a view definition used frequently with dynamics. It is an easy way to add new fields to an existing view, or reorder fields or any other view's propery.</param>
        /// <param name="isDesignMode">is design mode flag.</param>
        /// <param name="isExport">is export flag.</param>
        public ViewExecuter(Guid objectId, string query, ViewEntity temporaryView, bool isDesignMode, bool isExport)
            : this(objectId, query, temporaryView, isDesignMode, isExport, null)
        {
        }

      

        /// <summary>
        /// Query Based executor
        /// </summary>
        /// <param name="objectId">primary object id.</param>
        /// <param name="query">Query constructed from a filter design.</param>
        /// <param name="temporaryView">Temporary view is a view definition used frequently with dynamics. It is an easy way to add new fields to an existing view, or reorder fields or any other view's propery.</param>
        /// <param name="isDesignMode">is design mode flag.</param>
        /// <param name="isExport">is export flag.</param>
        /// <param name="visibleViewFields">Only use visible view fields for calculate grouping info, if Null is passed, get all view fields.</param>
        public ViewExecuter(Guid objectId, string query, ViewEntity temporaryView
            , bool isDesignMode, bool isExport, EntityCollection<ViewFieldEntity> visibleViewFields)
        {
            if (objectId == Guid.Empty)
            {
                throw new ArgumentNullException("objectId");
            }

            _filterDataHelper = new FilterDataHelper();
            _firstRun = true;
            _isDesignMode = isDesignMode;
            _isExport = isExport;
            _visibleViewFields = visibleViewFields;
            _viewEntity = temporaryView;
            ClonedViewFieldsPrivateProperty = GetClonedViewFields(_viewEntity.ViewField);

            //Check the filter for the logged on user.
            if (IfHasLocationFilter(temporaryView))
            {
                // A filter that already restricts on a location field turns location sharing off;
                // any other filter uses the selected-locations branch of LocationFilter.
                _useLocationFilter = false;
            }
            else
            {
                _useLocationFilter = true;
            }

            ObjectEntity primaryObjectEntity = _dataProvider.GetObjectEntity(objectId);
            _primaryObjectEntity = primaryObjectEntity;

            // A supplied query replaces the view's filter and is parenthesised the same way as
            // GetFilterQuery output.
            if (!string.IsNullOrEmpty(query))
            {
                _filterQuery = "(" + query + ")";
            }
            else
            {
                GetFilterQuery(primaryObjectEntity);
            }
            CacheRelatedObjects(_viewEntity);
            // Only output fields are selected, and any with Type "s" are filtered out below;
            // GenerateSQLOrderByClause still reaches them through the cloned collection.
            _viewFields = ViewHelper.GetViewFields(ClonedViewFieldsPrivateProperty, ViewFieldType.OutputField);
            _viewFields.Filter = (ViewFieldFields.Type != "s");
            _sqlStatement = GenerateSQLStatement();

            // GenerateSQLStatement returns null when no field survives the filter, hence the
            // guard.
            if (_sqlStatement != null) _sqlStatement.GroupingFieldNames = SqlGroupingFieldNames;
            //add filter id for report optimization
            if (!_isDesignMode && _viewEntity.FilterID != Guid.Empty)
            {
                // Design-mode statements never get the filter id.
                _sqlStatement.FilterId = _viewEntity.FilterID;
            }

        }


        /// <summary>
        /// Dynamic service executor
        /// </summary>
        /// <param name="serviceObjectId">service object id.</param>
        /// <param name="viewId">view id.</param>
        /// <param name="objectId">target object id.</param>
        /// <param name="fieldMappings">field mapping dictionary.</param>
        /// <param name="queries">query texts.</param>
        /// <param name="forceOwnership">force ownership.</param>
        /// <param name="currentUserOnlyOwner">filter records between current user only.</param>
        /// <param name="owner">owner entity.</param>
        public ViewExecuter(Guid serviceObjectId, Guid viewId, Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> fieldMappings
            , Dictionary<Guid, string> queries, bool forceOwnership, bool currentUserOnlyOwner, UserEntity owner)
            : this(serviceObjectId, viewId, objectId, fieldMappings, queries, forceOwnership, currentUserOnlyOwner, owner, null, false)
        {
        }

        /// <summary>
        /// Dynamic service executor
        /// </summary>
        /// <param name="serviceObjectId">service object id.</param>
        /// <param name="viewId">view id.</param>
        /// <param name="objectId">target object id.</param>
        /// <param name="fieldMappings">field mapping dictionary.</param>
        /// <param name="queries">query texts.</param>
        /// <param name="forceOwnership">force ownership.</param>
        /// <param name="currentUserOnlyOwner">filter records between current user only.</param>
        /// <param name="owner">owner entity.</param>
        /// <param name="fieldList">list custom fields to be displayed on the personalized recently views.</param>
        public ViewExecuter(Guid serviceObjectId, Guid viewId, Guid objectId, Dictionary<ServiceFieldKey, FieldEntity> fieldMappings
            , Dictionary<Guid, string> queries, bool forceOwnership, bool currentUserOnlyOwner, UserEntity owner
            , List<string> fieldList, bool forceLocationFilter)
        {
            if (serviceObjectId == Guid.Empty)
            {
                throw new ArgumentNullException("serviceObjectId");
            }
            if (viewId == Guid.Empty)
            {
                throw new ArgumentNullException("viewId");
            }

            _filterDataHelper = new FilterDataHelper();
            _firstRun = true;

            _viewEntity = GetViewEntity(serviceObjectId, viewId);
            // For each name in fieldList, the first view field whose Field CodeName matches is
            // removed from the loaded view before cloning; later fields with the same name stay.
            if (fieldList != null)
            {
                foreach (var fieldName in fieldList)
                {
                    for (int index = 0; index < _viewEntity.ViewField.Count; index ++ )
                    {
                        if (_viewEntity.ViewField[index].Field.CodeName == fieldName)
                        {
                            _viewEntity.ViewField.RemoveAt(index);
                            break; // from for
                        }
                    }
                }
            }

            ClonedViewFieldsPrivateProperty = GetClonedViewFields(_viewEntity.ViewField);
            // forceLocationFilter overrides the filter's own setting; otherwise the view's filter
            // must exist, since UseLocationFilter is read from it.
            if (forceLocationFilter)
            {
                _useLocationFilter = true;
            }
            else
            {
                _useLocationFilter = _viewEntity.Filter.UseLocationFilter;
            }
            _fieldMappings = fieldMappings;
            _forceOwnership = forceOwnership;
            _currentUserOnlyOwner = currentUserOnlyOwner;
            // The owner argument replaces the logged-on user as the id used in owner-only clauses.
            _currentOwner = owner;

            ObjectEntity primaryObjectEntity = _dataProvider.GetObjectEntity(serviceObjectId);
            _primaryObjectEntity = primaryObjectEntity;
            // Both start as the service object. _primaryObjectEntity then moves to each mapped
            // object below, while _primaryUnionObjectEntity stays fixed and gives the union its
            // key alias and table name.
            _primaryUnionObjectEntity = primaryObjectEntity;

            CacheRelatedObjects(_viewEntity);
            _viewFields = ViewHelper.GetViewFields(ClonedViewFieldsPrivateProperty, ViewFieldType.OutputField);

            _viewFields.Filter = (ViewFieldFields.Type != "s"); //only output fields

            EntityCollection<ObjectEntity> objects = new EntityCollection<ObjectEntity>();

            // Collects the target objects of the mapped fields, adding each one only when the
            // collection does not already contain it.
            foreach (ServiceFieldKey serviceField in _fieldMappings.Keys)
            {
                ObjectEntity oe = _dataProvider.GetObjectEntity(_fieldMappings[serviceField].Object_ID);
                if (!objects.Contains(oe))
                {
                    objects.Add(oe);
                }
            }

            // Must be true before any GenerateSQLStatement call here, because it changes the
            // select list shape and how each column is resolved.
            _unionQuery = true;
            //prepare filter data
            if (queries.ContainsKey(_primaryObjectEntity.ID))
            {
                // When the service object has its own query, its branch is built first, so it
                // supplies ORDER BY and, for an empty objectId, FirstField of the union.
                _filterQuery = "(" + queries[_primaryObjectEntity.ID] + ")";
                _unionSqlStatements.Add(GenerateSQLStatement());
            }



            // GenerateSQLStatement reads _primaryObjectEntity, so switching it per object yields
            // one branch for each object that has an entry in queries; objects without one are
            // skipped. After the loop the field stays on the last object.
            foreach (ObjectEntity temporaryObjectEntity in objects)
            {
                _primaryObjectEntity = temporaryObjectEntity;
                if (queries.ContainsKey(_primaryObjectEntity.ID))
                {
                    _filterQuery = "(" + queries[_primaryObjectEntity.ID] + ")";
                    _unionSqlStatements.Add(GenerateSQLStatement());
                }
            }
            // An empty objectId unions every branch. Otherwise only branches whose select text
            // contains that id, through the ObjectId literal, are concatenated.
            _sqlStatement = GenerateSQLUnionStatement(objectId);



            _sqlStatement.GroupingFieldNames = SqlGroupingFieldNames;
            //Add filterId for report optimization.
            if (_viewEntity.FilterID != Guid.Empty)
            {
                _sqlStatement.FilterId = _viewEntity.FilterID;
            }
            objects.Dispose();
        }


        /// <summary>
        /// Check the given criteria with the current search fts where clause.
        /// </summary>
        /// <param name="lastRefresh">Last Refresh DateTime</param>
        /// <param name="lastRecordCount">Last Record Count</param>
        /// <returns>true if the records have changed</returns>
        public bool RecordsChanged(DateTime lastRefresh, int lastRecordCount)
        {
            // 1753 is the first year the SQL Server datetime type accepts, so earlier values such
            // as DateTime.MinValue return false without querying.
            if (lastRefresh.Year < 1753)
            {
                return false;
            }
            if (_sqlStatement != null)
            {
                string sqlCriteria = "";
                // The fragment starts with WHERE or AND depending on whether the statement already
                // has a where clause. It compares ModifiedDate of the filtered rows with
                // lastRefresh, formatted as yyyy-MM-dd HH:mm:ss.
                if (String.IsNullOrEmpty(_sqlStatement.WhereClause))
                {
                    sqlCriteria = sqlCriteria + String.Format("WHERE {0}.[ModifiedDate] > '{1}'", _filterAlias, lastRefresh.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    sqlCriteria = sqlCriteria + String.Format("AND {0}.[ModifiedDate] > '{1}'", _filterAlias, lastRefresh.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                // DataManager receives the statement, the extra fragment and the previous count;
                // the statement itself is not changed here.
                return DataManager.Instance.ViewRecordsChanged(_sqlStatement, sqlCriteria, lastRecordCount);
            }

            return false;
        }

        /// <summary>
        /// Update FTS where clause based on the given fields.
        /// </summary>
        /// <param name="fields">fields to search</param>
        public void UpdateFTSWhereClause(EntityCollection<FieldEntity> fields)
        {
            // A null collection is ignored; otherwise the entities are handed on as IFieldEntity.
            if (fields != null)
            {
                UpdateFTSWhereClause(fields.Cast<IFieldEntity>());
            }
        }

        /// <summary>
        /// Update FTS where clause based on the given fields.
        /// </summary>
        /// <param name="fields">fields to search</param>
        public void UpdateFTSWhereClause(IEnumerable<IFieldEntity> fields)
        {
            if (fields == null)
            {
                return;
            }
            // Only fields whose type has the ActualType System.String are considered. For a plain
            // field of the primary object in a normal view, the key is _filter__ plus the
            // CodeName, the same alias GetFieldAlias gives an unpathed field, so a column already
            // in the select list is not added twice.
            foreach (IFieldEntity field in fields)
            {
                // The field type is resolved through the data provider for each field, not read
                // from the field itself.
                var fieldTypeActualType = _dataProvider.GetFieldType(field).ActualType;
                if (fieldTypeActualType == "System.String")
                {
                    //Adding object id filed alias
                    string ftsFilterDisplay = string.Empty;
                    string ftsKey = string.Empty; //this is a union clause
                    string ftsWherecondition = string.Empty;

                    // In a union branch of a mapped object, a key and expression are built but not
                    // stored, because the check below admits only normal views or the union's own
                    // object. In union mode the other branches yield no key either, so no key is
                    // stored at all.
                    if (_unionQuery && (_primaryObjectEntity.ID != _primaryUnionObjectEntity.ID))
                    {
                        //in a union execution if the field is in the primary object and the parentinfo is null than this is local field to contain search
                        ftsFilterDisplay = string.Format(CultureInfo.InvariantCulture, "NULL AS [{0}_{1}]",
                                                         FilterAlias, field.CodeName);
                        ftsKey = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", FilterAlias, field.CodeName);
                        ftsWherecondition = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}] ", _filterAlias, field.CodeName);
                    }
                    else if (field.Object_ID == _primaryObjectEntity.ID)
                    {
                        // Type 39 fields get display text only and a null key, so they never take
                        // part in the LIKE search.
                        if (field.FieldTypeID == 39)//Dynamic Lookup
                        {
                            if (_isExport)
                            {
                                ftsFilterDisplay = GetDynamicLookupParent(field);
                                ftsFilterDisplay = ftsFilterDisplay + ", " + string.Format(CultureInfo.InvariantCulture, "{0}.[{1}] AS [{2}_{1}_{3}]", _filterAlias
                                                                                   , field.CodeName, _primaryObjectEntity.TableName, "ID");
                                ftsKey = null;
                                ftsWherecondition = null;
                            }
                            else
                            {
                                ftsFilterDisplay = GetDynamicLookupParent(field);
                                ftsKey = null;
                                ftsWherecondition = null;
                            }
                        }
                        else if (_unionQuery == false) //normal - this is a union clause
                        {
                            ftsFilterDisplay = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}] AS [{2}_{1}]", _filterAlias
                                                             , field.CodeName, _primaryObjectEntity.TableName);
                            ftsKey = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", _filterAlias, field.CodeName);
                            ftsWherecondition = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}] ", _filterAlias, field.CodeName);

                        }
                    }//no eles - the element will have ftsFilterDisplays as empty string

                    // Admits keys only for normal views, or when _primaryObjectEntity is the
                    // union's service object; an existing key is kept.
                    if (_unionQuery == false || (_primaryObjectEntity.ID != _primaryUnionObjectEntity.ID) == false)  //don't consider the filter displays if the current filter is a union clause
                    {
                        if (string.IsNullOrEmpty(ftsKey) == false && _ftsWhereClause.ContainsKey(ftsKey) == false)
                        {
                            _ftsWhereClause.Add(ftsKey, ftsWherecondition);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Execute View
        /// </summary>
        /// <returns>view results</returns>
        public DataTable Execute()
        {
            // Runs the statement with whatever WhereClause the last search left on it.
            if (_sqlStatement != null)
            {
                DataTable results = DataManager.Instance.ExecuteView(_sqlStatement);
                _firstRun = false;
                return results;
            }
            else
            {
                throw new Exception("Cannot generate SQL Select statement.");
            }
        }

        /// <summary>
        /// ExecuteLike DataTable.
        /// </summary>
        /// <param name="criteria">search text</param>
        /// <returns>view results</returns>
        public DataTable ExecuteLike(string criteria)
        {
            // Matching anywhere in the text is the default.
            return ExecuteLike(criteria, false);
        }

        /// <summary>
        /// ExecuteLike DataTable.
        /// </summary>
        /// <param name="criteria">search text</param>
        /// <param name="onlyMatchLeft">true - matches the beginning of the string only</param>
        /// <returns>view results</returns>
        public DataTable ExecuteLike(string criteria, bool onlyMatchLeft)
        {
            if (_sqlStatement != null)
            {
                // AddLikeStatement replaces WhereClause, and the new clause stays on the statement
                // for later paging calls.
                AddLikeStatement(criteria, onlyMatchLeft);
                DataTable results = DataManager.Instance.ExecuteView(_sqlStatement);
                _firstRun = false;
                return results;

            }
            else
            {
                throw new Exception("Cannot generate SQL Select statement.");
            }
        }

        /// <summary>
        /// Add Like Statement for the current view
        /// </summary>
        /// <param name="criteria">search text</param>
        ///<param name="onlyMatchLeft">true - matches the beginning of the string only</param>
        public void AddLikeStatement(string criteria, bool onlyMatchLeft)
        {
            StringBuilder criteriaSB = new StringBuilder();


            // Single quotes are doubled so the text can sit in a T-SQL string literal, e.g.
            // O'Brien becomes O''Brien; a null criteria throws at this call.
            criteria = criteria.Replace("'", "''");
            if (!string.IsNullOrEmpty(criteria))
            {
                // When the text holds [, ], % or *, each such character is prefixed with the \xFF
                // character and every LIKE term gets ESCAPE '\xFF', so LIKE matches them
                // literally.
                char escapeChar = '\xFF';
                bool containsSensitiveChars = criteria.Contains("[") || criteria.Contains("]") || criteria.Contains("%") || criteria.Contains("*");
                if (containsSensitiveChars)
                {
                    criteria = criteria.Replace("[", escapeChar + "[");
                    criteria = criteria.Replace("]", escapeChar + "]");
                    criteria = criteria.Replace("%", escapeChar + "%");
                    criteria = criteria.Replace("*", escapeChar + "*");
                }

                // Each key of _ftsWhereClause becomes one LIKE term joined by OR. Normal views
                // test the stored expression and union views test the alias itself; e.g. abc over
                // one column gives WHERE ( [_filter_].[Name] LIKE '%abc%') .
                criteriaSB.Append("WHERE (");
                if (_ftsWhereClause != null && _ftsWhereClause.Count != 0)
                {
                    bool firstElm = true;
                    foreach (string ftsCritKey in _ftsWhereClause.Keys)
                    {
                        if (!firstElm)
                        {
                            criteriaSB.Append(" OR ");
                        }
                        else
                        {
                            firstElm = false;
                        }
                        if (onlyMatchLeft)
                        {
                            if (_unionQuery)
                            {
                                criteriaSB.AppendFormat(" {0} LIKE '{1}%'", ftsCritKey, criteria);
                            }
                            else
                            {
                                criteriaSB.AppendFormat(" {0} LIKE '{1}%'", _ftsWhereClause[ftsCritKey], criteria);
                            }
                        }
                        else
                        {
                            if (_unionQuery)
                            {
                                criteriaSB.AppendFormat(" {0} LIKE '%{1}%'", ftsCritKey, criteria);
                            }
                            else
                            {
                                criteriaSB.AppendFormat(" {0} LIKE '%{1}%'", _ftsWhereClause[ftsCritKey], criteria);
                            }
                        }

                        if (containsSensitiveChars)
                        {
                            criteriaSB.Append(" ESCAPE '" + escapeChar + "' ");
                        }
                    }
                    criteriaSB.Append(") ");
                }
                else
                {
                    // With no search columns the WHERE text is dropped, and only the location
                    // clause, if any, remains.
                    criteriaSB = new StringBuilder();
                }
            }

            // Union statements get no location clause here; each branch's own where clause is
            // already part of the union select text.
            if (!_unionQuery)
            {
                string locationFilterWhereClause = GenerateLocationAndOwnerSharingFilter(_useLocationFilter, _forceOwnership, _currentUserOnlyOwner, _currentOwner
                    , _primaryObjectEntity, FilterAlias, _dataProvider);
                // A clause that is just "WHERE " has no condition and is ignored.
                if (!string.IsNullOrEmpty(locationFilterWhereClause) && locationFilterWhereClause != "WHERE ")
                {
                    if (criteriaSB.ToString().IndexOf("WHERE") > -1)
                    {
                        // The location clause's WHERE becomes an AND group, giving e.g. WHERE (
                        // ... ) and ( (_filter_.[LocationId] IN ('A'))).
                        locationFilterWhereClause = locationFilterWhereClause.Replace("WHERE", " and (") + ")";
                        criteriaSB.Append(locationFilterWhereClause);
                    }
                    else
                    {
                        criteriaSB = new StringBuilder();
                        criteriaSB.Append(locationFilterWhereClause);
                    }
                }
            }

            // Assigning replaces what an earlier search left, so repeated searches do not pile up
            // conditions.
            _sqlStatement.WhereClause = criteriaSB.ToString();
        }

        /// <summary>
        /// For random id views filter results again based on locations
        /// </summary>
        /// <param name="whereClause">current where clause of the query</param>
        /// <returns>extended where clause</returns>
        private string filterResultsBasedonLocations(string whereClause)
        {
            // Same merge as AddLikeStatement, but on a string and with no union check. An input
            // without WHERE, such as an empty one, is replaced by the location clause, and an
            // empty location clause leaves the input unchanged.
            string _whereClause = string.Empty;

            string locationFilterWhereClause = GenerateLocationAndOwnerSharingFilter(_useLocationFilter, _forceOwnership, _currentUserOnlyOwner, _currentOwner
                , _primaryObjectEntity, FilterAlias, _dataProvider);

            if (!string.IsNullOrEmpty(locationFilterWhereClause) && locationFilterWhereClause != "WHERE ")
            {
                if (whereClause.IndexOf("WHERE") > -1)
                {
                    locationFilterWhereClause = locationFilterWhereClause.Replace("WHERE", " and (") + ")";
                    whereClause += locationFilterWhereClause;
                }
                else
                {
                    whereClause = locationFilterWhereClause;
                }
            }

            _whereClause = whereClause;

            return _whereClause;
        }





        
        /// <summary>
        /// Returns a where clause for the locations associated with the user
        /// </summary>
        /// <param name="useLocationFilter">if true filters the view items based on location sharing</param>
        /// <param name="filterAlias">current filter alias of the element query</param>
        /// <param name="primaryObjectEntity">current view object</param>
        /// <param name="currentUserOnlyOwner">true = filters the records so that the current user only sees his records</param>
        /// <param name="currentOwner">Owner of the Record, this is used in the Case of Recently Viewed Records</param>
        /// <param name="dataProvider">view data provider</param>
        /// <returns>generated where clause</returns>
        private static string LocationFilter(bool useLocationFilter, string filterAlias
            , IObjectEntity primaryObjectEntity, bool currentUserOnlyOwner, UserEntity currentOwner, ViewDataProvider dataProvider)
        {
            // Objects with a non-blank ClientTableName get no location clause (null).
            if (primaryObjectEntity.ClientTableName != null && primaryObjectEntity.ClientTableName != string.Empty && primaryObjectEntity.ClientTableName.Trim() != "")
            {
                return null;
            }

            // When the object lists fields and none is named LocationID in any case, there is
            // nothing to filter on; an object with no listed fields goes on.
            if (primaryObjectEntity.MyFields.Count() > 0)
            {
                if (primaryObjectEntity.MyFields.Any(f => string.Equals(f.CodeName, "LocationID", StringComparison.OrdinalIgnoreCase)) == false)
                {
                    return null;
                }
            }

            // Only type 3 objects whose table name ends with _Tax take this exit.
            if (primaryObjectEntity.TableName.EndsWith("_Tax") && primaryObjectEntity.ObjectType == 3)
            {
                return null; //special case is taxes, does not have location info but can be see by all locations.
            }


            StringBuilder sb = new StringBuilder();

            // Locations are sorted into admin (profile type 50 or more, see CheckLocation), user
            // (view permission or certain object types) and impersonated (profile type 20) lists;
            // a location can be in more than one.
            List<Guid> adminLocations = new List<Guid>();
            List<Guid> userLocations = new List<Guid>();
            List<Guid> impersonatedLocations = new List<Guid>();

            LogOnUserInfo logonInfo = dataProvider.GetLogOnUserInfo();

            EntityCollection<RoleEntity> roles = dataProvider.GetAllRoles();

            // The role counts only if exactly one role has the user's RoleId; otherwise null is
            // passed on to PermissionBL.CheckUserRole.
            List<int> matchedRoles = roles.FindMatches(RoleFields.ID == logonInfo.User.RoleId);
            RoleEntity roleEntity = matchedRoles.Count == 1 ? roles[matchedRoles[0]] : null;

            if (useLocationFilter)
            {
                // With the location filter on, each currently selected location is classified by
                // the profile type the user has there.
                foreach (Guid selLocationId in dataProvider.GetSelectedLocationIds())
                {
                    int selLocationProfileType = UserProfileBL.FindProfileTypeForUser(logonInfo.User, selLocationId);
                    CheckLocation(primaryObjectEntity, selLocationId, selLocationProfileType, adminLocations, userLocations, dataProvider);
                    if (selLocationProfileType == 20) //Impersonate
                    {
                        impersonatedLocations.Add(selLocationId);
                    }
                    if (selLocationProfileType == 5) //User
                    {
                        userLocations.Add(selLocationId);
                    }
                }
            }
            else
            {
                // Without the location filter, a global admin gets no clause unless
                // currentUserOnlyOwner asks for the owner clause.
                if (logonInfo.IsGlobalAdmin)
                {
                    if (currentUserOnlyOwner)
                    {
                        sb.Append(String.Format("WHERE ({0}.[OwnerId] = '{1}')", filterAlias, currentOwner.ID));
                        return sb.ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                // Other users have each profile of type 20 or higher that names a location
                // classified in the same way.
                foreach (UserProfileEntity profileEntity in logonInfo.User.UserProfile)
                {
                    if (profileEntity.Profile.ProfileTypeID >= 20 &&
                        profileEntity.LocationID != null)
                    {
                        CheckLocation(primaryObjectEntity, (Guid)profileEntity.LocationID, profileEntity.Profile.ProfileTypeID, adminLocations, userLocations, dataProvider);
                        if (profileEntity.Profile.ProfileTypeID == 20)
                        {
                            impersonatedLocations.Add((Guid)profileEntity.LocationID);
                        }
                    }
                }
            }

            List<Guid> allImpUserMemberIds = null;
            // Member ids are fetched only when some location is impersonated; they feed the ID IN
            // (...) terms.
            if (impersonatedLocations.Count > 0)
            {
                //pull all user ids if at least one of the locations has impersonate permission
                allImpUserMemberIds = UserProfileBL.GetUserMemberIDs(logonInfo.User, primaryObjectEntity.ID);
            }
            // Stays null when GetUserMemberIDs gives null; an empty list also gives null through
            // GetFormattedLocationIds. The branches below treat null as no impersonation data.
            string sPullAllImpFormatted = null;
            if (allImpUserMemberIds != null)
            {
                sPullAllImpFormatted = GetFormattedLocationIds(allImpUserMemberIds);
            }

            if (adminLocations.Count > 0 || userLocations.Count > 0)
            {
                //user has privilage to see admin and non-admin records so make a query
                //where LocationId is userlocations or OwnerId is the current user
                string sOwnerWhere = "WHERE (" + filterAlias + ".[LocationId] IN ({0}))";
                // Example shapes: WHERE (_filter_.[LocationId] IN ('A','B'));
                // (_filter_.[LocationId] = 'L' AND _filter_.[OwnerId] IN ('U1'));
                // (_filter_.[LocationId] = 'L' AND _filter_.[ID] IN ('M1')).
                string sUserWhere = "(" + filterAlias + ".[LocationId] = '{0}' AND " + filterAlias + ".[OwnerId] IN ({1}))";
                string sAdminWhere = "(" + filterAlias + ".[LocationId] = '{0}' AND " + filterAlias + ".[ID] IN ({1}))";



                // Per-owner filtering applies only when the object's sharing permission is 0 and
                // CheckUserRole passes. Admin locations then give one IN clause, and each user
                // location adds an OR term. If there are no admin locations, the first term is
                // preceded by "WHERE ".
                if (ObjectHasNoGlobalSharingRule(primaryObjectEntity) && PermissionBL.CheckUserRole(roleEntity))
                {
                    if (adminLocations.Count > 0)
                    {
                        sb.Append(string.Format(sOwnerWhere, GetFormattedLocationIds(adminLocations)));
                    }
                    if (userLocations.Count > 0)
                    {
                        foreach (Guid selLocationId in userLocations)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append("WHERE ");
                            }
                            else
                            {
                                sb.Append(" OR ");
                            }

                            // AllOwners starts as the user's allowed owner ids. It grows with the
                            // users who hold owning profiles of private sharing rules at this
                            // location that list the current user's profile as non-owner.
                            List<Guid> AllOwners = new List<Guid>(logonInfo.AllowedOwnerIds);
                            StringBuilder sSpecificProfileFieldWhere = new StringBuilder();

                            // Impersonated locations and the public user are limited to member ids
                            // when there are some; without them they see the whole location, and
                            // AllOwners is not used.
                            if (impersonatedLocations.Contains(selLocationId) || logonInfo.User.ID == SharedBLConstants.PublicUserId)
                            {
                                AllOwners = null;
                                if (allImpUserMemberIds != null)
                                {
                                    sSpecificProfileFieldWhere.Append(string.Format(sAdminWhere, selLocationId, sPullAllImpFormatted));
                                }
                                else
                                {
                                    sSpecificProfileFieldWhere.Append(string.Format("({0}.[LocationId] = '{1}')", filterAlias, selLocationId));
                                }
                            }
                            else
                            {
                                //check if the record has some permissions specific to some profiles

                                IList<ISharingRule> privateToTeam = primaryObjectEntity.MyObjectSharing.SharingRules.Where(f => f.LocationID == selLocationId).ToList();

                                foreach (ISharingRule sr in privateToTeam)
                                {
                                    if (sr.SharingPermission > 0)
                                    {
                                        // record was private to someone at the location
                                        ProfileEntity currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(logonInfo.User, selLocationId);

                                        if (sr.SharingRuleProfiles.Any(f => f.ProfileID == currentUserProfile.ID && f.IsOwnedBy == false))
                                        {
                                            // check if current user's profile has linked with the private sharing rule
                                            // get the profiles which owns the record
                                            IEnumerable<ISharingRuleProfile> ownedsuserProfiles = sr.SharingRuleProfiles.Where(f => f.IsOwnedBy);
                                            foreach (ISharingRuleProfile ownedsuserProfile in ownedsuserProfiles)
                                            {
                                                // get all users which are owned by that profile
                                                foreach (UserProfileEntity userProfile in UserProfileBL.FetchUserProfiles(ownedsuserProfile.ProfileID, selLocationId))
                                                {
                                                    AllOwners.Add(userProfile.UserID);
                                                }
                                            }
                                        }
                                    }
                                }
                                // The owner list must not be empty, since GetFormattedOwnerIds
                                // trims one character from its result.
                                sSpecificProfileFieldWhere.Append(string.Format(sUserWhere, selLocationId, GetFormattedOwnerIds(AllOwners)));
                            }
                            sb.Append(sSpecificProfileFieldWhere);
                        }
                    }
                }
                else if (impersonatedLocations.Count == 0 || sPullAllImpFormatted == null)
                {
                    // Without per-owner filtering and without usable impersonation data, all
                    // locations are merged: admin A and user B give WHERE (_filter_.[LocationId]
                    // IN ('A','B')).
                    adminLocations.AddRange(userLocations);
                    sb.Append(string.Format(sOwnerWhere, GetFormattedLocationIds(adminLocations)));
                }
                else
                {
                    //If some locations have Impersonate and some have Admin profile types, we need to do some magic here

                    //Add the Admin locations not covered with the Impersonate
                    foreach (Guid id in userLocations)
                    {
                        // Mixed case: user locations that are not impersonated join the plain
                        // list, and impersonated ones are limited to member ids.
                        if (!impersonatedLocations.Contains(id))
                        {
                            adminLocations.Add(id);
                        }
                    }

                    // Example result: WHERE (_filter_.[LocationId] IN ('A')) OR
                    // (_filter_.[LocationId] IN ('I') AND _filter_.[ID] IN ('M1')).
                    string adminGeneralWhere = "({0}.[LocationId] IN ({1}) AND {0}.[ID] IN ({2}))";
                    string adminLocWhereClause = string.Format(adminGeneralWhere, filterAlias,
                        GetFormattedLocationIds(impersonatedLocations), sPullAllImpFormatted);

                    // With no plain locations only the impersonation group remains, preceded by "
                    // WHERE ".
                    if (adminLocations.Count == 0)
                    {
                        sb.Append(" WHERE " + adminLocWhereClause);
                    }
                    else
                    {
                        sb.Append(string.Format(sOwnerWhere, GetFormattedLocationIds(adminLocations)));
                        sb.Append(" OR " + adminLocWhereClause);
                    }
                }
                // The owner restriction is added as a trailing AND term after everything built
                // above.
                if (currentUserOnlyOwner)
                {
                    sb.Append(string.Format(" AND {0}.[OwnerId] = '{1}' ", filterAlias, currentOwner.ID));
                }
            }
            else if (currentUserOnlyOwner)
            {
                // With no usable location, the owner clause alone is used when
                // currentUserOnlyOwner asks for it.
                sb.Append(String.Format("WHERE ({0}.[OwnerId] = '{1}')", filterAlias, currentOwner.ID));
            }
            else if(primaryObjectEntity.ObjectType != 4 || primaryObjectEntity.TableName == "CartItem")
            {
                // Safeguard: if the frontend resulted in the wrong locationID reaching the query,
                // don't return all records from the database
                sb.Append("WHERE 1 < 0");
            }
            // Six is the length of "WHERE ", so an empty builder or a bare prefix gives null. The
            // WHERE 1 < 0 fallback above matches no row; objects of type 4 skip it, except
            // CartItem.
            if (sb.Length > 6)
            {
                return sb.ToString();
            }
            return null;
        }

        /// <summary>
        /// Execute Proximity Search.
        /// </summary>
        /// <param name="criteria">search text</param>
        /// <returns>view results</returns>
        public DataTable ExecuteProximitySearch(string criteria)
        {
            // The CONTAINS clause replaces the where clause before the query runs.
            if (_sqlStatement != null)
            {
                AddProximitySearch(criteria);
                DataTable results = DataManager.Instance.ExecuteView(_sqlStatement);
                _firstRun = false;
                return results;

            }
            else
            {
                throw new Exception("Cannot generate SQL Select statement.");
            }


        }
        private void AddProximitySearch(string criteria)
        {
            // Empty criteria clear the where clause completely.
            if (string.IsNullOrEmpty(criteria))
            {
                _sqlStatement.WhereClause = string.Empty;
                return;
            }

            //Split with space
            char[] seperator = new char[] { ' ' };

            // E.g. "red  car" is split on single spaces into red, an empty part and car; empty
            // parts are skipped, giving WHERE CONTAINS(*, '"red*" NEAR "car*"').
            criteria = criteria.Trim();
            criteria = criteria.Replace("'", "''");
            string[] criterias = criteria.Split(seperator);

            // After Trim the first part is not empty, so it is used without a check.
            string containsResult = string.Format(NEAR_ELEM, criterias[0]);
            for (int i = 1; i < criterias.Length; i++)
            {
                if (!string.IsNullOrEmpty(criterias[i]))
                    containsResult += " NEAR " + string.Format(NEAR_ELEM, criterias[i]);
            }

            criteria = containsResult;

            string _criteria = "";
            if (!string.IsNullOrEmpty(criteria))
            {
                _criteria = string.Format("WHERE CONTAINS(*, '{0}')", criteria);
            }
            // The clause overwrites WhereClause instead of being appended to it.
            _sqlStatement.WhereClause = _criteria;
        }





        private void AddAdvancedSearch(string criteria)
        {
            string _criteria = "";
            if (!string.IsNullOrEmpty(criteria))
            {
                string newcriteria = "";
                string[] conditions = new[] { "And " };
                // Criteria are split on the exact text "And " (case-sensitive), one condition per
                // item. Items are recognised, in this order, by LIKE, by upper-case AND (a range),
                // by = and by <>. Only the first item gets no leading AND.
                string[] splittedcriteria = criteria.Split(conditions, StringSplitOptions.None);
                for (int i = 0; i < splittedcriteria.Length; i++)
                {
                    string item = splittedcriteria[i];
                    if (item.Contains("LIKE"))
                    {
                        string[] likeSeparator = new string[] { "LIKE" };
                        string[] itemparts = item.Split(likeSeparator, StringSplitOptions.RemoveEmptyEntries);
                        // A left side that is a known search alias is replaced by its expression,
                        // e.g. _filter__Name LIKE 'a%' becomes [_filter_].[Name] LIKE 'a%'.
                        if (_ftsWhereClause.ContainsKey(itemparts[0].Trim()))
                        {
                            if (i == 0)
                            {
                                newcriteria = newcriteria + string.Format(" {0} LIKE {1}", _ftsWhereClause[itemparts[0].Trim()], itemparts[1]);
                            }
                            else
                            {
                                newcriteria = newcriteria + string.Format(" AND {0} LIKE {1}", _ftsWhereClause[itemparts[0].Trim()], itemparts[1]);
                            }

                            continue;
                        }

                        //Split with space and _
                        char[] seperator1 = new[] { ' ', '_' };

                        // Otherwise the left side is read as Table_Column. For "Account_Name " the
                        // column is Name; the length 13 minus the trailing space, the column and
                        // the underscore leaves 7, so the table is Account.
                        string firstpart = itemparts[0];
                        string[] firstparts = firstpart.Split(seperator1, StringSplitOptions.RemoveEmptyEntries);

                        // The primary table maps to [_filter_] and other tables to [Table]; a
                        // first item whose left side has a single part adds nothing.
                        if (i == 0)
                        {
                            if (firstparts.Length > 1)
                            {
                                string columnName = firstparts[firstparts.Length - 1];
                                string tableName = firstpart.Substring(0, firstpart.Length - 1 - columnName.Length - 1).Trim();
                                if (tableName == _primaryObjectEntity.TableName)
                                {
                                    newcriteria = newcriteria + string.Format(" {0}.[{1}] LIKE {2}", _filterAlias, columnName, itemparts[1]);
                                }
                                else
                                {
                                    newcriteria = newcriteria + string.Format(" [{0}].[{1}] LIKE {2}", tableName, columnName, itemparts[1]);
                                }
                            }
                        }
                        else
                        {
                            // Later items use the first two parts as they are, so Account_Name
                            // becomes [Account].[Name].
                            newcriteria = newcriteria + string.Format(" AND [{0}].[{1}] LIKE {2}", firstparts[0]
                                , firstparts[1], itemparts[1]);
                        }
                    }
                    else if (item.Contains("AND"))
                    {
                        string[] dateSeparator = new[] { "AND", ">", "<" };
                        // E.g. "_filter__Created > 'x' AND _filter__Created < 'y'" splits into the
                        // alias, 'x', the alias again and 'y'; parts 1 and 3 become the bounds.
                        string[] dateparts = item.Split(dateSeparator, StringSplitOptions.RemoveEmptyEntries);

                        string firstpart = dateparts[0];
                        //Split with space and _
                        char[] seperator1 = new[] { ' ', '_' };

                        string[] firstparts = firstpart.Split(seperator1, StringSplitOptions.RemoveEmptyEntries);

                        // Only aliases known to _dateWhereClause become SQL; other range items are
                        // dropped.
                        if (_dateWhereClause.ContainsKey(dateparts[0].Trim()))
                        {
                            if (i == 0)
                            {
                                newcriteria = newcriteria + string.Format(" {0} > {1} AND {0} < {2}", _dateWhereClause[dateparts[0].Trim()], dateparts[1], dateparts[3]);
                            }
                            else
                            {
                                newcriteria = newcriteria + string.Format(" AND {0} > {1} AND {0} < {2}", _dateWhereClause[dateparts[0].Trim()], dateparts[1], dateparts[3]);
                            }

                            continue;
                        }
                    }
                    else if (item.Contains("="))
                    {
                        // Split on '=' and spaces: "a = 1 OR b = 2" gives a, 1, OR, b and 2.
                        string[] seperator1 = new[] { "=", " " };
                        string[] parts = item.Split(seperator1, StringSplitOptions.RemoveEmptyEntries);

                        if (i != 0)
                        {
                            newcriteria = newcriteria + " AND";
                        }

                        // Indexes 0 and 3 point at the two column tokens, each followed by its
                        // value.
                        List<int> ORMatches = FindORStatementsInStringArray(parts);
                        AppendORStatementsToNewFilter(parts, ref newcriteria, ORMatches);
                    }
                    else if (item.Contains("<>"))
                    {
                        // Items with <> are copied as written.
                        if (i == 0)
                        {
                            newcriteria = newcriteria + item;
                        }
                        else
                        {
                            newcriteria = newcriteria + " And " + item;
                        }
                    }
                }
                // The parts are prefixed with WHERE; the location clause is then merged in, and
                // with empty criteria it becomes the whole where clause.
                _criteria = "WHERE" + newcriteria;
            }
            string sqlCriteria = filterResultsBasedonLocations(_criteria);
            _sqlStatement.WhereClause = sqlCriteria;
        }

        /// <summary>
        /// append OR statements the the general where clause filter
        /// </summary>
        /// <param name="parts">list of comparison cloumn and comparison value pairs</param>
        /// <param name="newfilter">new generate filter string</param>
        /// <param name="orMatches">index of the columns that comparisons should be ORed</param>
        private void AppendORStatementsToNewFilter(string[] parts, ref string newfilter, List<int> orMatches)
        {
            // The ORed comparisons sit in one pair of parentheses. Each column token is resolved
            // through _ftsWhereClause, or else split into [table].[column], and compared with the
            // token after it; index 0 has no OR before it.
            newfilter = newfilter + " (";
            foreach (int index in orMatches)
            {
                if (_ftsWhereClause.ContainsKey(parts[index].Trim()))
                {
                    if (index != 0)
                    {
                        newfilter = newfilter + string.Format(" OR", new object[0]);
                    }
                    newfilter = newfilter + string.Format("{0} = {1}", _ftsWhereClause[parts[index].Trim()], parts[index + 1]);
                }
                else
                {
                    char[] seperator3 = new[] { ' ', '_' };
                    string firstpart = parts[index];
                    string[] firstparts = firstpart.Split(seperator3, StringSplitOptions.RemoveEmptyEntries);
                    if (index != 0)
                    {
                        newfilter = newfilter + string.Format(" OR", new object[0]);
                    }
                    newfilter = newfilter + string.Format("[{0}].[{1}] = {2}", firstparts[0], firstparts[1], parts[index + 1]);
                }
            }
            newfilter = newfilter + " )";
        }

        /// <summary>
        /// find OR statements in the given array
        /// </summary>
        /// <param name="parts"> comparison column and comparison value pairs </param>
        /// <returns>list of ORed statements </returns>
        private List<int> FindORStatementsInStringArray(string[] parts)
        {
            // Index 0 is always the first column; each OR token adds the index just after it, so
            // a, 1, OR, b, 2 gives [0, 3].
            List<int> orMatches = new List<int>();
            orMatches.Add(0);
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].ToUpper() == "OR")
                {
                    orMatches.Add(i + 1);
                }
            }
            return orMatches;
        }

        /// <summary>
        /// Execute Full Text Search
        /// </summary>
        /// <param name="criteria">search text</param>
        /// <returns>view results</returns>
        public DataTable ExecuteFTS(string criteria)
        {
            if (_sqlStatement != null)
            {
                string _criteria = "";
                if (!string.IsNullOrEmpty(criteria))
                {
                    // A single prefix term over all full-text columns: abc gives WHERE CONTAINS(*,
                    // '"abc*"'); empty criteria clear the where clause.
                    _criteria = string.Format("WHERE CONTAINS(*, '\"{0}*\"')", criteria.Replace("'", "''"));
                }
                _sqlStatement.WhereClause = _criteria;
                DataTable results = DataManager.Instance.ExecuteView(_sqlStatement);
                _firstRun = false;
                return results;

            }
            else
            {
                throw new Exception("Cannot generate SQL Select statement.");
            }
        }

        /// <summary>
        /// Get View entity.
        /// </summary>
        /// <param name="objectId">object id</param>
        /// <param name="viewId">view id</param>
        /// <returns>view entity</returns>
        private ViewEntity GetViewEntity(Guid objectId, Guid viewId)
        {
            ViewEntity view = _dataProvider.GetObjectView(objectId, viewId);
            return view;
        }

        private SqlSelect GenerateSQLStatement()
        {
            SqlSelect sqlStatement = new SqlSelect();
            StringBuilder sb = new StringBuilder();
            // Both search dictionaries are recreated on each call, before the early returns, so
            // they describe only the statement just built.
            _ftsWhereClause = new Dictionary<string, string>();
            _dateWhereClause = new Dictionary<string, string>();
            // No fields to select means no statement; callers receive null.
            if (_viewFields.Count == 0)
            {
                return null;
            }

            // The primary table name is reserved so that a join to the same table gets a numbered
            // alias.
            _usedTableAliases.Add(_primaryObjectEntity.TableName);

            //Primary Key field
            FieldEntity fieldEntity = GetPrimaryKeyFieldEntity(_primaryObjectEntity);
            if (fieldEntity == null)
            {
                return null;
            }
            // A literal column that tags every row with the object id; GenerateSQLUnionStatement
            // finds branches by searching select text for this id.
            string objectIdField = string.Format(CultureInfo.InvariantCulture, "'{0}' AS [ObjectId]", _primaryObjectEntity.ID);
            string pkFieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", _filterAlias, fieldEntity.CodeName);

            // Must precede the join step: it turns relation fields into path steps and puts their
            // display fields in place, which GetJoinClauseAndSelectedFields then joins and
            // selects.
            AddSpecialFieldParentPathes();
            // Join state belongs to one statement; _usedTableAliases and _selectedFields carry
            // over.
            _joinClauseElements.Clear();
            _joinClauseStringBuilder.Length = 0;

            // THIS MUST COME AFTER MY_QUERY CONSTRUCT ONLY
            string joinClause = GetJoinClauseAndSelectedFields();

            //MultiLookup
            MultiLookupEntity multiLookup = _dataProvider.GetMultiLookup(_primaryObjectEntity.ID);
            // GetActualField gives the field to use and its select text, and the ActualType picks
            // the dictionaries. Strings and decimals go into StringTypeFieldNames and
            // _ftsWhereClause, dates into _dateWhereClause, and Guids into _ftsWhereClause only.
            foreach (ViewFieldEntity viewField in _viewFields)
            {
                bool isFound;
                string fieldName;
                string fieldNameWAlias;
                string ftsKeyName;
                string ftsFieldName;

                FieldEntity field = GetActualField(viewField, out isFound, out fieldName, out fieldNameWAlias, out ftsKeyName, out ftsFieldName);

                //check if the field is a full text search field
                var fieldTypeActualType = _dataProvider.GetFieldType(field).ActualType;
                if (fieldTypeActualType == "System.String")
                {
                    // Excludes string columns only while the union's own branch is built, where
                    // GetActualField leaves isFound false.
                    if (_unionQuery == false || (_primaryObjectEntity.ID != _primaryUnionObjectEntity.ID) || isFound)
                    {
                        sqlStatement.StringTypeFieldNames.Add(fieldName);
                        if (string.IsNullOrEmpty(ftsKeyName) == false)
                        {
                            if (_ftsWhereClause.ContainsKey(ftsKeyName) == false)
                            {
                                _ftsWhereClause.Add(ftsKeyName, ftsFieldName);
                            }
                        }
                    }
                }
                // Fields of type 20 become searchable whatever their ActualType.
                if (field.FieldTypeID == 20 && string.IsNullOrEmpty(ftsKeyName) == false && _ftsWhereClause.ContainsKey(ftsKeyName) == false)
                {
                    _ftsWhereClause.Add(ftsKeyName, ftsFieldName);
                }
                if (fieldTypeActualType == "System.Decimal")
                {
                    sqlStatement.StringTypeFieldNames.Add(fieldName);
                    if (string.IsNullOrEmpty(ftsKeyName) == false && _ftsWhereClause.ContainsKey(ftsKeyName) == false)
                    {
                        _ftsWhereClause.Add(ftsKeyName, ftsFieldName);
                    }
                }
                if (fieldTypeActualType == "System.DateTime")
                {
                    if (string.IsNullOrEmpty(ftsKeyName) == false && _dateWhereClause.ContainsKey(ftsKeyName) == false)
                    {
                        _dateWhereClause.Add(ftsKeyName, ftsFieldName);
                    }
                }

                if (fieldTypeActualType == "System.Guid")
                {

                    if (string.IsNullOrEmpty(ftsKeyName) == false && _ftsWhereClause.ContainsKey(ftsKeyName) == false)
                    {
                        _ftsWhereClause.Add(ftsKeyName, ftsFieldName);
                    }
                }
                // A select term already present in the text is skipped, so fields that resolve to
                // the same expression and alias appear once. The first term is remembered as
                // FirstField, which the branches below overwrite.
                if (fieldNameWAlias != null && sb.ToString().Contains(fieldNameWAlias) == false)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(",");
                    }
                    else
                    {
                        sqlStatement.FirstField = fieldNameWAlias;
                    }
                    sb.Append(fieldNameWAlias);
                    sqlStatement.SelectedFields.Add(fieldNameWAlias);
                }
            }

            //MultiLookup
            if (multiLookup != null)
            {
                // For objects with a multi-lookup, the primary object's join lookup field is added
                // as [MultiLookup_ID]; First throws if that field is missing.
                FieldEntity joinLkupField = _primaryObjectEntity.Field.First(f => f.ID == multiLookup.JoinLookupFieldID);
                string sLookupId = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}] AS [MultiLookup_ID]", _filterAlias
                                                 , joinLkupField.CodeName);

                sb.Append(", " + sLookupId);
            }

            // The primary key column leads the list in every mode.
            if (_isDesignMode)
            {
                //only get the first 20 records
                sb.Insert(0, string.Format(CultureInfo.InvariantCulture, "SELECT TOP 20 {0}, ", pkFieldAlias));
            }
            else
            {
                if (_unionQuery)
                {
                    // Union branches alias the key as <service table>_ID and add the ObjectId
                    // literal, so every branch starts with the same columns, e.g. SELECT
                    // [_filter_].[ID] AS [Contact_ID], '...' AS [ObjectId], ....
                    sb.Insert(0, string.Format(CultureInfo.InvariantCulture, "SELECT {0} AS [{1}_{2}], {3}, "
                       , pkFieldAlias, _primaryUnionObjectEntity.TableName, "ID", objectIdField));
                    sqlStatement.FirstField = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", _primaryUnionObjectEntity.TableName, "ID");
                }
                else
                {
                    // A limit of 50 gives SELECT TOP 50 [_filter_].[ID], ...
                    string commandFormat = _resultLimit > 0 ? "SELECT TOP " + _resultLimit + " {0}, " : "SELECT {0}, ";
                    sb.Insert(0, string.Format(CultureInfo.InvariantCulture, commandFormat, pkFieldAlias));
                    sqlStatement.FirstField = pkFieldAlias;
                }
            }
            sqlStatement.SelectClause = sb.ToString();
            sb = new StringBuilder();
            // Without a filter query the clause is " FROM _filter_"; otherwise it is " FROM
            // (filter text) [_filter_]", followed by the join text.
            if (string.IsNullOrEmpty(_filterQuery))
            {
                sb.Append(string.Format(CultureInfo.InvariantCulture, " FROM {0}", _filterAlias));
            }
            else
            {
                sb.Append(string.Format(CultureInfo.InvariantCulture, " FROM {0} [{1}]", _filterQuery, _filterAlias));
            }

            sb.Append(" " + joinClause);

            sqlStatement.FromClause = sb.ToString();
            sb.Length = 0;
            // ORDER BY reads _selectedFields, so it comes after the join step.
            sqlStatement.OrderByClause = GenerateSQLOrderByClause();
            // Global admins without the location filter and without forced ownership get no where
            // clause.
            if (_dataProvider.GetLogOnUserInfo().IsGlobalAdmin && !_useLocationFilter && !_forceOwnership)
            {
                return sqlStatement;
            }

            EntityCollection<FieldEntity> fields = _primaryObjectEntity.Field;
            // Only objects with a field named exactly LocationId or LocationID get the location
            // and owner clause.
            List<int> matched = fields.FindMatches(FieldFields.CodeName == "LocationId" | FieldFields.CodeName == "LocationID");
            if (matched.Count == 0)
            {
                return sqlStatement;
            }
            //matched filter
            sqlStatement.WhereClause = GenerateLocationAndOwnerSharingFilter(_useLocationFilter, _forceOwnership, _currentUserOnlyOwner, _currentOwner
                , _primaryObjectEntity, _filterAlias, _dataProvider);
            return sqlStatement;
        }


        private FieldEntity GetActualField(ViewFieldEntity viewField, out bool isFound, out string fieldName, out string fieldNameWithAlias
            , out string ftsKeyName, out string ftsFieldName)
        {
            FieldEntity field = viewField.Field;
            isFound = false;
            // Only branches of mapped objects in a union need remapping; elsewhere the view
            // field's own Field is used and isFound stays false.
            if (_unionQuery && (_primaryObjectEntity.ID != _primaryUnionObjectEntity.ID))
            {
                // special case for matching Service callcenter data with Profile
                if (string.Equals(viewField.Field.CodeName, "LocationId", StringComparison.OrdinalIgnoreCase))
                {
                    // A LocationId column is matched by name on the branch object, trying
                    // LocationId and then LocationID.
                    var matched = _primaryObjectEntity.Field.FindMatches(FieldFields.CodeName == "LocationId");
                    if (matched.Count > 0)
                    {
                        field = _primaryObjectEntity.Field[matched[0]];
                        new ServiceFieldKey(field.CodeName, field.Object_ID);
                        isFound = true;
                    }
                    else
                    {
                        matched = _primaryObjectEntity.Field.FindMatches(FieldFields.CodeName == "LocationID");
                        if (matched.Count > 0)
                        {
                            field = _primaryObjectEntity.Field[matched[0]];
                            new ServiceFieldKey(field.CodeName, field.Object_ID);
                            isFound = true;
                        }
                        else
                        {
                            new ServiceFieldKey(field.CodeName, field.Object_ID);
                            isFound = false;
                        }
                    }
                }
                else
                {
                    // Other columns are found through _fieldMappings. The key must name the
                    // field's CodeName (or the first path step's field) and the branch object. A
                    // field without parent info takes the mapped field, and one with parent info
                    // counts as found only if the CodeNames agree. The first matching key ends the
                    // search.
                    foreach (ServiceFieldKey serviceField in _fieldMappings.Keys)
                    {
                        FieldEntity tempField = field;
                        if (viewField.FieldParentInfo != null && viewField.FieldParentInfo.FieldParentPath.Count > 0 &&
                            viewField.FieldParentInfo.FieldParentPath[0].Field != null)
                            tempField = viewField.FieldParentInfo.FieldParentPath[0].Field;
                        if ((serviceField.ServiceFieldName == tempField.CodeName) &&
                            (serviceField.CustomObjectId == _primaryObjectEntity.ID))
                        {
                            FieldEntity sField = _fieldMappings[serviceField];

                            if (viewField.FieldParentInfo == null)
                            {
                                field = sField;
                                isFound = true;
                                break;
                            }
                            else if (sField.CodeName == tempField.CodeName)
                            {
                                isFound = true;
                                break;
                            }
                            isFound = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                new ServiceFieldKey(field.CodeName, field.Object_ID);
            }

            // The stored entry gives alias and expression, e.g. [_filter_].[Name] AS
            // _filter__Name.
            string[] fieldInfo = _selectedFields[viewField.ID].Split('|');
            fieldName = fieldInfo[1];
            string ftsKey = fieldInfo[0];
            // An empty expression, which a type 39 or 27 field with no parts produces, becomes the
            // literal Null.
            if (string.IsNullOrEmpty(fieldName))
            {
                fieldName = "Null";
            }
            fieldNameWithAlias = string.Format("{0} AS {1}", fieldName, ftsKey);
            ftsKeyName = ftsKey;
            ftsFieldName = fieldName;
            if (_unionQuery)
            {
                // A found union column keeps the table part of the stored expression but takes the
                // mapped field's CodeName, under the service alias.
                if (isFound)
                {
                    string[] tableFieldName = fieldInfo[1].Split('.');
                    fieldNameWithAlias = string.Format("{0}.[{1}]", tableFieldName[0], field.CodeName);
                    fieldNameWithAlias = string.Format("{0} AS {1}", fieldNameWithAlias, ftsKey);
                }
            }
            // A column the branch object lacks is selected as NULL under the same alias, so all
            // union branches keep matching column lists.
            if (_unionQuery && (_primaryObjectEntity.ID != _primaryUnionObjectEntity.ID) && !isFound)
            {
                fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "NULL AS [{0}]", ftsKey);
            }

            return field;
        }

        /// <summary>
        /// Returns true if the given object id is the same as the object that is executing the query
        /// </summary>
        /// <returns>true if the object is the primary object</returns>
        private bool IsPrimaryObject(Guid objectId)
        {
            // In a union the check compares with the service object, so the service object's own
            // fields get no join in any branch.
            if (!_unionQuery)
            {
                return objectId == _primaryObjectEntity.ID;
            }
            return objectId == _primaryUnionObjectEntity.ID;
        }

        /// <summary>
        /// Clone view field collection.
        /// </summary>
        /// <param name="viewFields">view fields to clone</param>
        /// <returns>cloned view fields</returns>
        public EntityCollection<ViewFieldEntity> GetClonedViewFields(EntityCollection<ViewFieldEntity> viewFields)
        {
            // Each field is cloned with GetClonedViewField into a new collection, in the same
            // order.
            EntityCollection<ViewFieldEntity> viewFieldCollection = new EntityCollection<ViewFieldEntity>();

            foreach (ViewFieldEntity viewField in viewFields)
            {
                ViewFieldEntity vField = GetClonedViewField(viewField);
                viewFieldCollection.Add(vField);
            }

            return viewFieldCollection;
        }

        /// <summary>
        /// Get the cloned field of the given viewfield entity.
        /// </summary>
        /// <param name="vField">view field to clone</param>
        /// <returns>cloned view field</returns>
        public ViewFieldEntity GetClonedViewField(ViewFieldEntity vField)
        {
            // The view field and its Field are shallow-cloned, and a parent path is cloned through
            // ObjectRelationPathBL.
            ViewFieldEntity viewField = (ViewFieldEntity)DataClone.CloneEntityShallow(vField);
            viewField.Field = (FieldEntity)DataClone.CloneEntityShallow(vField.Field);
            // Path steps without a Field get a shallow copy from the data provider, so later path
            // code can read step fields directly.
            if (vField.FieldParentInfo != null)
            {
                viewField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(vField.FieldParentInfo);
                foreach (FieldParentPathEntity parentPath in viewField.FieldParentInfo.FieldParentPath)
                {
                    if (parentPath.Field == null)
                    {
                        FieldEntity field = (FieldEntity)DataClone.CloneEntityShallow(_dataProvider.GetObjectField(
                            parentPath.Object_ID, parentPath.FieldID));
                        parentPath.Field = field;
                    }
                }
            }
            return viewField;
        }


        /// <summary>
        /// Creates a where clause for this view, taking the use location filter setting, and the logged on user profiles
        /// </summary>
        /// <returns>generated where clause</returns>
        public static string GenerateLocationAndOwnerSharingFilter(bool useLocationFilter, bool forceOwnership, bool currentUserOnlyOwner,
            UserEntity currentOwner, IObjectEntity primaryObjectEntity, string filterAlias, ViewDataProvider dataProvider)
        {
            // Null object or empty alias throw; the logged-on user's single matching role, or
            // null, feeds the permission checks.
            if (primaryObjectEntity == null)
            {
                throw new ArgumentNullException("primaryObjectEntity");
            }
            if (String.IsNullOrEmpty(filterAlias))
            {
                throw new ArgumentNullException("filterAlias");
            }
            string sWhere = string.Empty;
            LogOnUserInfo user = dataProvider.GetLogOnUserInfo();

            EntityCollection<RoleEntity> roles = dataProvider.GetAllRoles();
            List<int> matchedRoles = roles.FindMatches(RoleFields.ID == user.User.RoleId);
            RoleEntity roleEntity = matchedRoles.Count == 1 ? roles[matchedRoles[0]] : null;

            // Single-location organisations are handled here. Every other case goes to
            // LocationFilter, which returns null where this method returns an empty string.
            if (dataProvider.IsSingleLocationOrg())
            {
                // A member at the primary location is limited to the returned member ids, e.g.
                // WHERE (_filter_.[ID] IN ('M1')); a null list leaves no clause.
                if (UserProfileBL.IsMember(user.User, user.UserPrimaryLocationId))
                {
                    //pull all user ids if the location has impersonate permission
                    List<Guid> allImpUserMemberIds = UserProfileBL.GetUserMemberIDs(user.User, primaryObjectEntity.ID);

                    if (allImpUserMemberIds != null)
                    {
                        sWhere = string.Format("WHERE ({0}.[ID] IN ({1}))", filterAlias, GetFormattedLocationIds(allImpUserMemberIds));
                    }
                }
                else
                {

                    // && binds tighter than ||, so forceOwnership alone enables the owner clause.
                    // Otherwise the clause needs no global sharing, a passing role check and no
                    // owner or admin right at the primary location.
                    if (ObjectHasNoGlobalSharingRule(primaryObjectEntity) && PermissionBL.CheckUserRole(roleEntity) && (dataProvider.IsOwnerOrAdmin(user.UserPrimaryLocationId) == false)
                        || forceOwnership)
                    {
                        if (currentUserOnlyOwner)
                        {
                            sWhere = string.Format("WHERE ({0}.[OwnerId] = '{1}')", filterAlias, currentOwner.ID);
                        }
                        else
                        {
                            // Allowed owners plus the users who hold owning profiles of private
                            // rules that list the current user's profile as non-owner; e.g. U1
                            // plus U2 gives WHERE (_filter_.[OwnerId] IN ('U1','U2')).
                            List<Guid> allOwnerIds = new List<Guid>(user.AllowedOwnerIds);
                            if (primaryObjectEntity.MyObjectSharing.SharingRules.Count > 0)
                            {
                                ProfileEntity currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(user.User, user.UserPrimaryLocationId);

                                foreach (ISharingRule sr in primaryObjectEntity.MyObjectSharing.SharingRules)
                                {
                                    if (sr.SharingPermission > 0)
                                    {
                                        // record was private to someone at the location
                                        if (sr.SharingRuleProfiles.Any(f => f.ProfileID == currentUserProfile.ID && f.IsOwnedBy == false))
                                        {
                                            // check if current user's profile has linked with the private sharing rule
                                            // get the profiles which owns the record
                                            IEnumerable<ISharingRuleProfile> ownedsuserProfiles = sr.SharingRuleProfiles.Where(f => f.IsOwnedBy);
                                            foreach (ISharingRuleProfile ownedsuserProfile in ownedsuserProfiles)
                                            {
                                                // get all users which are owned by that profile
                                                foreach (UserProfileEntity userProfile in UserProfileBL.FetchUserProfiles(ownedsuserProfile.ProfileID, user.UserPrimaryLocationId))
                                                {
                                                    allOwnerIds.Add(userProfile.UserID);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            sWhere = string.Format("WHERE ({0}.[OwnerId] IN ({1}))", filterAlias, GetFormattedOwnerIds(allOwnerIds));
                        }
                    }
                }
            }
            else
            {
                return LocationFilter(useLocationFilter, filterAlias, primaryObjectEntity, currentUserOnlyOwner, currentOwner, dataProvider);
            }
            return sWhere;
        }

        private bool IsVisibleViewField(ViewFieldEntity viewField)
        {
            if (_visibleViewFields == null)
            {
                return false;
            }

            List<int> matched = _visibleViewFields.FindMatches(ViewFieldFields.ID == viewField.ID);

            return matched.Count > 0;
        }

        private SqlSelect GenerateSQLUnionStatement(Guid currentObjectId)
        {
            SqlSelect sqlStatement = new SqlSelect();
            sqlStatement.PrimaryTableName = _primaryUnionObjectEntity.TableName;
            sqlStatement.IsUnionQuery = true;

            StringBuilder sb = new StringBuilder();
            // With an empty id every branch is appended as select, from and where text, separated
            // by UNION, and the first branch gives FirstField.
            if (currentObjectId == Guid.Empty)
            {

                foreach (SqlSelect _sqlStatement in _unionSqlStatements)
                {
                    if (_unionSqlStatements.IndexOf(_sqlStatement) == 0)
                    {
                        sqlStatement.FirstField = _sqlStatement.FirstField;
                    }

                    sb.Append(_sqlStatement.SelectClause);
                    sb.Append(_sqlStatement.FromClause);
                    if (!string.IsNullOrEmpty(_sqlStatement.WhereClause))
                    {
                        sb.Append(_sqlStatement.WhereClause);
                    }
                    if (_unionSqlStatements.IndexOf(_sqlStatement) < _unionSqlStatements.Count - 1)
                    {
                        sb.Append(" UNION ");
                    }
                }
            }
            else
            {

                // With an id, only branches whose select text contains that id are kept; they are
                // appended without UNION, and FirstField comes from the last one kept.
                foreach (SqlSelect _sqlStatement in _unionSqlStatements)
                {
                    if (_sqlStatement.SelectClause.Contains(currentObjectId.ToString()))
                    {
                        sqlStatement.FirstField = _sqlStatement.FirstField;

                        sb.Append(_sqlStatement.SelectClause);
                        sb.Append(_sqlStatement.FromClause);
                        if (!string.IsNullOrEmpty(_sqlStatement.WhereClause))
                        {
                            sb.Append(_sqlStatement.WhereClause);
                        }
                    }
                }
            }

            // The whole union text goes into SelectClause and FromClause is left empty, so a
            // WhereClause set later follows the complete text.
            sqlStatement.SelectClause = sb.ToString();
            sqlStatement.FromClause = "";

            // ORDER BY is taken from the first branch when it has one.
            if (_unionSqlStatements.Count > 0)
            {
                SqlSelect _sqlStatement = _unionSqlStatements[0];
                if (!String.IsNullOrEmpty(_sqlStatement.OrderByClause))
                {
                    sqlStatement.OrderByClause = _sqlStatement.OrderByClause;
                }
            }
            return sqlStatement;
        }

        private string GetDynamicLookupParent(IFieldEntity field)
        {
            // Builds the concatenated display text of a type 39 field for export, one IsNull term
            // per mapping, e.g. IsNull([Contact].[Name], '') + IsNull([dbo_Account].[Title], '')
            // AS [Case_Field].
            ObjectEntity ee = _dataProvider.GetObjectEntity(field.Object_ID);
            FieldEntity e = _dataProvider.GetObjectField(field.Object_ID, field.ID);
            StringBuilder sb = new StringBuilder();

            foreach (FieldMapData fieldMap in _dataProvider.GetFieldMappings(e))
            {
                ObjectEntity dynamicEntity = _dataProvider.FindObjectByID(fieldMap.CustomObjectId);
                EntityCollection<FieldEntity> dynamicEntityFields = dynamicEntity.Field;
                FieldEntity dynamicField = dynamicEntityFields.First(f => f.ID == fieldMap.CustomFieldId);
                string displayFieldName;
                string tableName;
                // A mapped field with a display field reads that field from a table named
                // Schema_Table; otherwise it reads the mapped field from the mapped object's
                // table.
                if (dynamicField.LookupDisplayId != null)
                {
                    FieldEntity lookupDisplayField = _dataProvider.GetObjectField(dynamicField.RelationObjectID.Value
                        , dynamicField.LookupDisplayId.Value);
                    ObjectEntity lookupDisplayFieldEntity = _dataProvider.GetObjectEntity(lookupDisplayField.Object_ID);

                    displayFieldName = lookupDisplayField.CodeName;
                    tableName = string.Format("{0}_{1}", lookupDisplayFieldEntity.SchemaName, lookupDisplayFieldEntity.TableName);
                }
                else
                {
                    displayFieldName = dynamicField.CodeName;
                    tableName = dynamicEntity.TableName;
                }
                sb.Append(string.Format("IsNull([{0}].[{1}], '') + ", tableName, displayFieldName));
            }


            // Removing two characters drops the trailing "+ "; no mappings gives null.
            if (sb.Length > 0)
            {
                sb.Length -= 2;
            }
            else
            {
                return null;
            }


            sb.Append(string.Format(" AS [{0}_{1}]", ee.TableName, field.CodeName));
            return sb.ToString();
        }

        private Collection<ViewFieldEntity> GetTempViewFieldsForDynamicLookup(ViewFieldEntity viewField, FieldEntity baseField)
        {
            // One temporary view field per mapping of the base field. Each is a clone with a new
            // id and one path step from the base field into the mapped object, and it takes the
            // mapped field as Field.
            Collection<ViewFieldEntity> result = new Collection<ViewFieldEntity>();
            short fieldOrder = 0;
            foreach (FieldMapData fieldMap in _dataProvider.GetFieldMappings(baseField))
            {
                ViewFieldEntity resultViewField = GetClonedViewField(viewField);
                resultViewField.ID = Guid.NewGuid();
                if (resultViewField.FieldParentInfo == null)
                {
                    resultViewField.FieldParentInfo = new FieldParentInfoEntity();
                }
                AddParentPath(resultViewField.FieldParentInfo, baseField, fieldMap.CustomObjectId);
                FieldEntity cloneField = (FieldEntity)DataClone.CloneEntityShallow(_dataProvider
                    .GetObjectField(fieldMap.CustomObjectId, fieldMap.CustomFieldId));
                resultViewField.FieldID = cloneField.ID;
                resultViewField.Field = cloneField;
                // FieldOrder counts 0, 1, 2 in mapping order.
                resultViewField.FieldOrder = fieldOrder++;
                //replace any related based fields.
                if (resultViewField.Field.FieldTypeID == 18 || resultViewField.Field.FieldTypeID == 19
                    || (resultViewField.Field.RelationObjectID != null && resultViewField.Field.LookupDisplayId != null))
                {
                    // A mapped field that is itself a relation gets a second step to its related
                    // object, and that object's display field replaces it; RelationObjectID and
                    // LookupDisplayId must then be set.
                    AddParentPath(resultViewField.FieldParentInfo, resultViewField.Field, resultViewField.Field.RelationObjectID.Value);
                    FieldEntity clonedRelatedField = (FieldEntity)DataClone
                    .CloneEntityShallow(_dataProvider.GetObjectField(resultViewField.Field.RelationObjectID.Value, resultViewField.Field.LookupDisplayId.Value));
                    resultViewField.Field = clonedRelatedField;
                    resultViewField.FieldID = clonedRelatedField.ID;
                }
                result.Add(resultViewField);
            }
            return result;
        }
        /// <summary>
        /// Adds a step for the given field to the parent path of the field parent info.
        /// </summary>
        /// <param name="fieldParentInfo">parent info to extend</param>
        /// <param name="field">field of the step</param>
        /// <param name="parentObjectId">parent object id of the step</param>
        public static void AddParentPath(FieldParentInfoEntity fieldParentInfo, FieldEntity field, Guid parentObjectId)
        {
            // Each step records the field, its own object as Object_ID and the given object as
            // ParentObjectID, which GetJoinFromParentInfo joins to.
            FieldParentPathEntity parentPathEntity = new FieldParentPathEntity();
            parentPathEntity.ID = Guid.NewGuid();
            parentPathEntity.FieldID = field.ID;
            parentPathEntity.Field = field;
            parentPathEntity.Object_ID = field.Object_ID;
            parentPathEntity.ParentObjectID = parentObjectId;
            // The count before adding becomes StepNumber, so steps are numbered 0, 1, 2 in the
            // order they are added.
            parentPathEntity.StepNumber = (short)fieldParentInfo.FieldParentPath.Count;
            fieldParentInfo.FieldParentPath.Add(parentPathEntity);
        }
        /// <summary>
        /// Checks whether the primary object has private ownership sharing.
        /// </summary>
        /// <returns>true if the sharing is private</returns>
        private bool ObjectHasPrivateOwnership()
        {
            if (_primaryObjectEntity.ObjectSharing != null)
            {
                if (_primaryObjectEntity.ObjectSharing.SharingPermission == 30)
                {
                    return true;
                }
                return false;
            }

            return false;
        }

        private static bool ObjectHasNoGlobalSharingRule(IObjectEntity primaryObjectEntity)
        {
            // True only when sharing info exists and its permission is 0; missing sharing info
            // gives false.
            if (primaryObjectEntity != null && primaryObjectEntity.MyObjectSharing != null)
            {
                if (primaryObjectEntity.MyObjectSharing.SharingPermission == 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        private static void CheckLocation(IObjectEntity primaryObjectEntity
            , Guid locationId, int profileType, List<Guid> adminLocations, List<Guid> userLocations, ViewDataProvider dataProvider)
        {
            // Profile type 50 or higher makes an admin location. Below that, a location becomes a
            // user location when the user may view the object's table there, when the object type
            // is 3 or 4, or for the Audit object with full ViewAudit permission. Otherwise it is
            // not listed.
            if (profileType >= 50)
            {
                adminLocations.Add(locationId);
            }
            else if ((dataProvider.CheckPermission(primaryObjectEntity.TableName, PermissionBits.View, locationId)) ||
                (primaryObjectEntity.ObjectType == 3) || (primaryObjectEntity.ObjectType == 4))
            {
                userLocations.Add(locationId);
            }
            else if ((primaryObjectEntity.ID == dataProvider.GetObjectIDByName("Audit")) &&
                (dataProvider.CheckPermission("ViewAudit", PermissionBits.Full, locationId)))
            {
                userLocations.Add(locationId);
            }
        }
        private void CacheRelatedObjects(ViewEntity viewEntity)
        {
            foreach (ViewFieldEntity vField in viewEntity.ViewField)
            {
                FieldEntity field = vField.Field;
                //Many FIelds
                if (vField.RelatedFieldId != null && vField.FieldParentInfo == null)
                {

                    FieldEntity relField = _dataProvider.GetObjectField(_primaryObjectEntity.ID, vField.RelatedFieldId.Value);

                    // A many field (RelatedFieldId without a path) contributes its own object.
                    if (!_relatedObjectIds.Contains(vField.Field.Object_ID))
                    {
                        _relatedObjectIds.Add(vField.Field.Object_ID);
                    }

                }
                else if (vField.FieldParentInfo != null)
                {
                    // Each path step adds its parent object, and a step whose field is a relation
                    // also adds its related object.
                    foreach (FieldParentPathEntity pFieldPath in vField.FieldParentInfo.FieldParentPath)
                    {
                        if (_relatedObjectIds.Contains(pFieldPath.ParentObjectID) == false)
                        {
                            _relatedObjectIds.Add(pFieldPath.ParentObjectID);
                        }
                        // A step without Field gets a shallow copy; this writes into the view
                        // entity's own path.
                        if (pFieldPath.Field == null)
                        {
                            FieldEntity relField = _dataProvider.GetObjectField(pFieldPath.Object_ID, pFieldPath.FieldID);
                            pFieldPath.Field = (FieldEntity)DataClone.CloneEntityShallow(relField);

                        }

                        // A relation step must have RelationObjectID set, since Value is read.
                        if (pFieldPath.Field != null && (pFieldPath.Field.FieldTypeID == 18 || pFieldPath.Field.FieldTypeID == 19
                            || (pFieldPath.Field.RelationObjectID != null && pFieldPath.Field.LookupDisplayId != null)))
                        {
                            if (_relatedObjectIds.Contains(pFieldPath.Field.RelationObjectID.Value) == false)
                            {
                                _relatedObjectIds.Add(pFieldPath.Field.RelationObjectID.Value);
                            }
                        }

                    }
                }
                else if (field != null && field.FieldTypeID == 39)
                {
                    // Type 39 fields add each target object of the primary object's field
                    // mappings.
                    FieldEntity fieldFromPrimaryObject = _dataProvider.GetObjectField(_primaryObjectEntity.ID, field.ID);
                    foreach (FieldMapData fieldMap in _dataProvider.GetFieldMappings(fieldFromPrimaryObject))
                    {
                        if (_relatedObjectIds.Contains(fieldMap.CustomObjectId) == false)
                        {
                            _relatedObjectIds.Add(fieldMap.CustomObjectId);
                        }
                    }
                }
                // Separately from the branches above, a relation field adds its related object.
                if (field != null)
                {
                    //lookup fields also need their related object
                    if (field.FieldTypeID == 18 || field.FieldTypeID == 19
                            || (field.RelationObjectID != null && field.LookupDisplayId != null))
                    {
                        if (_relatedObjectIds.Contains(field.RelationObjectID.Value) == false)
                        {
                            _relatedObjectIds.Add(field.RelationObjectID.Value);
                        }
                    }
                }
            }
            // The collected ids are passed to GetObjectEntities in one call.
            if (_relatedObjectIds.Count > 0)
            {
                _dataProvider.GetObjectEntities(_relatedObjectIds);
            }
        }

        /// <summary>
        /// GetJoinClauseAndSelectedFields.
        /// </summary>
        private string GetJoinClauseAndSelectedFields()
        {
            // Visits the cloned fields rather than the filtered _viewFields, so fields used only
            // for sorting or grouping also get joins and _selectedFields entries.
            foreach (ViewFieldEntity vField in ClonedViewFieldsPrivateProperty)
            {
                GenerateJoinClauseAndSelectedField(vField);
            }

            return _joinClauseStringBuilder.ToString();
        }
        private void GenerateJoinClauseAndSelectedField(ViewFieldEntity vField)
        {
            FieldEntity field = vField.Field;

            // Type 39: each mapping becomes a temporary field with its own join chain, and the
            // expression concatenates their values, e.g. IsNull([Contact].[Name], '') +
            // IsNull([Lead].[Name], '').
            if (field.FieldTypeID == 39)  //Dynamic LookUp
            {
                FieldEntity baseField = (FieldEntity)DataClone.CloneEntity(_dataProvider.GetObjectField(field.Object_ID, field.ID));

                Collection<ViewFieldEntity> dynamicLookupViewFieldCollection;
                // Cached by view field id, so union branches reuse the same temporary ids.
                if (!_dynamicLookupViewFields.ContainsKey(vField.ID))
                {
                    dynamicLookupViewFieldCollection = GetTempViewFieldsForDynamicLookup(vField, baseField);

                    _dynamicLookupViewFields.Add(vField.ID, dynamicLookupViewFieldCollection);
                }
                else
                {
                    dynamicLookupViewFieldCollection = _dynamicLookupViewFields[vField.ID];
                }
                StringBuilder ifNullClauseSb = new StringBuilder();

                foreach (ViewFieldEntity vf in dynamicLookupViewFieldCollection)
                {
                    ObjectEntity objectEntity = _dataProvider.GetObjectEntity(vf.Field.Object_ID);
                    string primaryTableName = objectEntity.TableName;

                    Collection<JoinClauseElement> joins = GetJoinFromParentInfo(vf.FieldParentInfo, primaryTableName);

                    AddToJoinClause(vf.ID, joins);

                    // The value is read from the table at the end of the chain (its FkAlias); each
                    // temporary field has at least one step, so joins is not empty.
                    JoinClauseElement lastJoin = joins[joins.Count - 1];
                    ifNullClauseSb.Append(string.Format("IsNull([{0}].[{1}], '') + ", lastJoin.FkAlias, vf.Field.CodeName));
                }

                // Removing two characters drops the trailing "+ "; with no parts the expression
                // stays empty.
                if (ifNullClauseSb.Length > 2)
                {
                    ifNullClauseSb.Length -= 2;
                }

                string fieldAlias = GetFieldAlias(vField.ID);
                // An entry already present, e.g. from an earlier union branch, is kept.
                if (!_selectedFields.ContainsKey(vField.ID))
                {
                    _selectedFields.Add(vField.ID, string.Format("{0}|{1}", fieldAlias, ifNullClauseSb.ToString()));
                }
            }
            else if (field.FieldTypeID == 27) //Parent Record
            {
                // Type 27 follows the same pattern with the fields from
                // GetTempViewFieldsForParentRecord, which are built anew on each call.
                Collection<ViewFieldEntity> parentRecordLookupViewFields = GetTempViewFieldsForParentRecord(vField, field.Object_ID);

                StringBuilder ifNullClauseSb = new StringBuilder();

                foreach (ViewFieldEntity vf in parentRecordLookupViewFields)
                {
                    ObjectEntity objectEntity = _dataProvider.GetObjectEntity(vf.Field.Object_ID);
                    string primaryTableName = objectEntity.TableName;

                    Collection<JoinClauseElement> joins = GetJoinFromParentInfo(vf.FieldParentInfo, primaryTableName);

                    AddToJoinClause(vf.ID, joins);

                    JoinClauseElement lastJoin = joins[joins.Count - 1];
                    ifNullClauseSb.Append(string.Format("IsNull([{0}].[{1}], '') + ", lastJoin.FkAlias, vf.Field.CodeName));
                }

                if (ifNullClauseSb.Length > 2)
                {
                    ifNullClauseSb.Length -= 2;
                }

                string fieldAlias = GetFieldAlias(vField.ID);
                if (!_selectedFields.ContainsKey(vField.ID))
                {
                    _selectedFields.Add(vField.ID, string.Format("{0}|{1}", fieldAlias, ifNullClauseSb.ToString()));
                }
            }
            else
            {
                // Ordinary fields select [tableAlias].[CodeName] under the alias
                // tableAlias_CodeName.
                string tableAlias = GetTableAlias(vField);

                string fieldAlias = GetFieldAlias(vField);
                if (!_selectedFields.ContainsKey(vField.ID))
                {
                    _selectedFields.Add(vField.ID, string.Format("{0}|{1}", fieldAlias, string.Format("[{0}].[{1}]", tableAlias, vField.Field.CodeName)));
                }

                // Fields of another object, or with a parent path, also need joins.
                if ((IsPrimaryObject(vField.Field.Object_ID) == false) || (vField.FieldParentInfo != null))
                {
                    // In a union whose service table is Task, branches of other objects skip joins
                    // for fields outside one fixed object id; their select entries stay
                    // registered.
                    if (_unionQuery)
                        if (_primaryUnionObjectEntity.TableName == "Task")
                            if (_primaryObjectEntity.ID != _primaryUnionObjectEntity.ID)
                                if (vField.Field.Object_ID != new Guid("4c19a2e9-2c7f-4e92-84ba-eba0c3cf0634")) //Service_Callcenter Object
                                    return;

                    // The last step is aliased with tableAlias, so the stored
                    // [tableAlias].[CodeName] refers to that joined table.
                    Collection<JoinClauseElement> joins = GetJoinFromParentInfo(vField.FieldParentInfo, tableAlias);

                    AddToJoinClause(vField.ID, joins);
                }
            }
        }

        private Collection<ViewFieldEntity> GetTempViewFieldsForParentRecord(ViewFieldEntity viewField, Guid baseObjId)
        {
            // One temporary field per lookup field of the base object, each with one step through
            // that field to its related object, whose display field becomes the Field.
            Collection<ViewFieldEntity> result = new Collection<ViewFieldEntity>();
            EntityCollection<FieldEntity> financeInfoLkupFields = GetLookupFieldsForParentRecordField(baseObjId);

            short fieldOrder = 0;

            foreach (FieldEntity fE in financeInfoLkupFields)
            {
                ViewFieldEntity resultViewField = GetClonedViewField(viewField);
                resultViewField.ID = Guid.NewGuid();
                if (resultViewField.FieldParentInfo == null)
                {
                    resultViewField.FieldParentInfo = new FieldParentInfoEntity();
                }

                // RelationObjectID and LookupDisplayId of each returned field are read as set
                // values.
                AddParentPath(resultViewField.FieldParentInfo, (FieldEntity)DataClone.CloneEntityShallow(fE), fE.RelationObjectID.Value);
                resultViewField.FieldID = fE.LookupDisplayId.Value;
                resultViewField.Field = (FieldEntity)DataClone.CloneEntityShallow(_dataProvider.GetObjectField(
                    fE.RelationObjectID.Value, fE.LookupDisplayId.Value));
                resultViewField.FieldOrder = fieldOrder++;
                result.Add(resultViewField);
            }
            // The collection of lookup fields is disposed once the temporary fields are built.
            financeInfoLkupFields.Dispose();
            return result;
        }

        public EntityCollection<FieldEntity> GetLookupFieldsForParentRecordField(Guid objId)
        {
            // Returns the given object's fields of type 18 or 19 whose related object is also the
            // related object of some FinanceInfo field; without a FinanceInfo object the result is
            // empty.
            EntityCollection<FieldEntity> result = new EntityCollection<FieldEntity>();

            Guid financeInfoObjId = _dataProvider.GetObjectIDByName("FinanceInfo");
            if (financeInfoObjId != Guid.Empty)
            {
                EntityCollection<FieldEntity> financeInfoObjFields = _dataProvider.GetObjectFields(financeInfoObjId);
                EntityCollection<FieldEntity> objFields = _dataProvider.GetObjectFields(objId);

                foreach (FieldEntity objField in objFields)
                {
                    if (objField.FieldTypeID == 18 | objField.FieldTypeID == 19)
                    {
                        // Each field of type 18 or 19 must have RelationObjectID set.
                        List<int> lookupMatches = financeInfoObjFields.FindMatches(FieldFields.RelationObjectID == objField.RelationObjectID.Value);
                        if (lookupMatches.Count > 0)
                        {
                            result.Add(objField);
                        }
                    }
                }

            }

            return result;
        }

        private void AddToJoinClause(Guid viewFieldId, Collection<JoinClauseElement> joins)
        {
            // If an identical chain is already registered, this chain takes over its aliases and
            // adds no join text.
            bool joinFound = false;

            //Dynamic lookups might create dublicate joins, so unify those
            foreach (KeyValuePair<Guid, Collection<JoinClauseElement>> viewJoins in _joinClauseElements)
            {
                // Chains count as identical when they have the same length and the same
                // placeholder text, ignoring case. The stored expression is rewritten from the old
                // FkAlias to the shared one.
                if (JoinElementsAreEqual(viewJoins.Value, joins))
                {
                    for (int i = 0; i < joins.Count; i++)
                    {
                        JoinClauseElement join = joins[i];
                        join.PkAlias = viewJoins.Value[i].PkAlias;
                        if (_selectedFields.ContainsKey(viewFieldId))
                        {
                            string existingFieldSql = _selectedFields[viewFieldId];
                            string[] fieldInfo = existingFieldSql.Split('|');
                            if (fieldInfo[1].StartsWith("[" + join.FkAlias + "]."))
                            {
                                fieldInfo[1] = fieldInfo[1].Replace("[" + join.FkAlias + "]", "[" + viewJoins.Value[i].FkAlias + "]");
                                _selectedFields[viewFieldId] = string.Format("{0}|{1}", fieldInfo[0], fieldInfo[1]);
                            }
                        }
                        join.FkAlias = viewJoins.Value[i].FkAlias;
                    }
                    joinFound = true;
                    break;
                }
            }

            // New chains get unique aliases; _filter_ is never renamed, since the first step must
            // stay attached to it.
            if (!joinFound)
            {
                //create new join
                foreach (JoinClauseElement join in joins)
                {
                    //Special case is the filter alias, both pk and fk should not be edited
                    if (join.PkAlias != _filterAlias)
                    {
                        // After a rename, the stored expression is updated when it starts with the
                        // old alias in brackets.
                        string oldPkAlias = join.PkAlias;
                        join.PkAlias = GetUniqueAlias(join.PkAlias);
                        if (join.PkAlias != oldPkAlias && _selectedFields.ContainsKey(viewFieldId))
                        {
                            string existingFieldSql = _selectedFields[viewFieldId];
                            string[] fieldInfo = existingFieldSql.Split('|');
                            if (fieldInfo[1].StartsWith("[" + oldPkAlias + "]."))
                            {
                                fieldInfo[1] = fieldInfo[1].Replace("[" + oldPkAlias + "]", "[" + join.PkAlias + "]");
                                _selectedFields[viewFieldId] = string.Format("{0}|{1}", fieldInfo[0], fieldInfo[1]);
                            }
                        }
                    }
                    // The FK alias of the chain's last step is the alias the select expression
                    // uses.
                    if (join.FkAlias != _filterAlias)
                    {
                        string oldFkAlias = join.FkAlias;
                        join.FkAlias = GetUniqueAlias(join.FkAlias);
                        if (join.FkAlias != oldFkAlias && _selectedFields.ContainsKey(viewFieldId))
                        {
                            string existingFieldSql = _selectedFields[viewFieldId];
                            string[] fieldInfo = existingFieldSql.Split('|');
                            string[] fieldInfo2 = fieldInfo[1].Split('.');

                            // The check also accepts a numbered form of the old alias, e.g.
                            // [Account2] when the old alias is Account.
                            if (StartWithGivenPartAndEndWithNumber(fieldInfo2[0].Replace("[", String.Empty).Replace("]", String.Empty), oldFkAlias))
                            {
                                string colonedFieldName =  "[" + join.FkAlias + "]." + fieldInfo2[1];
                                _selectedFields[viewFieldId] = string.Format("{0}|{1}", fieldInfo[0], colonedFieldName);
                            }
                        }
                    }

                    // FkAlias fills {0} (the joined table) and PkAlias fills {1} (the table it
                    // hangs off), e.g. Left Join [dbo].[Account] As [Account] On
                    // [Account].[ID]=[_filter_].[AccountId].
                    string sJoin = string.Format(join.PlaceHolder, join.FkAlias, join.PkAlias);

                    _joinClauseStringBuilder.AppendFormat("{0} ", sJoin);
                }

                // Aliases are recorded only after the whole chain is renamed. A step's PkAlias and
                // the previous step's FkAlias start with the same name and are checked against the
                // same set, so both get the same new name.
                foreach (JoinClauseElement join in joins)
                {
                    _usedTableAliases.Add(join.PkAlias);
                    _usedTableAliases.Add(join.FkAlias);
                }

            }

            //Add join
            _joinClauseElements.Add(viewFieldId, joins);

        }

        private static bool StartWithGivenPartAndEndWithNumber(string container, string containee)
        {
            // Equal names in any case count, and so does a numeric tail: Account2 against Account
            // is true, AccountId against Account is false.
            if (string.Compare(container, containee, true) == 0)
                return true;
            if (!container.StartsWith(containee))
                return false;

            string remainderPart = container.Replace(containee, String.Empty);
            int tmp;
            if (int.TryParse(remainderPart, NumberStyles.Integer, System.Threading.Thread.CurrentThread.CurrentCulture, out tmp))
                return true;
            return false;

        }

        private string GetUniqueAlias(string tableName)
        {
            // Numbering starts at 2: with Account and Account2 used, Account3 is returned;
            // comparison ignores case.
            string alias = tableName;
            int i = 2;
            while (_usedTableAliases.Any(t => string.Equals(alias, t, StringComparison.OrdinalIgnoreCase)))
            {
                alias = tableName + (i++);
            }
            return alias;
        }

        private bool JoinElementsAreEqual(Collection<JoinClauseElement> joins1, Collection<JoinClauseElement> joins2)
        {
            // Chains of different lengths never match.
            if (joins1.Count != joins2.Count)
            {
                return false;
            }
            // Only placeholder text is compared, ignoring case; aliases are not.
            for (int i = 0; i < joins1.Count; i++)
            {
                if (!joins1[i].PlaceHolder.Equals(joins2[i].PlaceHolder, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        private void AddSpecialFieldParentPathes()
        {
            foreach (ViewFieldEntity vField in ClonedViewFieldsPrivateProperty)
            {
                FieldEntity field = vField.Field;
                //Many FIelds
                if (vField.RelatedFieldId != null && vField.FieldParentInfo == null)
                {
                    // A many field gets a one-step path through its RelatedFieldId field of the
                    // primary object into the field's own object; if that field is not found, the
                    // path stays empty.
                    vField.FieldParentInfo = new FieldParentInfoEntity();
                    FieldEntity relField = _dataProvider.GetObjectField(_primaryObjectEntity.ID, vField.RelatedFieldId.Value);
                    if (relField != null)
                        AddParentPath(vField.FieldParentInfo, (FieldEntity)DataClone.CloneEntityShallow(relField),
                            field.Object_ID);
                }
                if (field != null)
                {
                    // Fields that are not relations are left as they are.
                    if (field.FieldTypeID != 18 && field.FieldTypeID != 19
                            && (field.RelationObjectID == null || field.LookupDisplayId == null))
                    {
                        continue;
                    }

                    if (vField.FieldParentInfo == null)
                    {
                        vField.FieldParentInfo = new FieldParentInfoEntity();
                    }
                    // A relation field becomes a path step to its related object, and the view
                    // field switches to that object's display field, so the display value is
                    // selected.
                    AddParentPath(vField.FieldParentInfo, field, field.RelationObjectID.Value);

                    FieldEntity clonedRelatedField = (FieldEntity)DataClone
                    .CloneEntityShallow(_dataProvider.GetObjectField(field.RelationObjectID.Value, field.LookupDisplayId.Value));
                    vField.Field = clonedRelatedField;
                    vField.FieldID = clonedRelatedField.ID;
                }
            }
        }

        private Collection<JoinClauseElement> GetJoinFromParentInfo(FieldParentInfoEntity parentInfo, string lastStepTableAlias)
        {
            Collection<JoinClauseElement> joins = new Collection<JoinClauseElement>();

            // No path means no joins.
            if (parentInfo == null || parentInfo.FieldParentPath == null)
            {
                return joins;
            }

            string currentTableName = null;

            // Step i joins the table of its parent object on that table's primary key against the
            // step field. Step 0 hangs off _filter_ and each later step off the previous step's
            // alias. Only the last step uses lastStepTableAlias; earlier steps use the table name.
            for (int i = 0; i < parentInfo.FieldParentPath.Count; i++)
            {
                StringBuilder joinClauseformat = new StringBuilder();

                ObjectEntity pObjectEntity = _dataProvider.GetObjectEntity(parentInfo.FieldParentPath[i].ParentObjectID);
                FieldEntity pField = _dataProvider.GetObjectField(parentInfo.FieldParentPath[i].Object_ID, parentInfo.FieldParentPath[i].FieldID);
                FieldEntity pPrimaryKeyField = GetPrimaryKeyFieldEntity(pObjectEntity);


                JoinClauseElement myJoin = new JoinClauseElement();

                string fkAlias;

                // The last step is named by lastStepTableAlias, the alias the select expression
                // refers to.
                if (i == parentInfo.FieldParentPath.Count - 1)
                {
                    fkAlias = lastStepTableAlias;
                }
                else
                {
                    fkAlias = pObjectEntity.TableName;
                }

                myJoin.FkAlias = fkAlias;
                // {0} and {1} are left open in the placeholder for AddToJoinClause to fill.
                joinClauseformat.AppendFormat("Left Join [{0}].[{1}] ", pObjectEntity.SchemaName, pObjectEntity.TableName);

                joinClauseformat.Append("As [{0}]");
                string pkAlias;

                // The first step is always attached to the filter alias.
                if (i == 0)
                {
                    pkAlias = _filterAlias;
                }
                else
                {
                    pkAlias = currentTableName;
                }

                joinClauseformat.Append(" On [{0}].");

                // The parent table's primary key is compared with the step field of the previous
                // table.
                joinClauseformat.AppendFormat("[{0}]=", pPrimaryKeyField.CodeName);
                joinClauseformat.Append("[{1}].");
                joinClauseformat.AppendFormat("[{0}]", pField.CodeName);

                myJoin.PkAlias = pkAlias;
                myJoin.PlaceHolder = joinClauseformat.ToString();

                joins.Add(myJoin);

                // The next step hangs off this step's alias.
                currentTableName = fkAlias;
            }

            return joins;
        }

        public List<Guid> SelectedLocationGuidIds
        {
            get
            {
                return _dataProvider.GetSelectedLocationIds();
            }
        }

        public string SelectedLocationIds
        {
            get
            {
                // Returns e.g. ('A','B') for the selected locations, or null when none are
                // selected.
                if (_dataProvider.GetSelectedLocationIds().Count == 0)
                {
                    return null;
                }

                StringBuilder sbSelectedLocIds = new StringBuilder();
                sbSelectedLocIds.Append("(");
                foreach (Guid selectedLocationid in _dataProvider.GetSelectedLocationIds())
                {
                    sbSelectedLocIds.Append("'" + selectedLocationid + "',");
                }

                // Removes the final comma.
                sbSelectedLocIds.Remove(sbSelectedLocIds.Length - 1, 1);
                sbSelectedLocIds.Append(")");

                return sbSelectedLocIds.ToString();
            }
        }

        public static string GetFormattedLocationIds(List<Guid> locationIds)
        {
            // Returns e.g. 'A','B' without parentheses, or null for an empty list; callers put it
            // inside IN (...).
            if (locationIds.Count == 0)
            {
                return null;
            }

            StringBuilder sbSelectedLocIds = new StringBuilder();
            foreach (Guid selectedLocationid in locationIds)
            {
                sbSelectedLocIds.Append("'" + selectedLocationid.ToString() + "',");
            }

            // Removes the final comma.
            sbSelectedLocIds.Length -= 1;
            return sbSelectedLocIds.ToString();
        }

        private string GetFormattedOwnerIds()
        {
            StringBuilder sbSelectedOwnerIds = new StringBuilder();

            foreach (Guid selectedOwnerId in _dataProvider.GetLogOnUserInfo().AllowedOwnerIds)
            {
                sbSelectedOwnerIds.AppendFormat("'{0}',", selectedOwnerId);
            }
            sbSelectedOwnerIds.Length -= 1;
            return sbSelectedOwnerIds.ToString();
        }

        private static string GetFormattedOwnerIds(List<Guid> allOwners)
        {
            // Returns e.g. 'U1','U2'.
            StringBuilder sbSelectedOwnerIds = new StringBuilder();

            foreach (Guid selectedOwnerId in allOwners)
            {
                sbSelectedOwnerIds.AppendFormat("'{0}',", selectedOwnerId);
            }
            // An empty list makes this decrement throw ArgumentOutOfRangeException, so callers
            // pass at least one id.
            sbSelectedOwnerIds.Length -= 1;
            return sbSelectedOwnerIds.ToString();
        }

        private FieldEntity GetPrimaryKeyFieldEntity(ObjectEntity objectEntity)
        {
            EntityCollection<FieldEntity> fields = _dataProvider.GetObjectFields(objectEntity.ID);
            if (fields == null)
            {
                throw new ApplicationException("Unable to find object Fields: " + objectEntity.ID.ToString());
            }
            // The key is the field whose CodeName is ID in any case; a missing field list or ID
            // field throws instead of returning null.
            FieldEntity fieldEntity = fields.FirstOrDefault(f => string.Equals(f.CodeName, "ID", StringComparison.OrdinalIgnoreCase));

            if (fieldEntity == null)
            {
                throw new ApplicationException("Cannot find the primary key field for Object ID " + objectEntity.ID.ToString());
            }
            return fieldEntity;
        }

        private string GenerateSQLOrderByClause()
        {
            EntityView2<ViewFieldEntity> viewFields = new EntityView2<ViewFieldEntity>(ClonedViewFieldsPrivateProperty);
            // Fields of Type "s" or "g" are ordered by Type ascending and then FieldOrder, so "g"
            // fields come before "s" fields.
            viewFields.Filter = (ViewFieldFields.Type == "s" | ViewFieldFields.Type == "g");
            viewFields.Sorter = new SortExpression(ViewFieldFields.Type | SortOperator.Ascending);
            viewFields.Sorter.Add(ViewFieldFields.FieldOrder | SortOperator.Ascending);

            if (viewFields.Count == 0)
            {
                viewFields.Dispose();
                return null;
            }

            EntityCollection<ViewFieldEntity> resultFields = new EntityCollection<ViewFieldEntity>();
            // A field id that appears twice is used once, at its first position.
            List<Guid> dims = new List<Guid>();
            foreach (ViewFieldEntity vField in viewFields)
            {
                if (!dims.Contains(vField.FieldID))
                {
                    dims.Add(vField.FieldID);
                    resultFields.Add(vField);
                }
            }
            viewFields.Dispose();
            StringBuilder sb = new StringBuilder();
            foreach (ViewFieldEntity viewField in resultFields)
            {
                string[] fieldInfo = _selectedFields[viewField.ID].Split('|');
                string orderstements;

                // Union statements sort by column alias, because the ORDER BY follows the whole
                // UNION text; other statements sort by the expression.
                if (_unionQuery)
                {
                    orderstements = fieldInfo[0];
                }
                else
                {
                    orderstements = fieldInfo[1];
                }

                if (sb.Length > 0)
                {
                    sb.Append(",");
                }

                // SortDirection D adds DESC, e.g. ORDER BY [_filter_].[Name],[_filter_].[Created]
                // DESC.
                if (viewField.SortDirection == "D")
                {
                    orderstements += " DESC";
                }
                sb.Append(orderstements);

            }
            resultFields.Dispose();
            // Only reached with at least one sort field; otherwise null is returned above.
            return string.Format(CultureInfo.InvariantCulture, "ORDER BY {0}", sb);
        }

        /// <summary>
        /// Gets the first view page.
        /// </summary>
        /// <param name="recordId">The record id.</param>
        /// <returns>page result</returns>
        public PagingFetcherResult GetViewFirstPage(Guid recordId)
        {
            PagingFetcherResult pViewPage = null;
            // With a usable sort field page 1 is fetched sorted; otherwise the page holding
            // recordId is fetched unsorted.
            if (_sortDescription != null)
            {
                string _sortFieldName = GetSortFieldName();
                if (!string.IsNullOrEmpty(_sortFieldName))
                {
                    pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, 1, _sortFieldName, _sortDescription.Value.Direction);
                }
            }
            if (pViewPage == null)
            {
                // Also the fallback when the sort description gives no usable name.
                pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, recordId);
            }
            _firstRun = false;
            return pViewPage;
        }

        /// <summary>
        /// Gets the view page.
        /// </summary>
        /// <param name="recordId">The record id.</param>
        /// <returns>page result</returns>
        public PagingFetcherResult GetViewPage(Guid recordId)
        {
            PagingFetcherResult pViewPage = null;
            if (_sortDescription != null)
            {
                string _sortFieldName = GetSortFieldName();
                if (!string.IsNullOrEmpty(_sortFieldName))
                {
                    // Sorted fetch around recordId when a sort field resolves; otherwise the
                    // unsorted call below is used.
                    pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, recordId, _sortFieldName, _sortDescription.Value.Direction);
                }
            }
            if (pViewPage == null)
            {
                pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, recordId);
            }
            _firstRun = false;
            return pViewPage;
        }

        /// <summary>
        /// Gets the view first page like.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <param name="fieldsToSearch">The fields to search.</param>
        /// <returns>page result</returns>
        public PagingFetcherResult GetViewFirstPageLike(string criteria, EntityCollection<FieldEntity> fieldsToSearch)
        {
            if (_sqlStatement != null)
            {
                // Search columns are extended before the LIKE clause is built, so the new fields
                // take part in it.
                UpdateFTSWhereClause(fieldsToSearch);
                AddLikeStatement(criteria, false);
                // Page 1 is read with the stored sort.
                return GetViewPage(1);
            }
            throw new Exception("Cannot generate SQL Select statement.");
        }

        /// <summary>
        /// Gets the view first page of the specified page number
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <param name="fieldsToSearch">The fields to search.</param>
        /// <param name="pageNumber">The page number the return</param>
        /// <returns>page result</returns>
        public PagingFetcherResult GetViewFirstPageLike(string criteria, EntityCollection<FieldEntity> fieldsToSearch, int pageNumber)
        {
            if (_sqlStatement != null)
            {
                UpdateFTSWhereClause(fieldsToSearch);
                AddLikeStatement(criteria, false);
                return GetViewPage(pageNumber);
            }
            throw new Exception("Cannot generate SQL Select statement.");
        }

        /// <summary>
        /// Gets the view page like.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>page result</returns>
        public PagingFetcherResult GetViewFirstPageLike(string criteria)
        {
            if (_sqlStatement != null)
            {
                AddLikeStatement(criteria, false);
                return GetViewPage(1);
            }
            throw new Exception("Cannot generate SQL Select statement.");
        }

        public PagingFetcherResult GetViewFirstPageLike(string criteria, int pageNumber)
        {
            if (_sqlStatement != null)
            {
                AddLikeStatement(criteria, false);
                return GetViewPage(pageNumber);
            }
            throw new Exception("Cannot generate SQL Select statement.");
        }

        public PagingFetcherResult GetViewFirstPageProximitySearch(string criteria)
        {
            if (_sqlStatement != null)
            {
                AddProximitySearch(criteria);
                return GetViewPage(1);
            }
            throw new Exception("Cannot generate SQL Select statement.");
        }

        public PagingFetcherResult GetViewFirstPageAdvanced(string criteria)
        {
            if (_sqlStatement != null)
            {
                AddAdvancedSearch(criteria);
                return GetViewPage(1);
            }
            throw new Exception("Cannot generate SQL Select statement.");
        }


        public PagingFetcherResult GetViewPage(int pageNumber)
        {
            // Passes on the stored sort, so the sorted path is taken whenever Sorting is set.
            return GetViewPage(pageNumber, _sortDescription);
        }

        public PagingFetcherResult GetViewPage(Nullable<SortDescription> sortDescription, Guid recordId)
        {
            PagingFetcherResult pViewPage = null;
            // The given sort replaces the stored one, even when it is null.
            _sortDescription = sortDescription;
            if (_sortDescription != null)
            {
                string _sortFieldName = GetSortFieldName();
                if (!string.IsNullOrEmpty(_sortFieldName))
                {
                    pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, recordId, _sortFieldName, _sortDescription.Value.Direction);
                }
            }
            if (pViewPage == null)
            {
                // Empty select text yields an empty single-page result without a query.
                if (!string.IsNullOrEmpty(_sqlStatement.SelectClause))
                {
                    pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, recordId);
                }
                else
                {
                    pViewPage = new PagingFetcherResult();
                    pViewPage.CurrentPage = 1;
                    pViewPage.TotalPages = 1;
                    pViewPage.TotalRecords = 0;
                    pViewPage.PageData = null;
                }
            }
            _firstRun = false;
            return pViewPage;
        }

        public PagingFetcherResult GetViewPage(int pageNumber, Nullable<SortDescription> sortDescription)
        {
            PagingFetcherResult pViewPage = null;
            _sortDescription = sortDescription;
            if (_sortDescription != null)
            {
                string _sortFieldName = GetSortFieldName();
                if (!string.IsNullOrEmpty(_sortFieldName))
                {
                    pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, pageNumber, _sortFieldName, _sortDescription.Value.Direction);
                }
            }
            if (pViewPage == null)
            {
                if (!string.IsNullOrEmpty(_sqlStatement.SelectClause))
                {
                    pViewPage = DataManager.Instance.GetViewPage(_sqlStatement, _rowsPerPage, pageNumber);
                }
                else
                {
                    pViewPage = new PagingFetcherResult();
                    pViewPage.CurrentPage = 1;
                    pViewPage.TotalPages = 1;
                    pViewPage.TotalRecords = 0;
                    pViewPage.PageData = null;
                }
            }
            _firstRun = false;
            return pViewPage;
        }

        private string GetSortFieldName()
        {
            string sortFieldName = null;
            SortDescription sortDescription = (SortDescription)_sortDescription;
            // [Name] gives Name, a name with an unbalanced bracket gives null, and a name without
            // brackets is used as is. Callers check that the sort is set before calling.
            if (sortDescription.PropertyName.Contains("[") || sortDescription.PropertyName.Contains("]"))
            {
                if (sortDescription.PropertyName.StartsWith("[") && sortDescription.PropertyName.EndsWith("]"))
                {
                    sortFieldName = sortDescription.PropertyName.Substring(1, sortDescription.PropertyName.Length - 2);
                }
            }
            else
            {
                sortFieldName = sortDescription.PropertyName;
            }
            return sortFieldName;
        }

        /// <summary>
        /// SqlGroupingFieldNames.
        /// </summary>
        public Collection<string> SqlGroupingFieldNames
        {
            get
            {
                // Returns the SQL expressions (the part after '|') of the view's grouping fields;
                // ids without an entry are skipped, so before GenerateSQLStatement the list is
                // empty.
                Collection<string> groupingFieldNames = new Collection<string>();

                EntityView2<ViewFieldEntity> grpFields = ViewHelper.GetViewFields(_viewEntity.ViewField,
                    ViewFieldType.GroupingField);

                foreach (ViewFieldEntity viewField in grpFields)
                {
                    // Grouping fields come from the view entity's own fields and are looked up by
                    // id.
                    string fieldAlias = GetFieldName(viewField.ID);

                    if (!String.IsNullOrEmpty(fieldAlias))
                    {
                        groupingFieldNames.Add(fieldAlias);
                    }
                }

                grpFields.Dispose();
                return groupingFieldNames;
            }
        }

        private string GetFieldName(Guid viewFieldId)
        {
            if (_selectedFields.ContainsKey(viewFieldId))
            {
                string[] fieldInfo = _selectedFields[viewFieldId].Split('|');
                return fieldInfo[1];
            }
            return null;
        }

        /// <summary>
        /// GroupingFields.
        /// </summary>
        [Obsolete("This property only returns field aliases. If you need field type info, use GroupingFieldsData.")]
        public Collection<string> GroupingFieldNames
        {
            get
            {
                // Returns column aliases, not expressions.
                Collection<string> groupingFieldNames = new Collection<string>();
                if (_viewEntity == null)
                {
                    return groupingFieldNames;
                }

                EntityView2<ViewFieldEntity> grpFields = ViewHelper.GetViewFields(_viewEntity.ViewField, ViewFieldType.GroupingField);
                if (grpFields == null)
                {
                    return groupingFieldNames;
                }

                foreach (ViewFieldEntity viewField in grpFields)
                {
                    // Resolved through the cloned fields; an id missing there makes FindViewField
                    // throw.
                    string fieldAlias = GetFieldAlias(viewField.ID);

                    groupingFieldNames.Add(fieldAlias);
                }
                grpFields.Dispose();
                return groupingFieldNames;
            }
        }

        public Collection<ViewGroupFieldData> GroupingFieldsData
        {
            get
            {
                Collection<ViewGroupFieldData> groupingFieldNames = new Collection<ViewGroupFieldData>();
                if (_viewEntity == null)
                {
                    return groupingFieldNames;
                }

                EntityView2<ViewFieldEntity> grpFields = ViewHelper.GetViewFields(_viewEntity.ViewField, ViewFieldType.GroupingField);
                if (grpFields == null)
                {
                    return groupingFieldNames;
                }

                foreach (ViewFieldEntity viewField in grpFields)
                {
                    // Each alias is paired with the view entity's own Field of that grouping
                    // field.
                    string fieldAlias = GetFieldAlias(viewField.ID);

                    groupingFieldNames.Add(new ViewGroupFieldData(fieldAlias, viewField.Field));
                }
                grpFields.Dispose();
                return groupingFieldNames;
            }
        }

        /// <summary>
        /// ViewEntity
        /// </summary>
        public ViewEntity ViewEntity
        {
            get
            {
                return _viewEntity;
            }
        }

        public static string FilterAlias
        {
            get { return _filterAlias; }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Work is done only on explicit disposal, and only once.
            if (!disposing)
            {
                return;
            }
            if (_isDisposed)
            {
                return;
            }

            // Set before any cleanup, so a second call returns at once and FindViewField reports
            // the disposed state.
            _isDisposed = true;

            _fieldMappings.Clear();
           
            if (_viewFields != null)
            {
                _viewFields.Dispose();
                _viewFields = null;
            }
            
            _primaryUnionObjectEntity = null;
            _primaryObjectEntity = null;
            _viewEntity = null;
            if (_visibleViewFields != null)
            {
                _visibleViewFields.Dispose();
                _visibleViewFields = null;
            }
            if (ClonedViewFieldsPrivateProperty != null)
            {
                foreach (ViewFieldEntity vf in ClonedViewFieldsPrivateProperty)
                {
                    if (vf.FieldParentInfo != null)
                    {
                        // Steps are unlinked from their field, object and parent info from last to
                        // first, then the path collection is disposed.
                        for (int i = vf.FieldParentInfo.FieldParentPath.Count - 1; i >= 0; i--)
                        {
                            FieldParentPathEntity ob = vf.FieldParentInfo.FieldParentPath[i];
                            ob.Field = null;
                            ob.Object = null;
                            ob.FieldParentInfo = null;
                        }
                        vf.FieldParentInfo.FieldParentPath.Dispose();
                    }
                    vf.Field = null;
                    vf.FieldParentInfo = null;
                }
                // The cloned collection is disposed but the property keeps pointing at it.
                ClonedViewFieldsPrivateProperty.Dispose();
            }
            _dynamicLookupViewFields.Clear();
            _joinClauseElements.Clear();
            _joinClauseStringBuilder.Length = 0;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public string GetFieldAlias(Guid viewFieldId)
        {
            // Looks the id up among the cloned fields, so ids of temporary type 39 or 27 fields
            // are not found.
            ViewFieldEntity viewField = FindViewField(viewFieldId);
            return GetFieldAlias(viewField);
        }

        private string GetFieldAlias(ViewFieldEntity viewField)
        {
            string tableAlias = GetTableAlias(viewField);
            // Table alias, underscore, CodeName: _filter__Name without a path, AccountId_Name for
            // one step through AccountId.
            string fieldAlias = string.Format("{0}_{1}", tableAlias, viewField.Field.CodeName);
            return fieldAlias;
        }

        public string GetFieldDisplay(Guid viewFieldId)
        {
            ViewFieldEntity viewField = FindViewField(viewFieldId);
            string tableName = GetTableDisplay(viewField);
            // Fields without a path show just their display name.
            if (tableName == FilterAlias)
            {
                return viewField.Field.DisplayName;
            }

            // If the last step's relation points at this very display field, the step names alone
            // are shown, e.g. Account rather than Account Name.
            if (viewField.FieldParentInfo != null && viewField.FieldParentInfo.FieldParentPath.Count > 1)
            {
                FieldEntity lastField = viewField.FieldParentInfo.FieldParentPath[viewField.FieldParentInfo.FieldParentPath.Count - 1].Field;
                if ((lastField.FieldTypeID == 18 || lastField.FieldTypeID == 19
                    || (lastField.RelationObjectID != null && lastField.LookupDisplayId != null))
                    && lastField.LookupDisplayId == viewField.FieldID)
                {
                    return tableName;
                }
            }


            string result = string.Format("{0} {1}", tableName, viewField.Field.DisplayName);
            return result;
        }

        private string GetTableDisplay(ViewFieldEntity viewField)
        {
            // Step display names are joined with spaces; a type 39 step shows the parent object's
            // Name.
            if (viewField.FieldParentInfo == null)
            {
                return FilterAlias;
            }

            StringBuilder sb = new StringBuilder();
            foreach (FieldParentPathEntity fieldParentPath in viewField.FieldParentInfo.FieldParentPath)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }
                if (fieldParentPath.Field.FieldTypeID == 39) //Display Object as a Tab
                {
                    ObjectEntity fieldTable = _dataProvider.FindObjectByID(fieldParentPath.ParentObjectID);
                    sb.Append(fieldTable.Name);
                }
                else
                {
                    sb.Append(fieldParentPath.Field.DisplayName);
                }
            }

            return sb.ToString();
        }

        public string GetTableAlias(Guid viewFieldId)
        {
            ViewFieldEntity viewField = FindViewField(viewFieldId);
            return GetTableAlias(viewField);
        }

        private string GetTableAlias(ViewFieldEntity viewField)
        {
            // Without a path the alias is _filter_; otherwise step CodeNames are joined. Two steps
            // through AccountId and then OwnerId (table Account) give AccountId_Account_OwnerId.
            if (viewField.FieldParentInfo == null)
            {
                return FilterAlias;
            }

            StringBuilder sb = new StringBuilder();
            foreach (FieldParentPathEntity fieldParentPath in viewField.FieldParentInfo.FieldParentPath)
            {
                // From the second step on, the step object's table name is inserted between names
                // unless the alias already ends with it; then only an underscore is added.
                if (sb.Length > 0)
                {
                    ObjectEntity fieldParentPathObjectEntity = fieldParentPath.Field.Object;
                    if (fieldParentPathObjectEntity == null)
                    {
                        fieldParentPathObjectEntity = _dataProvider.FindObjectByID(fieldParentPath.Object_ID);
                    }
                    if (sb.ToString().EndsWith(fieldParentPathObjectEntity.TableName) == false)
                    {
                        sb.Append("_");
                        sb.Append(fieldParentPathObjectEntity.TableName);
                        sb.Append("_");
                    }
                    else
                    {
                        sb.Append("_");
                    }
                }
                // A type 39 step adds CodeName_Table of its parent object.
                if (fieldParentPath.Field.FieldTypeID == 39) //Display Object as a Tab
                {
                    ObjectEntity fieldTable = _dataProvider.FindObjectByID(fieldParentPath.ParentObjectID);
                    sb.AppendFormat("{0}_{1}", fieldParentPath.Field.CodeName, fieldTable.TableName);
                }
                else
                {
                    sb.Append(fieldParentPath.Field.CodeName);
                }
            }

            return sb.ToString();
        }

        private ViewFieldEntity FindViewField(Guid viewFieldId)
        {
            // A missing id throws; the message carries the view name, or a disposed marker, and
            // the collection count.
            ViewFieldEntity result = ClonedViewFieldsPrivateProperty.FirstOrDefault(f => f.ID == viewFieldId);

            if (result != null)
            {
                return result;
            }

            string error = "The specified view field cannot be found: " + viewFieldId;
            if (_isDisposed)
            {
                error += " Disposed";
            }
            else
            {
                if (_viewEntity != null)
                {
                    error = error + " ViewName: " + _viewEntity.Name;
                }
            }

            // After Dispose the disposed collection's Count is still read for the message.
            error = error + " Count: " + ClonedViewFieldsPrivateProperty.Count;

            throw new Exception(error);
        }

        public ViewFieldEntity FindViewFieldByFieldId(Guid fieldId)
        {
            // Searches the view entity's own fields by FieldID; the first match wins and none
            // gives null.
            return _viewEntity.ViewField.FirstOrDefault(f => f.FieldID == fieldId);
        }
    }
}
