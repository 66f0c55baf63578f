namespace SyteVio.G4Client.G4ClientBL
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using SyteVio.G4Client.DAL.EntityClasses;

    /// <summary>
    /// Data tree node class
    /// </summary>
    [Serializable]
    public class DataTreeNode : INotifyPropertyChanged, IComparable<DataTreeNode>
    {
        // The node's data.
        private object _data;

        private string _header;

        // The header that should be displayed in the user interface.
        // If set to null, the TreeViewItem will display the Data.ToString()
        // string instead.

        // The list of children nodes.
        // NOTE: If count is zero - the Children collection will not be null.
        private readonly Collection<DataTreeNode> _children;

        // The name of node's parent property to manage update cascading
        private DataTreeNode _parent;

        // Event for each property value change
        [NonSerialized]
        private PropertyChangedEventHandler _myEvent;

        /// <summary>
        /// Starts unchecked; null is allowed for the mixed state.
        /// </summary>
        private bool? _isChecked = false;
        /// <summary>
        /// Constructor for data node
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parent"></param>
        public DataTreeNode(object data, DataTreeNode parent)
        {
            this._data = data;
            _parent = parent;
            _children = new Collection<DataTreeNode>();
            if (_parent != null)
            {
                _parent.Children.Add(this);
            }
        }

        /// <summary>
        /// Constructor for data node
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parent"></param>
        /// <param name="index"></param>
        public DataTreeNode(object data, DataTreeNode parent, int index)
        {
            this._data = data;
            _parent = parent;
            _children = new Collection<DataTreeNode>();
            if (_parent != null)
            {
                // Any index at or beyond the current count appends, so a large index never throws;
                // a negative index is passed to Insert and throws.
                if (index < _parent.Children.Count)
                {
                    _parent.Children.Insert(index, this);
                }
                else
                {
                    _parent.Children.Add(this);
                }
            }
        }
        /// <summary>
        /// Gets whether data for this node has been fetched or not 
        /// </summary>
        /// <value>Should be settable, as some lazy population is clever</value>
        public bool IsFetched { get; set; }
        /// <summary>
        /// Gets or sets the data associated with this node.
        /// </summary>
        public object Data
        {
            get { return _data; }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    NotifyPropertyChanged("Data");
                }
            }
        }

        /// <summary>
        /// Gets or sets the header of this node.
        /// If set to null, the TreeViewItem will display
        /// the Data.ToString() string instead.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set
            {
                if (_header!= value)
                {
                    _header = value;
                    NotifyPropertyChanged("Header");
                } 
            }
        }

        /// <summary>
        /// If the data is DAL, returns the ID value.
        /// </summary>
        public Guid ID
        {
            get
            {
                if (_data is CommonEntityBase)
                {
                    // Only the first primary key field is read, and a non-null value must be a
                    // Guid or the cast throws.
                    if (((CommonEntityBase)_data).Fields.PrimaryKeyFields[0].CurrentValue != null)
                    {
                        return (Guid)((CommonEntityBase)_data).Fields.PrimaryKeyFields[0].CurrentValue;
                    }
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Gets the list of children nodes.
        /// NOTE: If count is zero - the Children collection will not be null.
        /// </summary>
        public Collection<DataTreeNode> Children
        {
            get
            {
                return _children;
            }
        }

        /// <summary>
        /// Removes given child from children list
        /// </summary>
        /// <param name="child"></param>
        public void RemoveChild(DataTreeNode child)
        {
            Children.Remove(child);
            // The child's parent is cleared even if it was not in this list.
            child.Parent = null;
        }

        /// <summary>
        /// Inserts child into this node's child list at specified index
        /// </summary>
        public DataTreeNode InsertChild(int index, DataTreeNode child)
        {
            // The child is not removed from any earlier parent, so it may then sit in two Children
            // lists.
            Children.Insert(index, child);
            child.Parent = this;
            return child;
        }

        /// <summary>
        /// The name of node's parent property to manage update cascading
        /// </summary>
        public DataTreeNode Parent
        {
            get
            {
                return _parent;
            }
            private set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// Sets Parent node to null, used to clear the object reference so it will be De-allocated by the Garbage Collector
        /// </summary>
        public void SetParentToNull()
        {
            // Only this node's link is cleared; the old parent still lists this node among its
            // Children.
            _parent = null;
        }
        /// <summary>
        /// Returns the checked status of the node, sub classes may override this
        /// This is abstracted out to allow us to vary how the view displays the setting
        /// </summary>
        public virtual bool? IsChecked
        {
            get
            {               
                return _isChecked;
            }
            set
            {
                // The event is raised only on a real change, so setting the same value twice
                // notifies once.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    NotifyPropertyChanged("IsChecked");                    
                }
            }
        }

        /// <summary>
        /// Returns if the underlying entity is new, sub classes may override this
        /// </summary>
        public virtual bool IsNew
        {
            get
            {              
                return _data is CommonEntityBase && ((CommonEntityBase)_data).IsNew;
            }
        }

        /// <summary>
        /// Returns if the underlying entity is dirty, sub classes may override this
        /// </summary>
        public virtual bool IsDirty
        {
            get
            {
                return _data is CommonEntityBase && ((CommonEntityBase)_data).IsDirty;
            }
        }
		
			/// <summary>
		/// Entity property changed event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Synchronized locks on this instance so handler add and remove do not lose updates
			// under concurrent use.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				_myEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				_myEvent -= value;
			}
		}
		
			/// <summary>
		/// Notifies that the Info property was updated.
		/// </summary>
		/// <param name="info">Name of the property that updated.</param>
		protected void NotifyPropertyChanged(string info)
		{
			// With no subscribers nothing is raised; the field is NonSerialized, so handlers are
			// dropped on serialization.
			if (_myEvent != null)
			{
				_myEvent(this, new PropertyChangedEventArgs(info));
			}
		}

        /// <summary>
        /// Sort by header
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(DataTreeNode other)
        {
            // A null Header sorts before any non-null one. Throws NullReferenceException if other
            // is null.
            return string.Compare(this.Header, other.Header);
        }

        public static DataTreeNode FindRootNode(DataTreeNode node)
        {
            // Walks up to the top ancestor; a node without a parent is its own root.
            while (node.Parent != null)
            {
                node = node.Parent;
            }

            return node;
        }
    }

    namespace FilterAndView
    {
        using System.Collections.Generic;
        using System;
        using SyteVio.G4Client.G4SharedBL.View;
        using SyteVio.G4Client.DAL.EntityClasses;
        using SyteVio.G4Client.DBManager.FilterAndView;
        using SyteVio.G4Client.DAL.HelperClasses;
        using System.Text;

        /// <summary>
        /// Object relation node class, extends TreeNode
        /// </summary>
        public class ObjectRelationNode : DataTreeNode
        {
            // Field type id of a type field
            private const int TypeFieldTypeId = 39;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="data"></param>
            /// <param name="parent"></param>
            public ObjectRelationNode(object data, DataTreeNode parent)
                : base(data, parent)
            {
                // ObjectRelation casts Data, so data must be an ObjectParentRelation or this
                // constructor throws InvalidCastException. The base constructor has already added
                // this node to the parent's Children before the header is set.
                if (ObjectRelation.Id == ObjectParentRelation.RootId)
                {
                    ObjectParentRelation paraentRelation = (ObjectParentRelation)data;
                    // The root relation is labelled with its parent object's name; child relations
                    // use either the source object's name or the field display name.
                    this.Header = ViewHelper.ViewDataProvider.GetObjectEntity(paraentRelation.ParentObjectId).Name;
                }
                else
                {
                    if (ObjectRelation.RelationType == ObjectRelationType.SourceIS)
                    {
                        ObjectEntity oe = ViewHelper.ViewDataProvider.FindObjectByID(ObjectRelation.ParentObjectId);
                        // If the object is not found, Header stays null and FindNodeByStringPath
                        // can never match this node by name.
                        if (oe != null)
                        {
                            this.Header = oe.Name;
                        }
                    }
                    else
                    {
                        this.Header = ObjectRelation.FieldDisplayName;
                    }
                }
            }

            ///<summary>
            /// Is this node the root node of the tree
            ///</summary>
            public bool IsRoot
            {
                get
                {
                    return this.ObjectRelation.Id == ObjectParentRelation.RootId;
                }
            }

            /// <summary>
            /// Gets object relation
            /// </summary>
            public ObjectParentRelation ObjectRelation
            {
                get { return ((ObjectParentRelation)Data); }
            }

            /// <summary>
            /// Gets relation type
            /// </summary>
            public ObjectRelationType RelationType
            {
                get { return ObjectRelation.RelationType; }
            }

            /// <summary>
            /// Construct object relation tree from ObjectRelationCollection
            /// </summary>
            /// <param name="objectRelations"></param>
            /// <returns></returns>
            public static ObjectRelationNode ConstructRelationTree(Collection<ObjectParentRelation> objectRelations)
            {
                // Only the first relation whose Id equals RootId is used; with none, no tree is
                // built and null is returned.
                ObjectParentRelation root = FindRootEntity(objectRelations);
                if (root == null)
                {
                    return null;
                }

                ObjectRelationNode rootNode = new ObjectRelationNode(root, null);
                ConstructRelationTree(root.Id, rootNode, objectRelations);

                return rootNode;
            }

            private static ObjectParentRelation FindRootEntity(Collection<ObjectParentRelation> objectRelations)
            {
                foreach (ObjectParentRelation objectRelation in objectRelations)
                {
                    if (objectRelation.Id == ObjectParentRelation.RootId)
                    {
                        return objectRelation;
                    }
                }

                return null;
            }

            private static void ConstructRelationTree(Guid parentRelationId, DataTreeNode parentNode, Collection<ObjectParentRelation> objectRelations)
            {
                Collection<ObjectParentRelation> childRelations = FindDirectChildRelations(parentRelationId, objectRelations);

                if (parentNode == null)
                {
                    // Reached only after the child lookup has run; the check guards the recursive
                    // calls, which would otherwise add children to nothing.
                    throw new ArgumentException("parentNode");
                }

                foreach (ObjectParentRelation relation in childRelations)
                {
                    // SourceWILL relations are always added without a read permission check; every
                    // other type is added, with its whole subtree, only when the logged-on user
                    // may read the destination table at their primary location. A refused relation
                    // also hides all its descendants.
                    if (relation.RelationType != ObjectRelationType.SourceWILL)
                    {
                        ObjectEntity destObj = ViewHelper.ViewDataProvider.GetObjectEntity(relation.ParentObjectId);
                        if (ViewHelper.ViewDataProvider.CheckPermission(destObj.TableName, PermissionBits.AllowRead, ViewHelper.ViewDataProvider.GetLogOnUserInfo().UserPrimaryLocationId))
                        {
                            ObjectRelationNode node = new ObjectRelationNode(relation, parentNode);
                            ConstructRelationTree(relation.Id, node, objectRelations);
                        }
                    }
                    else    // SourceWILL type!
                    {
                        ObjectRelationNode node = new ObjectRelationNode(relation, parentNode);
                        ConstructRelationTree(relation.Id, node, objectRelations);
                    }
                }
            }

            private static Collection<ObjectParentRelation> FindDirectChildRelations(Guid parentRelationId, Collection<ObjectParentRelation> objectRelations)
            {
                Collection<ObjectParentRelation> childRelations = new Collection<ObjectParentRelation>();

                foreach (ObjectParentRelation relation in objectRelations)
                {
                    // Relations with no ParentRelationId are never children of anything, so
                    // besides the root they are left out of the tree.
                    if (relation.ParentRelationId.HasValue && relation.ParentRelationId.Value == parentRelationId)
                    {
                        childRelations.Add(relation);
                    }
                }

                return childRelations;
            }

            /// <summary>
            /// Construct object relation tree from a primary object Id.
            /// </summary>
            /// <param name="primaryObjectId"></param>
            /// <returns></returns>
            public static ObjectRelationNode ConstructRelationTree(Guid primaryObjectId)
            {
                return ConstructRelationTree(primaryObjectId, false);
            }

            /// <summary>
            /// Construct object relation tree from a primary object Id.
            /// </summary>
            /// <param name="primaryObjectId"></param>
            /// <param name="isForMailMerge"></param>
            /// <returns></returns>
            public static ObjectRelationNode ConstructRelationTree(Guid primaryObjectId, bool isForMailMerge)
            {
                Collection<ObjectParentRelation> relations = DBManager.DataManager.Instance.GetObjectParentRelations(primaryObjectId, isForMailMerge);
                return ConstructRelationTree(relations);
            }

            /// <summary>
            /// Find object relation node in the tree given field parent info entity
            /// </summary>
            /// <param name="treeNode"></param>
            /// <param name="fieldParentInfo"></param>
            /// <returns></returns>
            public static ObjectRelationNode FindNodeByFieldParentInfo(ObjectRelationNode treeNode, FieldParentInfoEntity fieldParentInfo)
            {
                //Covert fieldParnetInfo to a list of ObjectParentRelation;
                List<ObjectParentRelation> path = new List<ObjectParentRelation>();
                foreach (FieldParentPathEntity pathStep in fieldParentInfo.FieldParentPath)
                {
                    ObjectParentRelation relation = new ObjectParentRelation();
                    relation.FieldID = pathStep.Field.ID;
                    relation.FieldObjectID = pathStep.Field.Object_ID;
                    relation.ParentObjectId = pathStep.ParentObjectID;
                    path.Add(relation);
                }

                return FindNodeByPath(treeNode, path);
            }

            /// <summary>
            /// Find object relation node in treeNode given object relation path.
            /// </summary>
            /// <param name="treeNode"></param>
            /// <param name="path"></param>
            /// <returns></returns>
            protected static ObjectRelationNode FindNodeByPath(ObjectRelationNode treeNode, List<ObjectParentRelation> path)
            {
                Queue<ObjectParentRelation> queue = new Queue<ObjectParentRelation>(path);
                
                // An empty path returns null rather than the start node, and keeps Dequeue from
                // throwing.
                if(queue.Count == 0)
                    return null;  

                return FindNodeByPath(treeNode, queue);
            }

            private static ObjectRelationNode FindNodeByPath(ObjectRelationNode treeNode, Queue<ObjectParentRelation> queue)
            {
                // Consumes one step per level; the queue is shared across recursion, so each
                // deeper call sees only the remaining steps. Only the first child matching both
                // FieldID and ParentObjectId is followed; a later sibling with the same pair is
                // never searched.
                ObjectParentRelation path = queue.Dequeue();
                foreach (ObjectRelationNode child in treeNode.Children)
                {
                    if (child.ObjectRelation.FieldID == path.FieldID && child.ObjectRelation.ParentObjectId == path.ParentObjectId)
                    {
                        if (queue.Count == 0)
                        {
                            return child;
                        }
                        else
                        {
                            return FindNodeByPath(child, queue);
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// Given an object relation node, find out its object relation path from root  
            /// </summary>
            /// <param name="treeNode"></param>
            /// <returns></returns>
            public static List<ObjectParentRelation> GetPath(ObjectRelationNode treeNode)
            {
                Stack<ObjectParentRelation> branch = new Stack<ObjectParentRelation>();
                // The root is never pushed, so the path holds the steps below the root only; for
                // the root itself the list is empty.
                while (treeNode.Parent != null)
                {
                    branch.Push(treeNode.ObjectRelation);
                    // Assumes every ancestor is an ObjectRelationNode; a plain DataTreeNode parent
                    // throws InvalidCastException.
                    treeNode = (ObjectRelationNode)treeNode.Parent;
                }

                List<ObjectParentRelation> path = new List<ObjectParentRelation>();
                while (branch.Count > 0)
                {
                    // Popping reverses the climb so the list runs root-first, e.g. grandchild,
                    // child pushed gives [child, grandchild].
                    path.Add(branch.Pop());
                }

                return path;
            }

            protected static EntityCollection<FieldParentPathEntity> GetFieldParentPathEntities(ObjectRelationNode treeNode)
            {
                EntityCollection<FieldParentPathEntity> path = new EntityCollection<FieldParentPathEntity>();
                List<ObjectParentRelation> objrelPath = GetPath(treeNode);
                for (int i = 0; i < objrelPath.Count; i++)
                {
                    ObjectParentRelation relation = objrelPath[i];

                    FieldParentPathEntity pathEntity = new FieldParentPathEntity();
                    pathEntity.ID = Guid.NewGuid();
                    // Step numbers start at 0 and follow the root-first order from GetPath.
                    pathEntity.StepNumber = (short)i;
                    pathEntity.FieldID = relation.FieldID;
                    FieldEntity fieldEntity = ViewHelper.ViewDataProvider.GetObjectField(relation.FieldObjectID, pathEntity.FieldID);
                    pathEntity.Field = ViewHelper.CloneFieldEntity(fieldEntity);
                    pathEntity.Object_ID = relation.FieldObjectID;
                    pathEntity.ParentObjectID = relation.ParentObjectId;

                    path.Add(pathEntity);
                }

                return path;
            }

            /// <summary>
            /// Determine if two field parent info entity have different path.
            /// </summary>
            /// <returns></returns>
            public static bool IsRelationPathDifferent(FieldParentInfoEntity newParentInfo, FieldParentInfoEntity originalParentInfo)
            {
                if (newParentInfo == null && originalParentInfo == null)
                    return false;
                else if (newParentInfo == null || originalParentInfo == null)
                    return true;

                EntityCollection<FieldParentPathEntity> newPath = newParentInfo.FieldParentPath;
                EntityCollection<FieldParentPathEntity> originalPath = originalParentInfo.FieldParentPath;

                if (newPath.Count != originalPath.Count)
                    return true;
                for (int i = 0; i < newPath.Count; i++)
                {
                    // Steps are compared in order on both FieldID and ParentObjectID, unlike
                    // IsRelationPathSame, which compares FieldID only.
                    if (newPath[i].FieldID != originalPath[i].FieldID || newPath[i].ParentObjectID != originalPath[i].ParentObjectID)
                        return true;
                }

                return false;
            }
            #region Helper methods
            /// <summary>
            /// Build the field parent info entity for a object relation node
            /// </summary>
            /// <returns></returns>
            public FieldParentInfoEntity GetNewFieldParentInfoEntity()
            {
                EntityCollection<FieldParentPathEntity> path = GetFieldParentPathEntities(this);
                // An empty path (the root node) yields null, not an entity with zero steps.
                if (path.Count > 0)
                {
                    FieldParentInfoEntity parentInfo = new FieldParentInfoEntity();
                    parentInfo.ID = Guid.NewGuid();
                    parentInfo.FieldParentPath.AddRange(path);
                    // StepsToParent equals the number of steps, e.g. a node two levels below the
                    // root gives 2.
                    parentInfo.StepsToParent = (short)parentInfo.FieldParentPath.Count;

                    // The path entities have already been copied into parentInfo, so disposing
                    // only the temporary collection.
                    path.Dispose();

                    return parentInfo;
                }
                return null;
            }

            internal static bool IsRelationPathSame(EntityCollection<FieldParentPathEntity> path1, EntityCollection<FieldParentPathEntity> path2)
            {
                if (path1 == null && path2 == null)
                    return true;
                else if (path1 == null || path2 == null)
                    return false;

                if (path1.Count != path2.Count)
                    return false;
                for (int i = 0; i < path1.Count; i++)
                {
                    // Only FieldID is compared; paths differing only in ParentObjectId count as
                    // the same.
                    if (path1[i].FieldID != path2[i].FieldID)
                        return false;
                }
                return true;
            }

            public static bool IsSubPath(EntityCollection<FieldParentPathEntity> path1, EntityCollection<FieldParentPathEntity> path2)
            {
                if (path1 == null && path2 == null)
                    return true;
                else if (path1 == null || path2 == null)
                    return false;

                // True when path2 is a prefix of path1, e.g. fields [A,B,C] and [A,B]; an empty
                // path2 is a prefix of any path1.
                if (path1.Count < path2.Count)
                    return false;
                for (int i = 0; i < path2.Count; i++)
                {
                    if (path1[i].FieldID != path2[i].FieldID)
                        return false;
                }
                return true;
            }

            public static string GetPathName(FieldParentInfoEntity fieldParentInfo)
            {
                if (fieldParentInfo == null)
                    throw new ArgumentNullException("fieldParentInfo");

                StringBuilder sb = new StringBuilder();
                
                for(int i = 0; i < fieldParentInfo.FieldParentPath.Count; i++)
                {
                    FieldParentPathEntity pathStep = fieldParentInfo.FieldParentPath[i];
                    // Steps after the first are prefixed with "_" and the owning table name, e.g.
                    // two steps give "First_Table_Second".
                    if(i > 0)
                    {
                        sb.Append("_");
                        // The field's Object is filled in from a shallow clone when missing, so
                        // this call changes the passed entity.
                        if (pathStep.Field.Object == null)
                        {
                            ObjectEntity relationObj = ViewHelper.ViewDataProvider.FindObjectByID(pathStep.Field.Object_ID);
                            pathStep.Field.Object = (ObjectEntity)DataClone.CloneEntityShallow(relationObj);
                        }
                        sb.Append(pathStep.Field.Object.TableName);
                        sb.Append("_");
                    }
                    // For a type field, the name of the parent object is used instead of the
                    // field's code name.
                    if (pathStep.Field.FieldTypeID == TypeFieldTypeId)
                    {
                        ObjectEntity objectEntity = ViewHelper.ViewDataProvider.FindObjectByID(pathStep.ParentObjectID);
                        sb.Append(objectEntity.Name);
                    }
                    else
                    {
                        sb.Append(pathStep.Field.CodeName);
                    }
                }

                return sb.ToString();
            }

            public static ObjectRelationNode FindNodeByStringPath(ObjectRelationNode treeNode, string[] objectNodePath)
            {
                Queue<string> path = new Queue<string>(objectNodePath);
                // The first string names the start node itself and is dropped; a single-element
                // path returns treeNode unchanged. An empty array makes Dequeue throw
                // InvalidOperationException.
                if (path.Count == 1)
                {
                    return treeNode;
                }
                else
                {
                    path.Dequeue();
                    return FindNodeByStringPath(treeNode, path);
                }
            }

            public static ObjectRelationNode FindNodeByStringPath(ObjectRelationNode treeNode, Queue<String> queue)
            {
                String path = queue.Dequeue();
                foreach (ObjectRelationNode child in treeNode.Children)
                {
                    // Headers are matched with ordinal equality; the first child with an equal
                    // Header is followed.
                    if (child.Header == path)
                    {
                        if (queue.Count == 0)
                        {
                            return child;
                        }
                        else
                        {
                            return FindNodeByStringPath(child, queue);
                        }
                    }
                }
                return null;
            }
            #endregion
        }
    }
}
