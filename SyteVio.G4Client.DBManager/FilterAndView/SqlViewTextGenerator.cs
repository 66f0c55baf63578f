/*
 * Builds the text of a SQL SELECT over one base object's table, with LEFT JOINs and a WHERE
 * clause, from a FilterEntity's filter fields. The constructors load a graph of TableNode entries:
 * the base table, the parent and child objects linked to it by reference fields, and the Address,
 * StateProv and Country tables behind each address field. The FROM clause joins every table a
 * filter field touches along the shortest link path from the base node. The WHERE clause is built
 * from one expression per filter field; when the query is for running, adjustable fields become
 * numbered placeholders. The helper methods read related objects from OrganizationData.Current.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Linq;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.G4SharedBL.View;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Holds the base object and its table graph, so the graph and parameter list belong to one
    /// generator; Dispose clears both.
    /// </summary>
    internal class SqlViewTextGenerator : IDisposable
    {
        #region Fields

        /// <summary>
        /// Base object whose table supplies the selected columns and the start node for every join
        /// route.
        /// </summary>
        private IObjectEntity _objectEntity;
        /// <summary>
        /// Objects gathered while the graph was built; FindObjectByFieldID searches these when a
        /// filter field has no loaded Field.
        /// </summary>
        private List<IObjectEntity> _availableObjects;
        /// <summary>
        /// Every node in the join graph, keyed in lookups by SchemaName + TableName + RelationName;
        /// the base node has an empty relation name, so its key is schema plus table.
        /// </summary>
        private List<TableNode> _graphNodes;
        /// <summary>
        /// When true and not from a workflow, adjustable filter fields and fields of type ID 2 or
        /// 15 become "{n}" placeholders instead of literal conditions.
        /// </summary>
        private bool _forRunning;
        /// <summary>
        /// When true, building the graph waits until the one-argument GenerateSQLViewText can see
        /// which objects the filter fields use.
        /// </summary>
        private bool _fromWorkflow;
        /// <summary>
        /// Recreated on each WHERE build; its FilterFields list is in placeholder order, so entry n
        /// fills "{n}".
        /// </summary>
        private ReportParameterInfo _parameterInfo;
        /// <summary>
        /// Value written in place of the filter value "Current User" when the filter field's code
        /// name is UserName, compared case-insensitively.
        /// </summary>
        public const String _CurrentUserPlaceHolder = "!<<<CurrentUserName>>>!";

        #endregion

        #region Constructors

        /// <summary>
        /// Looks the object up in OrganizationData.Current.Objects and then builds the graph as the
        /// entity overload does.
        /// </summary>
        public SqlViewTextGenerator(Guid objectId)
            : this(FetchObjectEntity(objectId))
        { }

        /// <summary>
        /// Builds the graph at once with parents and direct children of the base object, not
        /// recursing into grandchildren.
        /// </summary>
        public SqlViewTextGenerator(IObjectEntity obj)
        {
            this._objectEntity = obj;
            this._availableObjects = new List<IObjectEntity>();
            this._graphNodes = new List<TableNode>();
            this._forRunning = false;
            GetAvailableObjects(this.ObjectEntity, this._availableObjects, this._graphNodes, false);
        }

        /// <summary>
        /// Same as the Guid overload, but also sets whether adjustable fields become placeholders.
        /// </summary>
        public SqlViewTextGenerator(Guid objectId, bool forRunning)
            : this(FetchObjectEntity(objectId), forRunning)
        { }

        /// <summary>
        /// With fromWorkflow set, the graph stays empty here; only the one-argument
        /// GenerateSQLViewText fills it, so a workflow generator must start with that overload.
        /// </summary>
        public SqlViewTextGenerator(Guid objectId, bool forRunning, bool fromWorkflow)
        {
            _fromWorkflow = fromWorkflow;
            this._forRunning = forRunning;
            this._objectEntity = FetchObjectEntity(objectId);
            this._availableObjects = new List<IObjectEntity>();
            this._graphNodes = new List<TableNode>();
            if (!fromWorkflow)
                GetAvailableObjects(this.ObjectEntity, this._availableObjects, this._graphNodes, false);
        }

        /// <summary>
        /// Builds the graph at once, like the single-argument entity constructor, and keeps the
        /// running flag.
        /// </summary>
        public SqlViewTextGenerator(IObjectEntity obj, bool forRunning)
        {
            this._objectEntity = obj;
            this._availableObjects = new List<IObjectEntity>();
            this._graphNodes = new List<TableNode>();
            this._forRunning = forRunning; 
            GetAvailableObjects(this.ObjectEntity, this._availableObjects, this._graphNodes, false);
        }

        #endregion

        #region Properties

        public IObjectEntity ObjectEntity
        {
            get { return _objectEntity; }
        }

        /// <summary>
        /// Filled by the last WHERE build; read it before Dispose, which clears its field list.
        /// </summary>
        public ReportParameterInfo SqlParameterInfo
        {
            get { return _parameterInfo; }
        }

        /// <summary>
        /// Settable, so a caller can replace the list FindObjectByFieldID searches without
        /// rebuilding the graph.
        /// </summary>
        public List<IObjectEntity> AvailableObjects
        {
            get { return _availableObjects; }
            set { _availableObjects = value; }
        }

        #endregion

        #region Generate SQL View String

        /// <summary>
        /// In workflow mode this first builds the graph: if every filter field is on the base
        /// object, only the base node and its address nodes are added; otherwise parents and direct
        /// children are added as well. It then builds the text with no trigger object, so merge
        /// fields are left as they stand.
        /// </summary>
        public String GenerateSQLViewText(FilterEntity filterEntity)
        {
            if (_fromWorkflow)
            {
                // A single field on another object is enough to need the related tables, so the
                // scan stops at the first one.
                bool isMultiLevel = false;
                foreach (FilterFieldEntity ffe in filterEntity.FilterField)
                    if (ffe.Field.Object_ID != _objectEntity.ID)
                    {
                        isMultiLevel = true;
                        break;
                    }
                GetAvailableObjects(_objectEntity, _availableObjects, _graphNodes, false, isMultiLevel);            
            }
            return GenerateSQLViewText(filterEntity, Guid.Empty, null);
        }

        /// <summary>
        /// Joins SELECT, FROM, the advanced join text, and WHERE, then the advanced WHERE text. The
        /// trigger object and its data are only used to resolve "{...}" merge-field values in
        /// filter fields. AdvancedJoin and AdvancedWhere are appended verbatim.
        /// </summary>
        public String GenerateSQLViewText(FilterEntity filterEntity, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            String ret = GenerateSQLSelectClause();
            ret += " " + GenerateSQLFromClause(filterEntity);
            if (!String.IsNullOrEmpty(filterEntity.AdvancedJoin))
            {
                //append a space if not start with being space
                if (!filterEntity.AdvancedJoin.StartsWith(" "))
                    ret += " ";
                ret += filterEntity.AdvancedJoin;
            }
            //append where clause
            ret += " " + GenerateSQLWhereClause(filterEntity, triggerObjectId, triggerObjectData);

            // When the built text holds "Count(*)", the query is wrapped: the filtered query
            // becomes a derived table of distinct Ids, and the base table is matched to it. For
            // base table T in schema S the result is "SELECT [T].* FROM [S].[T],(SELECT DISTINCT(
            // [T].[Id]) FROM ... where ...) _subTable_ WHERE [S].[T].[Id] = _subTable_.[Id]".
            if (ret.Contains("Count(*)"))
            {
                string selectStr = GenerateSQLSelectClause();
                string original = selectStr;
                string curTableName = GetTableName(this._objectEntity);
                // With original "SELECT [T].*", the two replacements give "(SELECT DISTINCT(
                // [T].[Id])".
                selectStr = selectStr.Replace("SELECT", "(SELECT DISTINCT(");
                selectStr = selectStr.Replace("*", "[Id])");
                ret = ret.Replace(original, selectStr);
                ret += ") _subTable_ ";
                // Lowercasing the inner WHERE leaves the outer WHERE as the only uppercase one, so
                // the case-sensitive check for AdvancedWhere below adds its text to the outer
                // query with AND.
                ret = ret.Replace("WHERE", "where");
                ret = original + " FROM " + curTableName + "," + ret;
                ret += "WHERE " + curTableName + ".[Id] = _subTable_.[Id]";
            }

            // Joins the advanced WHERE text with " WHERE" if no uppercase "WHERE" appears anywhere
            // in the text so far, otherwise with " AND".
            if (!String.IsNullOrEmpty(filterEntity.AdvancedWhere))
            {
                if (!ret.Contains("WHERE"))
                    ret += " WHERE";
                else
                    ret += " AND";
                
                //append a space if not start with being space
                if (!filterEntity.AdvancedWhere.StartsWith(" "))
                    ret += " ";
                ret += filterEntity.AdvancedWhere;
            }
            return ret;
        }

        #region Generate Select Clause

        /// <summary>
        /// Selects by bare table name, which matches the unaliased [schema].[table] that starts the
        /// FROM clause.
        /// </summary>
        private string GenerateSQLSelectClause()
        {
            return String.Format(CultureInfo.InvariantCulture, "SELECT [{0}].*", _objectEntity.TableName);
        }

        #endregion

        #region Generate From Clause

        /// <summary>
        /// Gives "[schema].[table]" and throws on a null object rather than formatting empty names.
        /// </summary>
        static String GetTableName(IObjectEntity obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            return String.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", obj.SchemaName, obj.TableName);
        }

        /// <summary>
        /// Routes are computed from the base node to every selected node. The first route processed
        /// supplies the table after FROM, and each later pair of consecutive route nodes becomes a
        /// LEFT JOIN. JoinTheTable skips tables already joined, so routes that share a prefix join
        /// each shared table once.
        /// </summary>
        private String GenerateSQLFromClause(FilterEntity filterEntity)
        {           
            List<TableNode> selectedNodes = GetSelectedTableNodes(filterEntity);
            // Relation name is left out so this key matches the base node, whose relation name is
            // empty.
            String endNode = _objectEntity.SchemaName + _objectEntity.TableName;
            TableNode end = FindTableNode(selectedNodes, endNode);
            Dictionary<String, List<TableNode>> routes = GetShortestRoutes(_graphNodes, end, selectedNodes);

            List<TableNode> joinedTables = new List<TableNode>();

            StringBuilder fromSql = new StringBuilder();
            fromSql.Append("FROM");

            foreach (var route in routes)
            {
                TableNode currentEndNode = FindTableNode(selectedNodes, route.Key);

                // Length 4 means only "FROM" has been written, so this is the first route.
                if (fromSql.Length == 4)
                {
                    fromSql.Append(String.Format(CultureInfo.InvariantCulture, " [{0}].[{1}]", currentEndNode.SchemaName, currentEndNode.TableName));
                    joinedTables.Add(currentEndNode);
                }
                List<TableNode> route1 = route.Value;

                // Pairs each route node with the one before it; the route starts at the base node
                // or at null, so index 0 has no parent to join from.
                for (int i = 0; i < route1.Count; i++)
                {
                    TableNode currentNode = route1[i];
                    if (currentNode != null && i > 0)
                    {
                        TableNode parentNode = route1[i - 1];

                        if (parentNode != null)
                            JoinTheTable(joinedTables, fromSql, parentNode, currentNode);
                    }
                }

                // Routes stop before their end node, so the end node is joined to the last route
                // node here unless it is the base table itself.
                if ((currentEndNode.SchemaName + currentEndNode.TableName + currentEndNode.RelationName) != endNode)
                    JoinTheTable(joinedTables, fromSql, route1[route1.Count - 1], currentEndNode);
            }

            return fromSql.ToString();
        }

        /// <summary>
        /// Appends one LEFT JOIN aliased by the child's relation name, with an ON condition whose
        /// side depends on which table holds the key. Joining a parent object P from base B through
        /// field F gives "ON [B].[F] = [rel].[ID]"; joining a child object C gives "ON [B].[ID] =
        /// [rel].[FK]".
        /// </summary>
        static void JoinTheTable(ICollection<TableNode> joinedTables, StringBuilder ret, TableNode parentNode, TableNode childNode)
        {
            // A table already in the FROM clause is never joined twice, which keeps aliases
            // unique.
            if (joinedTables.Contains(childNode))
                return;

            // A null parent comes from a route with no predecessor; the child's first neighbour is
            // then used as the join partner.
            if (parentNode == null)
                parentNode = childNode.Neighbors[0].TableNode;

            ret.Append(String.Format(CultureInfo.InvariantCulture, " LEFT JOIN [{0}].[{1}] AS [{2}] ",
                childNode.SchemaName, childNode.TableName, childNode.RelationName));

            TableLink direction1 = childNode.FindTableLink(parentNode);
            TableLink direction2 = parentNode.FindTableLink(childNode);

            String parentName = parentNode.RelationName;
            // With no relation name, the partial "schema].[table" plus the brackets of the format
            // string gives "[schema].[table]".
            if (String.IsNullOrEmpty(parentName))
                parentName = String.Format("{0}].[{1}", parentNode.SchemaName, parentNode.TableName);

            // If the parent-to-child link names the child as the primary table, the parent holds
            // the foreign key; otherwise the child does.
            if (childNode.TableName == direction2.PrimaryTableName)
                ret.Append(String.Format(CultureInfo.InvariantCulture, " ON [{0}].[{1}] = [{2}].[{3}]",
                    parentName, direction1.ForeignKeyFieldName, childNode.RelationName, direction1.PrimaryKeyFieldName));
            else
                ret.Append(String.Format(CultureInfo.InvariantCulture, " ON [{0}].[{1}] = [{2}].[{3}]", parentName, direction1.PrimaryKeyFieldName, childNode.RelationName, direction1.ForeignKeyFieldName));

	    joinedTables.Add(childNode);
        }

        #region Get Shortest Route

        /// <summary>
        /// Returns the base node first, then each graph node a filter field points at, each only
        /// once. A field whose node is not in the graph adds nothing, so no join is made for it.
        /// </summary>
        private List<TableNode> GetSelectedTableNodes(FilterEntity filterEntity)
        {
            List<TableNode> selectedNodes = new List<TableNode>();

            // The base node goes first so its route is the first one GenerateSQLFromClause
            // processes when entries come back in insertion order.
            TableNode baseNode = FindTableNode(_graphNodes, _objectEntity.SchemaName + _objectEntity.TableName);
            selectedNodes.Add(baseNode);

            IEnumerable<IObjectEntity> objectEntities = OrganizationData.Current.Objects;
            
            foreach (FilterFieldEntity ffe in filterEntity.FilterField)
            {
                IObjectEntity obj = null;
                // A field with no loaded object is resolved through OrganizationData by its object
                // ID; First throws if no object has that ID, and a filter field with no Field
                // throws.
                if (ffe.Field != null)
                    if (ffe.Field.Object != null)
                        obj = ffe.Field.Object;
                    else
                        obj = objectEntities.First(f => f.ID == ffe.Field.Object_ID);
                else
                    throw new Exception("Find the object!");


                if (obj != null)
                {
                    TableNode tableNode;
                    // With no relation name, the null concatenates as empty, so the key matches an
                    // unaliased node such as the base table.
                    if (ffe.NewRelationName != null)
                    {
                        string caculatedRelationname = ffe.NewRelationName;
                        caculatedRelationname = GetCaculatedRelationName(ffe, obj, caculatedRelationname);
                        tableNode = FindTableNode(_graphNodes, obj.SchemaName + obj.TableName + caculatedRelationname);
                    }
                    else
                        tableNode = FindTableNode(_graphNodes, obj.SchemaName + obj.TableName + ffe.NewRelationName);

                    // Contains keeps the list free of repeats, which GetShortestRoutes needs
                    // because it adds each node's key to a dictionary.
                    if (tableNode != null && !selectedNodes.Contains(tableNode))
                        selectedNodes.Add(tableNode);
                }
            }

            return selectedNodes;
        }

        /// <summary>
        /// Returns the alias a filter field's object was given in the graph. For a multi-reference
        /// field the alias is "fieldId_TableName", matching AddParentObject: a relation name "F" on
        /// table Contact becomes "F_Contact", while one already containing the table name, ignoring
        /// case, is kept. Other field types use the relation name unchanged; a null name returns
        /// null.
        /// </summary>
        private string GetCaculatedRelationName(FilterFieldEntity ffe, IObjectEntity obj, string caculatedRelationName)
        {
            if (ffe.NewRelationName == null)
                return null;

            if (ffe.Field.FieldTypeID == (Int32)CustFieldType.MultiReferenceFieldType)
            {
                //in multilink field case to current table, ffe.NewRelationName is fieldname plus tablename
                if (!ffe.NewRelationName.ToLower().Contains(obj.TableName.ToLower()))
                    caculatedRelationName = ffe.NewRelationName + "_" + obj.TableName;
            }
            else
                //in normal case, ffe.NewRelationName is the table name of relationship
                caculatedRelationName = ffe.NewRelationName;

            return caculatedRelationName;
        }

        /// <summary>
        /// Runs Dijkstra with every link weighing 1, so distance is the number of joins from the
        /// start. For each end node it walks the predecessor chain back and returns the path from
        /// start up to, but not including, that end node. For the start itself, or a node with no
        /// path, the path is a single null.
        /// </summary>
        private static Dictionary<String, List<TableNode>> GetShortestRoutes(IEnumerable<TableNode> graphNodes, TableNode start, IEnumerable<TableNode> endNodes)
        {
            Dictionary<String, Int32> distance = new Dictionary<String, Int32>();
            Dictionary<String, TableNode> previous = new Dictionary<String, TableNode>();

            // Nodes sharing a key get one distance entry, so they are treated as one vertex.
            foreach (TableNode node in graphNodes)
                if (!distance.ContainsKey(node.SchemaName + node.TableName + node.RelationName))
                {
                    distance.Add(node.SchemaName + node.TableName + node.RelationName, int.MaxValue);
                    previous.Add(node.SchemaName + node.TableName + node.RelationName, null);
                }

            distance[start.SchemaName + start.TableName + start.RelationName] = 0;
            var nodes = new List<TableNode>();
            nodes.AddRange(graphNodes);

            // Each pass settles the unvisited node with the smallest distance; this is quadratic
            // in the node count, which the graphs built here keep small.
            while (nodes.Count > 0)
            {
                TableNode minNode = GetMin(nodes, distance);
                nodes.Remove(minNode);
                for (int i = 0; i < minNode.Neighbors.Count; i++)
                {
                    String currentName = minNode.SchemaName + minNode.TableName + minNode.RelationName;
                    String neighborName = minNode.Neighbors[i].TableNode.SchemaName + minNode.Neighbors[i].TableNode.TableName + minNode.Neighbors[i].TableNode.RelationName;
                    int currentDist = distance[currentName];
                    int neighborDist = distance[neighborName];
                    // Nodes not yet reached keep int.MaxValue, and this check stops them relaxing
                    // neighbours, which would also overflow at MaxValue + 1.
                    if (currentDist != int.MaxValue && neighborDist > currentDist + 1)
                    {
                        distance[neighborName] = currentDist + 1;
                        previous[neighborName] = minNode;
                    }
                }
            }

            Dictionary<String, List<TableNode>> ret = new Dictionary<String, List<TableNode>>();

            foreach (TableNode endNode in endNodes)
            {
                String endNodeKey = endNode.SchemaName + endNode.TableName + endNode.RelationName;

                Stack<TableNode> pathStack = new Stack<TableNode>();
                TableNode resultNode = endNode;
                // The first push is the end node's predecessor, and the loop stops after pushing
                // the start or null. For A to B to C this pushes B, then A, and popping gives [A,
                // B].
                do
                {
                    resultNode = previous[resultNode.SchemaName + resultNode.TableName + resultNode.RelationName];
                    pathStack.Push(resultNode);
                }
                while (resultNode != null && resultNode != start);

                List<TableNode> path = new List<TableNode>();
                while (pathStack.Count > 0)
                    path.Add(pathStack.Pop());

                ret.Add(endNodeKey, path);
            }
            return ret;
        }

        /// <summary>
        /// Uses &lt;=, so among equal distances the last node in the list wins, and a node at
        /// int.MaxValue can still be returned once only unreached nodes remain.
        /// </summary>
        private static TableNode GetMin(IEnumerable<TableNode> nodes, IDictionary<String, Int32> dist)
        {
            Int32 minValue = int.MaxValue;
            TableNode minNode = null;

            foreach (TableNode node in nodes)
            {
                if (dist[node.SchemaName + node.TableName + node.RelationName] <= minValue)
                {
                    minValue = dist[node.SchemaName + node.TableName + node.RelationName];
                    minNode = node;
                }
            }
            return minNode;
        }

        /// <summary>
        /// Linear scan returning the first node whose composite key matches, or null when none
        /// does.
        /// </summary>
        private static TableNode FindTableNode(IEnumerable<TableNode> tableNodes, String key)
        {
            foreach (TableNode node in tableNodes)
                if ((node.SchemaName + node.TableName + node.RelationName) == key)
                    return node;

            return null;
        }

        #endregion
        #endregion
        #region Generate Where Clause

        /// <summary>
        /// Returns "WHERE ..." or an empty string, and null when the filter has no fields. Without
        /// an advanced filter, the pieces are joined with AND. With one, each filter number in the
        /// expression is replaced by the piece of the field at that 1-based position.
        /// </summary>
        private String GenerateSQLWhereClause(FilterEntity filterEntity, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            if (filterEntity == null)
                throw new ArgumentNullException("filterEntity");

            String wherePart = String.Empty;
            EntityCollection<FilterFieldEntity> filterFields = filterEntity.FilterField;
            if (filterFields.Count == 0)
                return null;

            //Decide whether to use the advanced filter
            String sAdvanceFilter = filterEntity.AdvanceFilter;
            Boolean bAdvancedFilter = !String.IsNullOrEmpty(sAdvanceFilter);

            if (bAdvancedFilter)
            {
                // The expression may contain only digits, whitespace, parentheses and the words
                // AND, OR and NOT, so no other SQL can be inserted through it.
                if (!Regex.IsMatch(sAdvanceFilter, @"^([0-9()\s]|AND|OR|NOT)*$", RegexOptions.IgnoreCase))
                    throw new DBServiceException("The advanced filter may hold only filter numbers, AND, OR, NOT and parentheses.");
                wherePart = String.Empty;
                // "1 AND (2 OR 3)" gives {0:"1", 7:"2", 12:"3"}, and the loop builds "<<~1~>> AND
                // (<<~2~>> OR <<~3~>>)".
                Dictionary<Int32, String> dicStrIndex = GetNumStrings(sAdvanceFilter);
                Int32 iIndex = 0;
                Int32 iValue;
                foreach (KeyValuePair<Int32, String> pairs in dicStrIndex)
                {
                    if (Int32.TryParse(pairs.Value, out iValue))
                    {
                        // Copies the text between the previous number and this one, then writes
                        // the number in markers so that, for example, replacing field 1 cannot
                        // touch the 1 inside 12.
                        wherePart += sAdvanceFilter.Substring(iIndex, pairs.Key - iIndex) + "<<~" + pairs.Value + "~>>";
                        iIndex = pairs.Key + pairs.Value.Length;
                    }
                }
                // A number with no matching field keeps its marker in the result.
                wherePart += sAdvanceFilter.Substring(iIndex);
            }

            Int32 countOfParameters = 0;
            // Created afresh each call, so placeholders from an earlier build are dropped.
            _parameterInfo = new ReportParameterInfo(filterEntity.TimeZone);
            for (Int32 i = 0; i < filterFields.Count; i++)
            {
                String strOneFilterField = String.Empty;
                // Placeholders count only the fields that become parameters, so with fields 1 and
                // 3 adjustable they read "{0}" and "{1}", matching the order of
                // _parameterInfo.FilterFields.
                if (!_fromWorkflow && _forRunning && (filterFields[i].Adjustable == true || filterFields[i].Field.FieldTypeID == 2 || filterFields[i].Field.FieldTypeID == 15))
                {
                    _parameterInfo.FilterFields.Add(filterFields[i]);
                    strOneFilterField = "{" + countOfParameters + "}";
                    countOfParameters++;
                }
                else
                    strOneFilterField = GenerateSQLforFilterField(filterEntity.TimeZone, filterFields[i], triggerObjectId, triggerObjectData);
                if (bAdvancedFilter)
                    wherePart = wherePart.Replace("<<~" + (i + 1).ToString(CultureInfo.InvariantCulture) + "~>>", strOneFilterField);
                else
                {
                    // AND is only written between non-empty pieces, so a field that produced no
                    // SQL leaves no dangling AND.
                    if (i > 0 && wherePart != String.Empty && !string.IsNullOrEmpty(strOneFilterField))
                        wherePart += " AND ";
                    wherePart += strOneFilterField;
                }
            }

            if (String.IsNullOrEmpty(wherePart))
                return String.Empty;
            else
                return "WHERE " + wherePart;
        }

        /// <summary>
        /// Builds one condition for one filter field. It resolves the field and its object, picks
        /// an operant for the operator and the field's type, and then chooses a branch by the form
        /// of the stored filter value: matrix date, date, address, custom value, or plain text. It
        /// returns an empty string when the object or field type cannot be found.
        /// </summary>
        public String GenerateSQLforFilterField(String timeZone, FilterFieldEntity filterField, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            String fieldPart = String.Empty;
            Operants operants = new Operants();
            IFieldEntity field;
            IObjectEntity fieldObject = null;

            if (filterField.Field != null)
            {
                field = filterField.Field;
                fieldObject = OrganizationData.FindObjectEntity(field.Object_ID);
            }
            else
            {
                // Without a loaded Field, the field is looked up by ID among AvailableObjects, so
                // it must belong to an object in the graph.
                fieldObject = FindObjectByFieldID(this._availableObjects, filterField.FieldID, out field);
            }

            if (fieldObject != null)
            {
                // The column is qualified by the relation alias when there is one, so it refers to
                // the same LEFT JOIN alias GenerateSQLFromClause wrote.
                String fieldName = "[" + fieldObject.SchemaName + "].[" + fieldObject.TableName + "]";
                String fieldName2;

                if (!String.IsNullOrEmpty(filterField.NewRelationName))
                {
                    string calculatedRelationName = filterField.NewRelationName;
                    calculatedRelationName = GetCaculatedRelationName(filterField, fieldObject, calculatedRelationName);
                    fieldName2 = "[" + calculatedRelationName + "].[" + field.CodeName + "]";
                }
                else
                    fieldName2 = fieldName + ".[" + field.CodeName + "]";

                // The list is indexed by FieldTypeID minus one, so type ID 1 is element 0.
                FieldTypeEntity fieldType = CustomObjectDBService.fieldTypes[field.FieldTypeID - 1];
                if (fieldType != null)
                {
                    String strOperator = String.Empty;
                    CustomValue strValue = CustomValue.FromXml(filterField.FilterValue);
                    Operant operant = operants.GetOperant((OperantType)filterField.OperatorID, fieldType.ActualType);

                    // If nothing matches the actual type, the lookup tries String for IntLabel
                    // fields, decimal for count aggregations, the formula's data type for Formula
                    // fields, and otherwise the type name.
                    if (operant == null)
                    {
                        if (fieldType.Name == "IntLabel")
                            operant = operants.GetOperant((OperantType)filterField.OperatorID, typeof(String).FullName);
                        else if (strValue != null && strValue.AggregationType == AggregationType.AggregationTypeCount)
                            operant = operants.GetOperant((OperantType)filterField.OperatorID, typeof(decimal).FullName);
						else if (fieldType.Name == CustFieldType.Formula.ToString())
                            operant = operants.GetOperant((OperantType)filterField.OperatorID, filterField.Field.FormulaDataType);
                        else
                        operant = operants.GetOperant((OperantType)filterField.OperatorID, fieldType.Name);
                    }

                    if (operant != null)
                    {
                        // Same-date operators ignore the stored value and clear it on the entity
                        // itself, so the change is visible to the caller.
                        if (operant.OperantType == OperantType.SameDate
                            || operant.OperantType == OperantType.NotSameDate)
                        {
                            filterField.FilterValue = "";
                        }
                        if (filterField.FilterValue.StartsWith("MatrixSubReportByDate"))
                        {
                            strOperator = GetDateExpressionForMatrixSubReport(operant, fieldName2,
                                                            filterField.FilterValue, timeZone, _forRunning);
                        }
                        else if (filterField.FilterValue.StartsWith("//DateValue//"))
                            strOperator = operant.GetDateExpression(fieldName2, fieldType.ID, filterField.FilterValue, timeZone, _forRunning || _fromWorkflow);
                        else if (filterField.FilterValue.StartsWith("//AddressFieldValue//"))
                            strOperator = Operants.AddressFieldValueCreteriaGenerator(filterField.FilterValue, field.CodeName,
                                          fieldName2, operant);
                        else if (strValue != null)
                        {
                            //handling region case
                            System.Collections.ObjectModel.Collection<Guid> regionLocationIds = null;
                            // A region value is expanded into its location IDs, which are handed
                            // to the custom expression.
                            if (strValue.IsRegionId)
                                regionLocationIds = FranchisingDBService.GetRegionLocationIds((Guid)strValue.Value);
                            // The link from the field's node back to the base node is passed
                            // along; it stays null when the field's node is not in the graph.
                            TableNode currentNode = FindTableNode(_graphNodes, _objectEntity.SchemaName + _objectEntity.TableName);
                            string key = fieldObject.SchemaName + fieldObject.TableName + filterField.NewRelationName;
                            TableNode searchNode = FindTableNode(_graphNodes, key);
                            TableLink tableLink = null;
                            if (searchNode != null)
                                tableLink = searchNode.FindTableLink(currentNode);

                            strOperator = operant.GetCustomExpression(fieldName2, filterField.FilterValue, fieldName, regionLocationIds, tableLink, filterField.NewRelationName);
                        }
                        else
                        {
                            string strValueText = filterField.FilterValue;
                            // Dynamic tags such as "Today" are turned into concrete values first;
                            // for the two string field types the result is then wrapped in single
                            // quotes.
                            var tagEntiyCollection = TemplateValueProcess.FetchTemplateTagCollection(field.FieldTypeID);
                   
                            //add new feature: if the text is a dynamic tag which is "Today", "Beginning of month" etc...
                            if (tagEntiyCollection.Count > 0 && TemplateValueProcess.ValidateTag(filterField.FilterValue, tagEntiyCollection)) // replace Tag with value for dynamic expression ie "Today", "First day of month"
                            {
                                TemplateValueProcess.InputParam = filterField.FilterValue;
                                strValueText = TemplateValueProcess.ParseTags(TemplateValueProcess.Tag, TemplateValueProcess.ParamValue, tagEntiyCollection, (CustFieldType)field.FieldTypeID);
                                if (field.FieldTypeID == (Int32)CustFieldType.SingleString || field.FieldTypeID == (Int32)CustFieldType.MultiStringSV)
                                    strValueText = "'" + strValueText + "'";
                            }

                            // A value in braces is a merge field and is only read from the trigger
                            // object when both a trigger ID and its data were given.
                            if (filterField.FilterValue.StartsWith("{") && filterField.FilterValue.EndsWith("}") && triggerObjectId != Guid.Empty && triggerObjectData != null)
                            {
                                strValueText = TemplateValueProcess.ParseMergeField(filterField.FilterValue, triggerObjectId, triggerObjectData, new Dictionary<Guid, Guid>(), false).ToString();
                            }

                            // The created-by and modified-by columns hold user IDs, so a name is
                            // turned into the matching user's ID.
                            if (filterField.Field.CodeName == "CreatedByUserID" || filterField.Field.CodeName == "ModifiedByUserID")
                                strValueText = ParseUserName(filterField.FilterValue);

                            if (String.Compare(filterField.Field.CodeName, "UserName", true) == 0 && filterField.FilterValue == "Current User")
                                strValueText = _CurrentUserPlaceHolder;

                            // The two string types skip quote doubling here, so a quoted tag value
                            // built above keeps its quotes.
                            if (field.FieldTypeID != (Int32)CustFieldType.SingleString && field.FieldTypeID != (Int32)CustFieldType.MultiStringSV)
                                strValueText = strValueText.Replace("'", "''");

                            // Each ';'-separated part is followed by the multi-value delimiter
                            // literal, unless the value already contains it. For example, "a;b"
                            // becomes "a", delimiter, "b", delimiter.
                            if (field.FieldTypeID == (Int32)CustFieldType.MultiStringMV && strValueText.IndexOf("&#g4;&#4g;") == -1)
                            {
                                String newString = String.Empty;
                                String[] old = strValueText.Split(';');
                                foreach (String str in old)
                                    newString = newString + str + "&#g4;&#4g;";

                                strValueText = newString;
                            }

                            // For a single reference, "None" means no reference at all, so the
                            // condition tests for null instead of comparing.
                            if (strValueText == "None" && field.FieldTypeID == (Int32)CustFieldType.SingleReference)
                                strOperator = fieldName2 + " is null";
                            else
                                strOperator = operant.GetExpression(fieldName2, strValueText);

                            // "--None--" gives "is null" for equals and "is not null" for
                            // not-equals, and returns at once, so the null wrapping below is
                            // skipped.
                            if (field.FieldTypeID == (Int32)CustFieldType.SingleReference && filterField.FilterValue == "--None--")
                            {
                                if (operant.OperantType == OperantType.EqualsTo)
                                    strOperator = fieldName2 + " is null";
                                else if (operant.OperantType == OperantType.DoesNotEqual)
                                    strOperator = fieldName2 + " is not null";
                                return strOperator;
                            }

                            // Not-equals also keeps rows where the column is NULL, which a plain
                            // <> comparison would leave out.
                            if (operant.OperantType == OperantType.DoesNotEqual)
                            {
                                String strFilter = fieldName2 + " is null";
                                strOperator = "(" + strOperator + " or " + strFilter + ")";
                            }
                        }
                    }
                    fieldPart = strOperator;

                }
            }

            return fieldPart;
        }

        /// <summary>
        /// The value is split on '|' into marker, SQL function name and value. For
        /// "MatrixSubReportByDate|Month|v" the column becomes "Month(column)" and is compared to
        /// "dbo.DateOnly('v')". Function names outside the listed cases keep the raw value, and
        /// fewer than three parts throws.
        /// </summary>
        private String GetDateExpressionForMatrixSubReport(Operant operant, String fieldName, String filterValue, String timeZone, Boolean _forRunning)
        {
            String[] values = filterValue.Split('|');
            String dateExpr = values[1];
            String dateValue = values[2];

            switch (dateExpr)
            {
                case "dbo.DateOnly":
                case "Day":
                case "dbo.YearAndMonth":
                case "Month":
                case "dbo.Quarter":
                case "dbo.Week":
                case "Year":
                case "NotImplemented":
                    dateValue = "dbo.DateOnly('" + dateValue + "')";
                    break;
            }

            fieldName = dateExpr + "(" + fieldName + ")";

            return operant.GetExpression(fieldName, dateValue);
        }

        /// <summary>
        /// Tries the login name first, then the full name, and returns the empty GUID's text when
        /// neither matches, so the condition matches no real user.
        /// </summary>
        private String ParseUserName(String userName)
        {
            UserEntity userEntity = UserServiceDBService.GetUserEntityByName(userName);
            if (userEntity != null)
                return userEntity.ID.ToString();

            userEntity = UserServiceDBService.GetUserEntityByFullName(userName);
            if (userEntity != null)
                return userEntity.ID.ToString();

            return Guid.Empty.ToString();
        }

        /// <summary>
        /// Returns the first object that owns a field with this ID, and sets the out field to it;
        /// both are null when none does.
        /// </summary>
        private static IObjectEntity FindObjectByFieldID(IEnumerable<IObjectEntity> objects, Guid fieldID, out IFieldEntity field)
        {
            foreach (IObjectEntity obj in objects)
                foreach (IFieldEntity f in obj.MyFields)
                    if (f.ID == fieldID)
                    {
                        field = f;
                        return obj;
                    }

            field = null;
            return null;
        }
        /*Used to Get Matched Filter String position*/
        private static Dictionary<Int32, String> GetNumStrings(String sValue)
        {
            // Maps the start index of each run of digits to the run's text. For example, "12 OR 3"
            // gives {0:"12", 6:"3"}.
            Dictionary<Int32, String> dicStrIndex = new Dictionary<int, string>();
            String strNum = "";
            int index = -1;
            for (int i = 0; i < sValue.Length; i++)
            {
                if (sValue[i] >= '0' && sValue[i] <= '9')
                {
                    if (index < 0)
                        index = i;
                    strNum += sValue[i];
                }
                else
                {
                    if (!String.IsNullOrEmpty(strNum))
                        dicStrIndex.Add(index, strNum);
                    strNum = "";
                    index = -1;
                }
            }
            // A run that ends the string is recorded here, since the loop only records a run when
            // a non-digit follows it.
            if (!String.IsNullOrEmpty(strNum))
                dicStrIndex.Add(index, strNum);
            return dicStrIndex;
        }

        #endregion

        #endregion

        #region Get Available Objects

        /// <summary>
        /// Builds the graph with parents and children added.
        /// </summary>
        private static void GetAvailableObjects(IObjectEntity obj, List<IObjectEntity> objects, List<TableNode> tableNodes, bool isMultiLevel)
        {
            GetAvailableObjects(obj, objects, tableNodes, isMultiLevel, true);
        }

        /// <summary>
        /// Adds the object's node and address nodes, then, if allowed, a node for each parent and
        /// child object, with links both ways. Children are only followed further when isMultiLevel
        /// is set. With addParentsAndChildren false, only the object's own node and its address
        /// nodes are added.
        /// </summary>
        private static void GetAvailableObjects(IObjectEntity obj, List<IObjectEntity> objects, List<TableNode> tableNodes, bool isMultiLevel, bool addParentsAndChildren)
        {
            if (objects == null)
                throw new ArgumentNullException("objects");

            if (tableNodes == null)
                throw new ArgumentNullException("tableNodes");

            // Base nodes have an empty relation name, unlike parent and child nodes, which use the
            // relationship name.
            TableNode currentNode = new TableNode(obj.SchemaName, obj.TableName, String.Empty);
            if (!objects.Contains(obj))
            {
                objects.Add(obj);
                tableNodes.Add(currentNode);
                AddAddressNodes(obj, currentNode, tableNodes);
            }
            else
            {
                // For an object seen before, the node stored earlier that is equal to the new one
                // is reused, and a node already being expanded stops the recursion, so cycles of
                // references end.
                int currentIndex = tableNodes.IndexOf(currentNode);
                currentNode = tableNodes[currentIndex];
                if (currentNode.BeingChecked)
                    return;
            }

            if (!addParentsAndChildren)
                return;

            currentNode.BeingChecked = true;
            //Add Parent Table

            List<IObjectEntity> parents = FetchParentObjects(obj.ID);
            // Each parent clone gets its own node, so one table reached through two fields becomes
            // two aliases.
            foreach (IObjectEntity obj2 in parents)
            {
                IFieldEntity field = FindPrimaryKeyFieldEntity(obj2);
                if (field == null)
                    throw new DBServiceException(String.Format(CultureInfo.InvariantCulture, "No primary key defined in object {0}.", obj2.Name));

                IFieldEntity foreignKeyField = obj2.RelatedField;
                if (foreignKeyField == null)
                    throw new DBServiceException(String.Format(CultureInfo.InvariantCulture, "No foreign key defined in object {0}.", obj.Name));

                // The node's relation name is the field-based relationship name from
                // AddParentObject, which becomes the alias in JOINs and filter columns.
                TableNode secondNode = new TableNode(obj2.SchemaName, obj2.TableName, obj2.RelationshipName);
                tableNodes.Add(secondNode);

                TableLink direction1 = new TableLink();

                direction1.TableNode = secondNode;
                direction1.PrimarySchemaName = obj2.SchemaName;
                direction1.ForeignSchemaName = obj.SchemaName;
                direction1.PrimaryTableName = obj2.TableName;
                direction1.ForeignTableName = obj.TableName;
                direction1.PrimaryKeyFieldName = field.CodeName;
                direction1.ForeignKeyFieldName = foreignKeyField.CodeName;

                // Link from this object to the parent: the parent holds the primary key and this
                // object holds the foreign key field.
                currentNode.Neighbors.Add(direction1);

                //Add Link
                TableLink direction2 = new TableLink();
                direction2.TableNode = currentNode;
                direction2.PrimarySchemaName = obj.SchemaName;
                direction2.ForeignSchemaName = obj2.SchemaName;
                direction2.PrimaryTableName = obj.TableName;
                direction2.ForeignTableName = obj2.TableName;
                direction2.PrimaryKeyFieldName = field.CodeName;
                direction2.ForeignKeyFieldName = foreignKeyField.CodeName;
                // ReSharper disable PossibleNullReferenceException
                direction1.TableNode.Neighbors.Add(direction2);
                // ReSharper restore PossibleNullReferenceException

                AddAddressNodes(obj2, secondNode, tableNodes);
                if (!objects.Contains(obj2))
                    objects.Add(obj2);
            }

            // Child objects are read through FilterDataHelper, and children already found as
            // parents are skipped so a table is not linked twice.
            var filterDataHelper = new FilterDataHelper();
            EntityCollection<ObjectEntity> children = filterDataHelper.GetChildObjects(obj.ID);

            foreach (IObjectEntity obj2 in children)
            {
                if (!parents.Contains(obj2))
                {
                    IFieldEntity field = FindPrimaryKeyFieldEntity(obj);
                    if (field == null)
                        throw new DBServiceException(String.Format(CultureInfo.InvariantCulture, "No primary key defined in object {0}.", obj.Name));

                    IFieldEntity foreignKeyField = obj2.RelatedField;
                    if (foreignKeyField == null)
                        throw new DBServiceException(String.Format(CultureInfo.InvariantCulture, "No foreign key defined in object {0}.", obj2.Name));

                    TableLink childLink = new TableLink();
                    childLink.TableNode = new TableNode(obj2.SchemaName, obj2.TableName, obj2.RelationshipName);
                    childLink.PrimarySchemaName = obj.SchemaName;
                    childLink.ForeignSchemaName = obj2.SchemaName;
                    childLink.PrimaryTableName = obj.TableName;
                    childLink.ForeignTableName = obj2.TableName;
                    childLink.PrimaryKeyFieldName = field.CodeName;
                    childLink.ForeignKeyFieldName = foreignKeyField.CodeName;

                    // A child link equal to one already held is not added again.
                    if (!currentNode.Neighbors.Contains(childLink))
                        currentNode.Neighbors.Add(childLink);

                    TableLink parentLink = null;

                    // In multi-level mode the child is expanded recursively with its own parents
                    // and children; otherwise it gets a single node with a link back here.
                    if (isMultiLevel)
                        GetAvailableObjects(obj2, objects, tableNodes, isMultiLevel);
                    else
                    {
                        objects.Add(obj2);
                        tableNodes.Add(childLink.TableNode);

                        parentLink = new TableLink();
                        parentLink.TableNode = currentNode;
                        parentLink.PrimarySchemaName = obj.SchemaName;
                        parentLink.ForeignSchemaName = obj2.SchemaName;
                        parentLink.PrimaryTableName = obj.TableName;
                        parentLink.ForeignTableName = obj2.TableName;
                        parentLink.PrimaryKeyFieldName = field.CodeName;
                        parentLink.ForeignKeyFieldName = foreignKeyField.CodeName;

                        childLink.TableNode.Neighbors.Add(parentLink);
                    }

                    AddAddressNodes(obj2, childLink.TableNode, tableNodes);
                }
            }

            // The child collection is disposed and the parent list cleared once their nodes have
            // been built.
            children.Dispose();
            parents.Clear();
        }

        /// <summary>
        /// For each address field, adds an Address node aliased by the field ID, plus StateProv and
        /// Country nodes aliased by the field ID with a suffix, each linked both ways. Address
        /// joins on the object's address column = Address.ID, and StateProv and Country join on
        /// Address.StateProvID and Address.CountryID.
        /// </summary>
        private static void AddAddressNodes(IObjectEntity obj, TableNode baseNode, List<TableNode> tableNodes)
        {
            foreach (IFieldEntity fld in obj.MyFields)
                if (fld.FieldTypeID == (int) CustFieldType.Address)
                {
                    TableLink addressLink = new TableLink();
                    addressLink.TableNode = new TableNode("Custom", "Address", fld.ID.ToString());
                    addressLink.PrimarySchemaName = obj.SchemaName;
                    addressLink.ForeignSchemaName = "Custom";
                    addressLink.PrimaryTableName = obj.TableName;
                    addressLink.ForeignTableName = "Address";
                    addressLink.PrimaryKeyFieldName = fld.CodeName;
                    addressLink.ForeignKeyFieldName = "ID";

                    if (!baseNode.Neighbors.Contains(addressLink))
                        baseNode.Neighbors.Add(addressLink);
                    // ReSharper disable PossibleNullReferenceException
                    tableNodes.Add(addressLink.TableNode);

                    TableLink parentLink = new TableLink();
                    parentLink.TableNode = baseNode;
                    parentLink.PrimarySchemaName = obj.SchemaName;
                    parentLink.ForeignSchemaName = "Custom";
                    parentLink.PrimaryTableName = obj.TableName;
                    parentLink.ForeignTableName = "Address";
                    parentLink.PrimaryKeyFieldName = fld.CodeName;
                    parentLink.ForeignKeyFieldName = "ID";

                    addressLink.TableNode.Neighbors.Add(parentLink);

                    TableLink addressStateLink = new TableLink();
                    // The suffix keeps the StateProv alias apart from the Address alias of the
                    // same field and from those of other address fields.
                    addressStateLink.TableNode = new TableNode("Custom", "StateProv", fld.ID.ToString() + "_StateProv");
                    addressStateLink.PrimarySchemaName = "Custom";
                    addressStateLink.ForeignSchemaName = "Custom";
                    addressStateLink.PrimaryTableName = "Address";
                    addressStateLink.ForeignTableName = "StateProv";
                    addressStateLink.PrimaryKeyFieldName = "StateProvID";
                    addressStateLink.ForeignKeyFieldName = "ID";

                    addressLink.TableNode.Neighbors.Add(addressStateLink);
                    tableNodes.Add(addressStateLink.TableNode);
                    
                    TableLink parentStateLink = new TableLink();
                    parentStateLink.TableNode = addressLink.TableNode;
                    parentStateLink.PrimarySchemaName = "Custom";
                    parentStateLink.ForeignSchemaName = "Custom";
                    parentStateLink.PrimaryTableName = "Address";
                    parentStateLink.ForeignTableName = "StateProv";
                    parentStateLink.PrimaryKeyFieldName = "StateProvID";
                    parentStateLink.ForeignKeyFieldName = "ID";
                    addressStateLink.TableNode.Neighbors.Add(parentStateLink);

                    TableLink addressCountryLink = new TableLink();
                    addressCountryLink.TableNode = new TableNode("Custom", "Country", fld.ID.ToString() + "_Country");
                    addressCountryLink.PrimarySchemaName = "Custom";
                    addressCountryLink.ForeignSchemaName = "Custom";
                    addressCountryLink.PrimaryTableName = "Address";
                    addressCountryLink.ForeignTableName = "Country";
                    addressCountryLink.PrimaryKeyFieldName = "CountryID";
                    addressCountryLink.ForeignKeyFieldName = "ID";
                    
                    addressLink.TableNode.Neighbors.Add(addressCountryLink);
                    tableNodes.Add(addressCountryLink.TableNode);

                    TableLink parentCountryLink = new TableLink();
                    parentCountryLink.TableNode = addressLink.TableNode;
                    parentCountryLink.PrimarySchemaName = "Custom";
                    parentCountryLink.ForeignSchemaName = "Custom";
                    parentCountryLink.PrimaryTableName = "Address";
                    parentCountryLink.ForeignTableName = "Country";
                    parentCountryLink.PrimaryKeyFieldName = "CountryID";
                    parentCountryLink.ForeignKeyFieldName = "ID";
                    addressCountryLink.TableNode.Neighbors.Add(parentCountryLink);
                    // ReSharper restore PossibleNullReferenceException
                }
        }


        #endregion

        #region Fetch Object-related Entities

        /// <summary>
        /// Returns null when no object in OrganizationData.Current has this ID.
        /// </summary>
        private static IObjectEntity FetchObjectEntity(Guid objectID)
        {
            IEnumerable<IObjectEntity> objectEntities = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.Current.Objects;
            return objectEntities.FirstOrDefault(f => f.ID == objectID);
        }

        /// <summary>
        /// Finds every object with a field that references the given object and returns a clone of
        /// it whose relationship name is that field's ID. Only the first such field in each object
        /// is used.
        /// </summary>
        public static List<IObjectEntity> FetchChildObjects(Guid objectID)
        {
            IEnumerable<IObjectEntity> objectEntities = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.Current.Objects;
            List<IObjectEntity> ret = new List<IObjectEntity>();

            foreach (IObjectEntity entity in objectEntities)
            {
                IEnumerable<IFieldEntity> fields = entity.MyFields;
                IFieldEntity field = fields.FirstOrDefault(f => f.RelationObjectID == objectID);
                if (field != null)
                {
                    // A clone is used so that setting the relationship name and related field
                    // leaves the shared object data unchanged.
                    IObjectEntity child = ((LightObject)entity).Clone();
                    child.RelationshipName = field.ID.ToString();
                    child.RelatedField = field;
                    ret.Add(child);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns reference fields that are not address fields, together with multi-reference
        /// fields, in column order, or an empty list if the object is not found.
        /// </summary>
        internal static List<IFieldEntity> GetParentFields(Guid objectId)
        {
            List<IFieldEntity> ret = new List<IFieldEntity>();
            IEnumerable<IObjectEntity> objectEntities = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.Current.Objects;
            IObjectEntity objectEntity = objectEntities.FirstOrDefault(f => f.ID == objectId);
            if (objectEntity != null)
            {
                // && binds tighter than ||, so multi-reference fields are kept whether or not they
                // have a relation object ID.
                return objectEntity.MyFields.Where(f => f.RelationObjectID.HasValue && f.FieldTypeID != (Int32)CustFieldType.Address || f.FieldTypeID == (Int32)CustFieldType.MultiReferenceFieldType)
                    .OrderBy(o => o.ColumnNumber).ToList();
            }
            return ret;
        }

        /// <summary>
        /// Returns one parent clone for each reference field, and for a multi-reference field one
        /// clone for each object it maps to.
        /// </summary>
        public static List<IObjectEntity> FetchParentObjects(Guid objectID)
        {
            List<IFieldEntity> fields = GetParentFields(objectID);
            List<IObjectEntity> ret = new List<IObjectEntity>();

            OrganizationData od = OrganizationData.Current;
            foreach (IFieldEntity field in fields)
            {
                if (field.FieldTypeID == (Int32)CustFieldType.MultiReferenceFieldType)
                {
                    foreach (FieldMapData map in od.GetMappedFields(field.ID))
                        AddParentObject(map.CustomObjectId, field, ret);
                }
                else
                {
                    AddParentObject(field.RelationObjectID.Value, field, ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// Clones the parent and names its relationship: "fieldId_TableName" for multi-reference
        /// fields, because one field may reach several tables, and the field ID alone otherwise.
        /// First throws if the object ID is not in OrganizationData.
        /// </summary>
        private static void AddParentObject(Guid objectId, IFieldEntity field, List<IObjectEntity> ret)
        {
            IEnumerable<IObjectEntity> objectEntities = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.Current.Objects;
            IObjectEntity parent = objectEntities.First(o => o.ID == objectId);

            LightObject parentEntity = ((LightObject)parent).Clone();
            if (field.FieldTypeID == (Int32)CustFieldType.MultiReferenceFieldType)
                parentEntity.RelationshipName = field.ID.ToString() + "_" + parentEntity.TableName;
            else
                parentEntity.RelationshipName = field.ID.ToString();
            parentEntity.RelatedField = field;
            ret.Add(parentEntity);
        }

        /// <summary>
        /// Returns the first field that references the primary object directly; otherwise the first
        /// multi-reference field mapped to it; otherwise null.
        /// </summary>
        public static IFieldEntity FindForeignKeyFieldEntity(IObjectEntity obj, Guid primaryObjectID)
        {
            IFieldEntity field = obj.MyFields.FirstOrDefault(f => f.RelationObjectID == primaryObjectID);
            if (field != null)
                return field;

            List<IFieldEntity> multiFields = obj.MyFields.Where(f => f.FieldTypeID == (Int32)CustFieldType.MultiReferenceFieldType).ToList();
            OrganizationData os = OrganizationData.Current;
            foreach (IFieldEntity f in multiFields)
            {
                List<FieldMapData> maps = os.GetMappedFields(f.ID);
                foreach (FieldMapData map in maps)
                {
                    if (map.CustomObjectId == primaryObjectID)
                    {
                        return f;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The primary key is taken to be the field with code name "ID", ignoring case;
        /// GetAvailableObjects throws when none is found.
        /// </summary>
        public static IFieldEntity FindPrimaryKeyFieldEntity(IObjectEntity obj)
        {
            IFieldEntity field = obj.MyFields.FirstOrDefault(f => String.Equals(f.CodeName, "ID", StringComparison.OrdinalIgnoreCase));

            return field;
        }

        /// <summary>
        /// Clears the related field on each gathered object and empties the lists. After this,
        /// ObjectEntity and the parameter field list are empty.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (IObjectEntity obj in _availableObjects)
                {
                    obj.RelatedField = null;
                }
                _availableObjects.Clear();
                if (_parameterInfo != null)
                {
                    _parameterInfo.FilterFields.Clear();
                }
                _objectEntity = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// In a database that is not multi-location, any Location parent is removed. In a
        /// multi-location database, a Location object is added when missing; that one is not cloned
        /// and gets no relationship name.
        /// </summary>
        internal static List<IObjectEntity> FetchParentObjectsWithLocation(Guid objectId)
        {
            var parentobjList = FetchParentObjects(objectId);

            var locObj = parentobjList.FirstOrDefault(o => o.TableName == "Location");

            if(!FranchisingDBService.IsMultiLocationDatabase)
            {
                if (locObj != null)
                {
                    parentobjList.Remove(locObj);
                }
                return parentobjList;
            }
            if (locObj != null)
            {
                return parentobjList;
            }

            var newLocObj = OrganizationData.FindObjectEntity("Location");
            if (newLocObj != null)
            {
                parentobjList.Add(newLocObj);
            }

            return parentobjList;
        }
        #endregion
    }
}
