/*
 * Builds the text of a SQL SELECT statement that lists the rows of one object's table, filtered by
 * the fields of a filter entity. The SELECT part takes every column of the object's table. The
 * FROM part reads which tables the filter fields touch from a graph of table nodes. It finds the
 * shortest link path from the object's own table to each of them and LEFT JOINs the tables along
 * those paths. The WHERE part turns each filter field into a SQL condition through operant
 * objects, then joins the conditions with AND or fits them into the filter's advanced expression.
 * Each of the three parts is built again on every property read, from the current filter, object
 * and graph.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Sql;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Linq;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.G4SharedBL.View;

namespace SyteVio.G4Client.G4SharedBL
{
    /// <summary>
    /// SQL View Text Generator
    /// </summary>        
    public class SqlViewTextGenerator1
    {
        /// <summary>
        /// Supplies the filter fields, the advanced expression and the time zone for the WHERE
        /// clause; the public setter can swap it between reads.
        /// </summary>
        private FilterEntity _filterEntity;

        /// <summary>
        /// The object whose table is selected from, the start of every join route, and the table
        /// that remapped service fields are redirected to.
        /// </summary>
        private IObjectEntity _objectEntity;

        /// <summary>
        /// The full table graph; route searches run over all of it, while joins are emitted only
        /// for the nodes the filter selects.
        /// </summary>
        private readonly Collection<TableNode> _graphNodes;

        /// <summary>
        /// ServiceFieldKey to FieldEntity mappings
        /// </summary>
        private readonly Dictionary<ServiceFieldKey, FieldEntity> _fieldMappings;

        /// <summary>
        /// Read from the static ViewHelper once, at construction; it resolves objects, fields,
        /// field types and region locations.
        /// </summary>
        private ViewDataProvider _dataProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlViewTextGenerator1(FilterEntity filterEntity, IObjectEntity objectEntity, Collection<TableNode> graphNodes)
        {
            // Only the filter and the object are checked; the graph nodes are stored as given.
            if (filterEntity == null)
            {
                throw new ArgumentNullException("filterEntity");
            }
            if (objectEntity == null)
            {
                throw new ArgumentNullException("objectEntity");
            }

            _filterEntity = filterEntity;
            _objectEntity = objectEntity;
            _graphNodes = graphNodes;
            // A null mapping turns off the remapping of service fields in the WHERE clause.
            _fieldMappings = null;
            _dataProvider = ViewHelper.ViewDataProvider;
        }

        /// <summary>
        /// Same as the first constructor, but also keeps the mappings from service field keys to
        /// fields, so matching filter fields are pointed at columns of the object's own table.
        /// </summary>
        public SqlViewTextGenerator1(FilterEntity filterEntity, IObjectEntity objectEntity, Collection<TableNode> graphNodes, Dictionary<SyteVio.G4Client.G4Shared.ServiceFieldKey, FieldEntity> fieldMappings)
        {
            if (filterEntity == null)
            {
                throw new ArgumentNullException("filterEntity");
            }
            if (objectEntity == null)
            {
                throw new ArgumentNullException("objectEntity");
            }

            _filterEntity = filterEntity;
            _objectEntity = objectEntity;
            _graphNodes = graphNodes;
            _fieldMappings = fieldMappings;
            _dataProvider = ViewHelper.ViewDataProvider;
        }

        /// <summary>
        /// Joins the SELECT, FROM and WHERE parts with single spaces; when the filter has no fields
        /// the WHERE part is null, so the text ends in a space.
        /// </summary>
        public string SqlViewText
        {
            get
            {
                StringBuilder ret = new StringBuilder();
                ret.Append(GenerateSqlSelectClause());
                ret.Append(" ");
                ret.Append(GenerateSqlFromClause());
                ret.Append(" ");
                ret.Append(this.WhereClause);
                return ret.ToString();
            }
        }

        /// <summary>
        /// Builds the condition again on every read; nothing is cached.
        /// </summary>
        public string WhereClause
        {
            get
            {
                return GenerateSqlWhereClause();
            }
        }

        /// <summary>
        /// Generates Select Clause
        /// </summary>
        private string GenerateSqlSelectClause()
        {
            // The Audit table is the one table selected without DISTINCT, so rows that repeat
            // because of one-to-many joins all appear in its result.
            if (_objectEntity.TableName == "Audit")
            {
                // Only the table name is bracketed, so it must match the name the table has in the
                // FROM part.
                return string.Format(CultureInfo.InvariantCulture, "SELECT [{0}].*", _objectEntity.TableName);
            }
            return string.Format(CultureInfo.InvariantCulture, "SELECT DISTINCT [{0}].*", _objectEntity.TableName);
        }

        /// <summary>
        /// Gives a fully bracketed two-part name, e.g. schema dbo and table Account give
        /// [dbo].[Account].
        /// </summary>
        private static string GetTableName(IObjectEntity obj)
        {
            return string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", obj.SchemaName, obj.TableName);
        }

        /// <summary>
        /// Generates FROM Clause
        /// </summary>
        private string GenerateSqlFromClause()
        {
            // The start node is always the first entry, followed by one node per distinct table or
            // relation that the filter fields use.
            Collection<TableNode> selectedTableNodes = GetSelectedTableNodes();
            // The start key has no relation name, so the node lookup either matches a node with an
            // empty relation name or falls back to the suffixed key form.
            string start = _objectEntity.SchemaName + _objectEntity.TableName;
            TableNode startNode = FindTableNode(selectedTableNodes, start);
            // Each entry maps a selected node's key to its route: the nodes from the start up to,
            // but not including, that node.
            Dictionary<string, List<TableNode>> routsDictionary = GetShortestRoutes(startNode, selectedTableNodes);

            List<TableNode> joinedTables = new List<TableNode>();
            StringBuilder ret = new StringBuilder();
            ret.Append("FROM");
            foreach (KeyValuePair<string, List<TableNode>> pair in routsDictionary)
            {
                // Join the starting table
                TableNode rootNode = FindTableNode(selectedTableNodes, pair.Key);
                // The length is still 4 only while the text holds just "FROM", so the first entry
                // enumerated supplies the base table and every later table is added as a LEFT
                // JOIN.
                if (ret.Length == 4)
                {
                    ret.Append(string.Format(CultureInfo.InvariantCulture, " [{0}].[{1}]", rootNode.SchemaName, rootNode.TableName));
                    joinedTables.Add(rootNode);
                }

                // Join other tables with in the route
                List<TableNode> currentRoute = pair.Value;
                // Each node on the route is joined to the one before it. Index 0 is the start
                // table, which is already there, and null entries are passed over.
                for (int i = 0; i < currentRoute.Count; i++)
                {
                    TableNode currentNode = currentRoute[i];
                    if (currentNode != null)
                    {
                        if (i > 0)
                        {
                            TableNode parentNode = currentRoute[i - 1];
                            if (parentNode != null)
                            {
                                JoinTheTable(joinedTables, ret, parentNode, currentNode);
                            }
                        }
                    }
                }

                // Join the last table of the current route
                if (rootNode.SchemaName + rootNode.TableName + rootNode.RelationName != start)
                {
                    // The route stops before its end node, so this joins the end node to the last
                    // route node. The start node is left out because its key equals the start key.
                    JoinTheTable(joinedTables, ret, currentRoute[currentRoute.Count - 1], rootNode);
                }
            }

            return ret.ToString();
        }

        /// <summary>
        /// Joins the table
        /// </summary>
        private static void JoinTheTable(ICollection<TableNode> joinedTables, StringBuilder ret, TableNode parentNode, TableNode childNode)
        {
            // The shared joinedTables list keeps a table that lies on several routes from being
            // joined twice.
            if (joinedTables.Contains(childNode))
            {
                return;
            }
            // The child is aliased by its relation name, so two relations to the same table can be
            // joined separately.
            ret.Append(string.Format(CultureInfo.InvariantCulture, " LEFT JOIN [{0}].[{1}] AS [{2}] ", childNode.SchemaName, childNode.TableName, childNode.RelationName));
            TableLink parentToChildLink = childNode.FindTableLink(parentNode);
            TableLink childToParentLink = parentNode.FindTableLink(childNode);
            string primaryTableName = parentNode.RelationName;
            if (string.IsNullOrEmpty(primaryTableName))
            {
                // With no alias, the text between the brackets of the ON format is schema].[table,
                // e.g. dbo and Account give [dbo].[Account].
                primaryTableName = parentNode.SchemaName + "].[" + parentNode.TableName;
            }

            // If the child is the primary table of the parent's link, the parent holds the foreign
            // key, so the parent's foreign key column is matched to the child's primary key.
            // Otherwise the parent's primary key is matched to the child's foreign key. The column
            // names come from the child's link to the parent in both cases.
            if (childNode.TableName == childToParentLink.PrimaryTableName)
            {
                ret.Append(string.Format(CultureInfo.InvariantCulture, " ON [{0}].[{1}] = [{2}].[{3}]", primaryTableName, parentToChildLink.ForeignKeyFieldName, childNode.RelationName, parentToChildLink.PrimaryKeyFieldName));
            }
            else
            {
                ret.Append(string.Format(CultureInfo.InvariantCulture, " ON [{0}].[{1}] = [{2}].[{3}]", primaryTableName, parentToChildLink.PrimaryKeyFieldName, childNode.RelationName, parentToChildLink.ForeignKeyFieldName));
            }
            joinedTables.Add(childNode);
        }

        /// <summary>
        /// Finds the tables the FROM part must reach: the object's own table plus the table of each
        /// filter field, keyed by schema, table and the field's relation name.
        /// </summary>
        private Collection<TableNode> GetSelectedTableNodes()
        {
            Collection<TableNode> ret = new Collection<TableNode>();
            // Add the starting node
            TableNode startNode = FindTableNode(_graphNodes, _objectEntity.SchemaName + _objectEntity.TableName);
            ret.Add(startNode);
            // Add the rest of the nodes according to selected fields
            foreach (FilterFieldEntity item in _filterEntity.FilterField)
            {
                ObjectEntity obt = null;
                if (item.Field.Object != null)
                {
                    obt = item.Field.Object;
                }
                else
                {

                    // When the field's Object is not loaded, the object is fetched by its ID.
                    obt = _dataProvider.GetObjectEntity(item.Field.Object_ID);
                }
                TableNode tn = FindTableNode(_graphNodes, obt.SchemaName + obt.TableName + item.NewRelationName);
                // Nodes that cannot be found are left out, and a node used by several filter
                // fields is added once.
                if (tn != null && !ret.Contains(tn))
                {
                    ret.Add(tn);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the ObjectEntity object which contains the Field object.
        /// </summary>
        /// <param name="fieldID">GUID of field</param>
        /// <param name="field">The matching field of the object</param>
        /// <returns>ObjectEntity object</returns>
        private ObjectEntity FindObjectByFieldID(Guid fieldID, out FieldEntity field)
        {
            // Fetches the field by ID and takes it from the owning object's field collection, so
            // the field returned is the one the data provider holds, not the freshly fetched copy.
            // The method throws if the fetch fails or the ID is missing from that collection.
            FieldEntity fieldEntity = new FieldEntity(fieldID);
            fieldEntity = (FieldEntity)DataManager.Instance.FetchEntity(fieldEntity, null);
            if (fieldEntity.Fields.State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched)
            {
                ObjectEntity objectEntity = _dataProvider.GetObjectEntity(fieldEntity.Object_ID);
                EntityCollection<FieldEntity> objectFields = _dataProvider.GetObjectFields(fieldEntity.Object_ID);
                List<int> matches = objectFields.FindMatches(FieldFields.ID == fieldID);
                if (matches.Count > 0)
                {
                    field = objectFields[matches[0]];
                    return objectEntity;
                }
            }
            throw new Exception("Cannot find the object entity.");
        }

        /// <summary>
        /// Gets the shortest routes
        /// </summary>
        /// <param name="start">The starting node</param>
        /// <param name="endNodes">Collection of the end nodes</param>
        private Dictionary<string, List<TableNode>> GetShortestRoutes(TableNode start, IEnumerable<TableNode> endNodes)
        {
            // Dijkstra's algorithm
            Dictionary<string, int> dist = new Dictionary<string, int>(); // distance from start node
            // Every edge has weight 1, so a node's distance is its hop count from the start. Nodes
            // sharing a key share one entry, the first one seen.
            Dictionary<string, TableNode> prev = new Dictionary<string, TableNode>(); // previous node on route from start
            foreach (TableNode tn in _graphNodes)
            {
                if (!dist.ContainsKey(tn.SchemaName + tn.TableName + tn.RelationName))
                {
                    dist.Add(tn.SchemaName + tn.TableName + tn.RelationName, int.MaxValue);
                    prev.Add(tn.SchemaName + tn.TableName + tn.RelationName, null); // undefined previous node
                }
            }
            // Only the start has distance 0; all others begin at int.MaxValue until a neighbour
            // lowers them.
            dist[start.SchemaName + start.TableName + start.RelationName] = 0;
            List<TableNode> q = new List<TableNode>();
            // The queue holds the whole graph, not only the selected nodes, so routes may pass
            // through tables the filter never names.
            q.AddRange(_graphNodes);
            while (q.Count > 0) // while set not empty
            {
                TableNode u = GetMin(q, dist); // node with min dist
                q.Remove(u);
                for (int j = 0; j < u.Neighbors.Count; j++) // each neighbour of u
                {
                    string key1 = u.SchemaName + u.TableName + u.RelationName;
                    string key2 = u.Neighbors[j].TableNode.SchemaName + u.Neighbors[j].TableNode.TableName + u.Neighbors[j].TableNode.RelationName;
                    // One hop further than u; the neighbour's distance and predecessor change only
                    // when this is strictly shorter.
                    int alt = dist[key1] + 1;
                    int content = dist[key2];
                    if (content > alt)
                    {
                        dist[key2] = alt;
                        prev[key2] = u;
                    }
                }
            }

            Dictionary<string, List<TableNode>> ret = new Dictionary<string, List<TableNode>>();
            foreach (TableNode tn in endNodes)
            {
                string endNodeKey = tn.SchemaName + tn.TableName + tn.RelationName;
                Stack stk = new Stack();
                TableNode currentNode = tn;
                // Walks the predecessors back from the end node. The loop stops after pushing the
                // start, or after pushing null when the chain ends.
                do
                {
                    currentNode = prev[currentNode.SchemaName + currentNode.TableName + currentNode.RelationName];
                    // The stack reverses the walk so that the route reads from the start outward.
                    // For the start node itself the route is a single null.
                    stk.Push(currentNode); // add previous node to front of route
                } while (currentNode != null && currentNode != start);
                List<TableNode> q2 = new List<TableNode>();
                while (stk.Count > 0)
                {
                    q2.Add((TableNode)stk.Pop());
                }
                ret.Add(endNodeKey, q2);
            }
            return ret;
        }

        /// <summary>
        /// Picks the queued node with the smallest distance. Because of &lt;=, the last of several
        /// tied nodes wins, and a node is returned even when every distance is int.MaxValue.
        /// </summary>
        private static TableNode GetMin(IEnumerable<TableNode> nodes, IDictionary<string, int> dist)
        {
            int minDist = int.MaxValue;
            TableNode ret = null;
            foreach (TableNode nd in nodes)
            {
                if (dist[nd.SchemaName + nd.TableName + nd.RelationName] <= minDist)
                {
                    minDist = dist[nd.SchemaName + nd.TableName + nd.RelationName];
                    ret = nd;
                }
            }
            return ret;
        }

        /// <summary>
        /// Matches on schema + table + relation name first. Only if none matches does it try the
        /// form with "_" and the table name added, so schema dbo, table Contact and an empty
        /// relation also answer to "dboContact_Contact". It returns null if neither form matches.
        /// </summary>
        private static TableNode FindTableNode(IEnumerable<TableNode> tableNodes, string key)
        {
            foreach (TableNode item in tableNodes)
            {
                if (item.SchemaName + item.TableName + item.RelationName == key)
                {
                    return item;
                }
            }
            foreach (TableNode item in tableNodes)
            {
                if (item.SchemaName + item.TableName + item.RelationName + "_" + item.TableName == key)
                {
                    return item;
                }
            }
            return null;
        }

        private string GenerateSqlWhereClause()
        {
            string ret = string.Empty;
            EntityCollection<FilterFieldEntity> filterFields = FilterEntity.FilterField;
            if (filterFields.Count == 0)
            {
                // Null, not an empty string, is the result when the filter has no fields.
                return null;
            }
            UserEntity loggedOnUser = ViewHelper.ViewDataProvider.GetLogOnUserInfo().User;
            Operants operants = new Operants();

            string advanceFilter = _filterEntity.AdvanceFilter;
            bool isAdvanceFilterActive = !string.IsNullOrEmpty(advanceFilter);
            if (isAdvanceFilterActive)
            {
                ret = string.Empty;
            }
            if (isAdvanceFilterActive)
            {
                // Case is ignored and the tokens may be glued together, so text such as "1and2"
                // also passes. Any other letters or symbols throw.
                if (!Regex.IsMatch(advanceFilter, @"^([0-9()\s]|AND|OR|NOT)*$", RegexOptions.IgnoreCase))
                {
                    throw new Exception("The advanced filter may hold only filter numbers, AND, OR, NOT and parentheses.");
                }
                // Replaces each run of digits with a placeholder, e.g. "1 AND (2 OR 3)" gives
                // offsets 0, 7 and 12 and becomes "<<~1~>> AND (<<~2~>> OR <<~3~>>)".
                Dictionary<int, string> nos = GetNumberStrings(advanceFilter);
                int temp = 0;
                foreach (KeyValuePair<int, string> kvp in nos)
                {
                    int n = 0;
                    // A digit run too long for int fails to parse and is not replaced. Since temp
                    // stays put, the run is copied as it stands with the next slice.
                    if (int.TryParse(kvp.Value, out n))
                    {
                        ret += advanceFilter.Substring(temp, kvp.Key - temp) + "<<~" + kvp.Value + "~>>";
                        temp = kvp.Key + kvp.Value.Length;
                    }
                }
                ret += advanceFilter.Substring(temp);
            }

            // The loop builds one condition per filter field. In advanced mode it goes into the
            // placeholder for the field's FilterOrder; otherwise it is joined with AND.
            for (int i = 0; i < filterFields.Count; i++)
            {
                FieldEntity field = null;
                IObjectEntity obt = null;

                // Field object not filled
                if (filterFields[i].IsNew)
                {
                    // A new filter field has no loaded Field, so the field and its object are
                    // fetched by field ID.
                    obt = this.FindObjectByFieldID(filterFields[i].FieldID, out field);
                }
                else
                {
                    field = filterFields[i].Field;
                    obt = _dataProvider.GetObjectEntity(filterFields[i].Field.Object_ID);
                }

                // preprocess object
                if (_fieldMappings != null)
                {
                    // The first key that matches both the field's code name and the current
                    // object's ID redirects the condition to the mapped field of the current
                    // object's table.
                    foreach (ServiceFieldKey item in _fieldMappings.Keys)
                    {
                        if (item.ServiceFieldName == field.CodeName && item.CustomObjectId == _objectEntity.ID)
                        {
                            obt = _objectEntity;
                            field = _fieldMappings[item];
                            break;
                        }
                    }
                }

                if (obt != null)
                {
                    string tableName = GetTableName(obt);
                    string tableColumnName;
                    // A relation name makes the column refer to the joined alias, e.g.
                    // [Owner].[Name]; otherwise it uses the two-part table name.
                    if (filterFields[i].NewRelationName != null)
                        tableColumnName = "[" + filterFields[i].NewRelationName + "].[" + field.CodeName + "]";
                    else
                        tableColumnName = tableName + ".[" + field.CodeName + "]";
                    FieldTypeEntity fieldType = _dataProvider.GetFieldType(field);
                    if (fieldType != null)
                    {
                        // The value is read as custom XML; when this gives null, the value is
                        // handled by the date, address or literal branches below.
                        CustomValue customValue = CustomValue.FromXml(filterFields[i].FilterValue);

                        if ((customValue != null) && customValue.IsAggregationType)
                        {
                            // An aggregation value always goes against the table name, not the
                            // relation alias.
                            tableColumnName = tableName + ".[" + field.CodeName + "]";
                        }

                        // Field type 20 chooses its operant from the field's formula data type;
                        // every other type uses the field type's ActualType.
                        Operant operant = (fieldType.ID == 20) ?
                            operants.GetOperant((OperantType)filterFields[i].OperatorID, field.FormulaDataType) :
                            operants.GetOperant((OperantType)filterFields[i].OperatorID, fieldType.ActualType);
                        // If no operant exists for the first type, IntLabel fields fall back to
                        // string, GroupConcat aggregations to decimal, and all others to the field
                        // type's name. If one is still missing, the field adds no condition.
                        if (operant == null)
                        {
                            if (fieldType.Name == "IntLabel")
                            {
                                operant = operants.GetOperant((OperantType)filterFields[i].OperatorID, "System.String");
                            }
                            else if ((customValue != null) && (customValue.AggregationType == AggregationType.GroupConcat))
                            {
                                operant = operants.GetOperant((OperantType)filterFields[i].OperatorID, "System.Decimal");
                            }
                            else
                            {
                                operant = operants.GetOperant((OperantType)filterFields[i].OperatorID, fieldType.Name);
                            }
                        }

                        if (operant != null)
                        {
                            string temp = string.Empty;
                            // The checks go in this order: the date prefix, then the address
                            // prefix, then a custom value, then a plain non-empty value, then an
                            // empty value.
                            if (filterFields[i].FilterValue.StartsWith("//DateValue//"))
                            {
                                #region
                                if (operant.OperantType == OperantType.NullOption)	//IS NULL
                                {
                                    temp = tableColumnName + " IS NULL ";
                                }
                                else if (operant.OperantType == OperantType.NotNullOption)	//NOT NULL
                                {
                                    temp = tableColumnName + " IS NOT NULL ";
                                }
                                else
                                {
                                    // The filter's time zone goes to the operant, which builds the
                                    // date condition from the encoded value.
                                    temp = operant.GetDateExpression(tableColumnName, fieldType.ID, filterFields[i].FilterValue, _filterEntity.TimeZone, true);
                                }
                                #endregion
                            }
                            else if (filterFields[i].FilterValue.StartsWith("//AddressFieldValue//"))
                            {
                                #region
                                temp = Operants.AddressFieldValueCreteriaGenerator(filterFields[i].FilterValue, field.CodeName, tableColumnName, operant);
                                #endregion
                            }
                            #region ELSE IF CUSTOM VALUE != NULL
                            else if (customValue != null)
                            {
                                #region
                                Collection<Guid> locationIds = null;
                                if (customValue.IsRegionId)
                                {
                                    // For a region value, the region's location IDs go to the
                                    // operant along with the value.
                                    locationIds = _dataProvider.GetRegionLocationIds((Guid)customValue.Value);
                                }
                                TableNode rootNode = FindTableNode(_graphNodes, _objectEntity.SchemaName + _objectEntity.TableName);
                                string key = obt.SchemaName + obt.TableName + filterFields[i].NewRelationName;
                                TableNode childNode = FindTableNode(_graphNodes, key);
                                // The link from the field's node to the start node lets the
                                // operant build a condition that reaches across that relation.
                                TableLink tableLink = childNode.FindTableLink(rootNode);
                                temp = operant.GetCustomExpression(tableColumnName, filterFields[i].FilterValue, tableName, locationIds, tableLink, filterFields[i].NewRelationName);
                                #endregion
                            }
                            #endregion
                            else if (!string.IsNullOrEmpty(filterFields[i].FilterValue))
                            {
                                #region
                                // Each single quote is doubled, so the value can sit inside a SQL
                                // string literal.
                                string filterValue = Regex.Replace(filterFields[i].FilterValue, "'", "''");
                                // Logged on user username
                                if (loggedOnUser != null &&
                                    obt.TableName == "UserView" &&
                                    obt.ObjectType == 3 &&
                                    field.CodeName.ToString().Equals("UserName", StringComparison.OrdinalIgnoreCase) &&
                                    filterValue.Equals("Current User", StringComparison.OrdinalIgnoreCase))
                                {
                                    // On the UserName column of the UserView object of type 3, the
                                    // word "Current User" in any case stands for the logged-on
                                    // user's username.
                                    temp = operant.GetExpression(tableColumnName, loggedOnUser.Username, null);
                                }
                                else if (field.CodeName == "CreatedByUserID" || field.CodeName == "ModifiedByUserID")
                                {
                                    // Creator and modifier filters turn the user name into a user
                                    // ID. An unknown name gives "1 > 2", which is never true, so
                                    // no rows match.
                                    Guid userID = ViewHelper.ViewDataProvider.GetUserIDByUserNameForFilter(filterValue);
                                    if (userID == Guid.Empty) temp = "1 > 2"; else temp = operant.GetExpression(tableColumnName, userID.ToString(), null);
                                }
                                else if (field.FieldTypeID == 12)
                                {
                                    // The value for a type 12 field always ends with the marker,
                                    // added only if missing. Equals becomes Contains, so a stored
                                    // list that includes the value matches.
                                    string value = filterValue.EndsWith("&#g4;&#4g;") ? filterValue : filterValue + "&#g4;&#4g;";
                                    if (operant.OperantType == OperantType.Equals)
                                    {
                                        Operant tempOperant = operants.GetOperant(OperantType.Contains_String, fieldType.ActualType);
                                        temp = tempOperant.GetExpression(tableColumnName, value, null);//FOR CHECKBOX USING CONTAINS INSTEAD OF ';'  WHERE  '%;%'
                                    }
                                    else
                                    {
                                        temp = operant.GetExpression(tableColumnName, value, null);
                                    }
                                }
                                else if (field.FieldTypeID == 3 && filterValue == "--None--")
                                {
                                    // "--None--" on a type 3 field means no value: Equals tests IS
                                    // NULL and NotEquals tests IS NOT NULL. Any other operator
                                    // skips this field and adds no condition.
                                    if (operant.OperantType == OperantType.Equals)
                                    {
                                        temp = string.Format("{0} is null", tableColumnName);
                                    }
                                    else if (operant.OperantType == OperantType.NotEquals)
                                    {
                                        temp = string.Format("{0} is not null", tableColumnName);
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    temp = operant.GetExpression(tableColumnName, filterValue, null);
                                }

                                // A SQL "<>" test is not true for NULL, so NotEquals also lets
                                // NULL rows through. The "--None--" case is left out because it is
                                // already a null test.
                                if ((operant.OperantType == OperantType.NotEquals) && !(filterValue == "--None--" && field.FieldTypeID == 3))
                                {
                                    string isNull = string.Format("{0} is null", tableColumnName);
                                    temp = string.Format("({0} or {1})", temp, isNull);
                                }
                                #endregion
                            }
                            else if (string.IsNullOrEmpty(filterFields[i].FilterValue))
                            {
                                #region
                                // An empty value makes sense only with the null operators; any
                                // other operator leaves the condition empty.
                                if (operant.OperantType == OperantType.NotNullOption)	//IS NOT NULL
                                {
                                    temp = " (";
                                    temp += tableColumnName + " IS NOT NULL";
                                    if (fieldType.ActualType == "System.Guid")
                                    {
                                        // An empty GUID counts as no value, so "not null" also
                                        // leaves out the all-zero GUID, and empty strings are left
                                        // out the same way.
                                        temp += " AND " + tableColumnName + " != '00000000-0000-0000-0000-000000000000'";
                                    }
                                    else if (fieldType.ActualType == "System.String")
                                    {
                                        temp += " AND " + tableColumnName + " != ''";
                                    }
                                    temp += ") ";
                                }
                                else if (operant.OperantType == OperantType.NullOption) //IS NULL
                                {
                                    temp = " (";
                                    temp += tableColumnName + " IS NULL ";
                                    if (fieldType.ActualType == "System.Guid")
                                    {
                                        temp += "OR " + tableColumnName + " = '00000000-0000-0000-0000-000000000000'";
                                    }
                                    else if (fieldType.ActualType == "System.String")
                                    {
                                        temp += "OR " + tableColumnName + " = ''";
                                    }
                                    temp += ") ";
                                }
                                #endregion
                            }
                            if (isAdvanceFilterActive)
                            {
                                // Placeholders whose filter produced no condition stay in the text
                                // as they are.
                                ret = ret.Replace("<<~" + filterFields[i].FilterOrder.ToString(CultureInfo.InvariantCulture) + "~>>", temp);
                            }
                            else
                            {
                                // AND is added only between two non-empty conditions, so fields
                                // that give nothing leave no stray joiner.
                                if ((i > 0) && (ret != string.Empty) && !string.IsNullOrEmpty(temp))
                                {
                                    ret += " AND ";
                                }
                                ret += temp;
                            }
                        }
                    }
                }
            }
            // If every field was skipped, the empty string comes back without "WHERE ".
            if (string.IsNullOrEmpty(ret))
            {
                return ret;
            }
            return "WHERE " + ret;
        }

        /// <summary>
        /// Maps the start index of each run of digits to the run's text, e.g. "12 OR 3" gives {0:
        /// "12", 6: "3"}; a run at the end of the string is added after the loop.
        /// </summary>
        public static Dictionary<int, string> GetNumberStrings(string str)
        {
            Dictionary<int, string> numbers = new Dictionary<int, string>();
            string number = "";
            int startPosition = -1;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] >= '0' && str[i] <= '9')
                {
                    if (startPosition < 0)
                    {
                        startPosition = i;
                    }
                    number += str[i];
                }
                else
                {
                    if (!string.IsNullOrEmpty(number))
                    {
                        numbers.Add(startPosition, number);
                    }
                    number = "";
                    startPosition = -1;
                }
            }
            if (!string.IsNullOrEmpty(number))
            {
                numbers.Add(startPosition, number);
            }
            return numbers;
        }

        /// <summary>
        /// Setting a new filter changes the clauses built on later reads.
        /// </summary>
        public FilterEntity FilterEntity
        {
            get { return _filterEntity; }
            set { _filterEntity = value; }
        }

        public IObjectEntity ObjectEntity
        {
            get { return _objectEntity; }
            set { _objectEntity = value; }
        }

        /// <summary>
        /// Read-only: the same collection that route searches and node lookups use.
        /// </summary>
        public Collection<TableNode> GraphNodes
        {
            get { return _graphNodes; }
        }
    }
}
