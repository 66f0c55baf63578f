/*
 * Builds a join graph around one object for filtering: a flat list of related object entities plus
 * table nodes linked by primary/foreign key pairs. GetFilterRelatedData loads the object and hands
 * it to GetAvailableObjects, which adds the object, its parents (from parent fields or field
 * mappings, via GetParentObjects and AddParentObject) and its children (from reference fields in
 * other objects, via GetChildObjects), joining each to the object's node with TableLinks.
 * AddAddressNodes hangs Address, StateProv and Country nodes off each added table that has fields
 * with FieldTypeID 34. All lookups go through the ViewDataProvider taken in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.FilterAndView;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.G4SharedBL.View
{
    public class FilterDataHelper
    {
        /// <summary>
        /// Read once at construction, so a later change of ViewHelper.ViewDataProvider does not
        /// reach an existing helper.
        /// </summary>
        private ViewDataProvider _dataProvider;

        public FilterDataHelper()
        {
            _dataProvider = ViewHelper.ViewDataProvider;
        }

        /// <summary>
        /// Single-level entry point: children are added as leaf nodes and not searched for their
        /// own parents or children, and the result's AvailableObjects and GraphNodes must be
        /// non-null or GetAvailableObjects throws ArgumentNullException.
        /// </summary>
        public FilterRelatedData GetFilterRelatedData(Guid objectId)
        {
            FilterRelatedData ret = new FilterRelatedData();
            var obj = _dataProvider.GetObjectEntity(objectId);
            ret.ObjectEntity = obj;
            GetAvailableObjects(ret.ObjectEntity, ret.AvailableObjects, ret.GraphNodes, false);
            return ret;
        }

        /// <summary>
        /// Obtains the related parent and child objects.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="objects">The resulting object collection.</param>
        /// <param name="tableNodes">The resulting table node collection.</param>
        /// <param name="isMultiLevel">specify whether need the child objects in another level.</param>
        private void GetAvailableObjects(ObjectEntity obj, EntityCollection<ObjectEntity> objects, Collection<TableNode> tableNodes, bool isMultiLevel)
        {
            if (objects == null)
            {
                throw new ArgumentNullException("objects");
            }

            if (tableNodes == null)
            {
                throw new ArgumentNullException("tableNodes");
            }

            // Node for obj with an empty relationship name; on a repeat visit it serves only as
            // the key for IndexOf, so finding the stored node relies on how TableNode compares for
            // equality.
            TableNode objNode = new TableNode(obj.SchemaName, obj.TableName, string.Empty);
            // A first visit stores obj under its own name; a repeat visit, as multi-level
            // recursion can make, reuses the node already stored.
            if (!objects.Contains(obj))
            {
                // Clear out the relationship name, since it is not being 
                // clear out when doing a CloneEntity, only CloneEntityShallow.
                obj.RelationshipName = null;
                obj.RecordDispName = obj.Name;
                objects.Add(obj);
                tableNodes.Add(objNode);
                AddAddressNodes(obj, objNode, tableNodes);
            }
            else
            {
                var index = tableNodes.IndexOf(objNode);
                objNode = tableNodes[index];
                // BeingChecked is never reset, so a node whose links were already built returns
                // here; this stops cycles such as A child of B child of A from recursing forever.
                if (objNode.BeingChecked)
                {
                    return;
                }
            }

            // Marked before any recursion so a path that leads back to obj stops at the check
            // above.
            objNode.BeingChecked = true;
            // Each parent gets a new node and a new entry in objects without a duplicate check, so
            // two lookup fields to the same table give two nodes told apart by RelationshipName.
            // For obj Order with field CustomerID pointing at Customer, the link reads primary
            // Customer.ID, foreign Order.CustomerID.
            var parents = GetParentObjects(obj.ID);
            foreach (var parent in parents)
            {
                // Throws if the parent has no field whose CodeName is "ID".
                FieldEntity parentPK = FindPrimaryKeyFieldEntity(parent);
                IFieldEntity parentRelatedField = parent.RelatedField;
                objects.Add(parent);
                TableNode node = new TableNode(parent.SchemaName, parent.TableName, parent.RelationshipName);
                tableNodes.Add(node);

                TableLink parentLink = new TableLink();
                parentLink.TableNode = node;
                parentLink.PrimarySchemaName = parent.SchemaName;
                parentLink.ForeignSchemaName = obj.SchemaName;
                parentLink.PrimaryTableName = parent.TableName;
                parentLink.ForeignTableName = obj.TableName;
                parentLink.PrimaryKeyFieldName = parentPK.CodeName;
                parentLink.ForeignKeyFieldName = parentRelatedField.CodeName;
                objNode.Neighbors.Add(parentLink);

                // Create symmetric relationship
                TableLink link = new TableLink();
                // Same key data as parentLink but pointing back at objNode, stored on the parent's
                // node so the join can be walked from either side.
                link.TableNode = objNode;
                link.PrimarySchemaName = parent.SchemaName;
                link.ForeignSchemaName = obj.SchemaName;
                link.PrimaryTableName = parent.TableName;
                link.ForeignTableName = obj.TableName;
                link.PrimaryKeyFieldName = parentPK.CodeName;
                link.ForeignKeyFieldName = parentRelatedField.CodeName;
                parentLink.TableNode.Neighbors.Add(link);

                //add address node
                AddAddressNodes(parent, node, tableNodes);
            }

            parents.Dispose();
            // Children reverse the roles: obj supplies the primary key and the child's
            // RelatedField, its column referencing obj, is the foreign key.
            var childs = GetChildObjects(obj.ID);
            foreach (var child in childs)
            {
                // Depends only on obj, so every child gets the same primary key field; throws when
                // obj has no "ID" field.
                FieldEntity myPK = FindPrimaryKeyFieldEntity(obj);
                IFieldEntity relatedField = child.RelatedField;
                TableLink childLink = new TableLink();
                childLink.TableNode = new TableNode(child.SchemaName, child.TableName, child.RelationshipName);
                childLink.PrimarySchemaName = obj.SchemaName;
                childLink.ForeignSchemaName = child.SchemaName;
                childLink.PrimaryTableName = obj.TableName;
                childLink.ForeignTableName = child.TableName;
                childLink.PrimaryKeyFieldName = myPK.CodeName;
                childLink.ForeignKeyFieldName = relatedField.CodeName;
                // Added only when objNode holds no link equal to it, as judged by TableLink
                // equality.
                if (!objNode.Neighbors.Contains(childLink))
                {
                    objNode.Neighbors.Add(childLink);
                }

                TableLink link = null;
                // Multi-level mode recurses into the child, which on its first visit clears its
                // RelationshipName, sets RecordDispName to its Name and registers its own node
                // with an empty relationship name; single-level mode adds the child as a leaf
                // under childLink.TableNode with a link back to objNode.
                if (isMultiLevel)
                {
                    GetAvailableObjects(child, objects, tableNodes, isMultiLevel);
                }
                else
                {
                    objects.Add(child);
                    tableNodes.Add(childLink.TableNode);
                    link = new TableLink();
                    link.TableNode = objNode;
                    link.PrimarySchemaName = obj.SchemaName;
                    link.ForeignSchemaName = child.SchemaName;
                    link.PrimaryTableName = obj.TableName;
                    link.ForeignTableName = child.TableName;

                    link.PrimaryKeyFieldName = myPK.CodeName;
                    link.ForeignKeyFieldName = relatedField.CodeName;
                    childLink.TableNode.Neighbors.Add(link);
                }
                // Address nodes hang off childLink.TableNode in both modes.
                AddAddressNodes(child, childLink.TableNode, tableNodes);
            }

            childs.Dispose();
        }

        /// <summary>
        /// For each field with FieldTypeID 34, adds an Address node plus StateProv and Country
        /// nodes joined to it, all in schema Custom, with every link also stored in reverse on the
        /// far node. For a field with ID g on table T, the joins are T.&lt;field CodeName&gt; =
        /// Address.ID, Address.StateProvID = StateProv.ID and Address.CountryID = Country.ID, with
        /// relationship names g, g_StateProv and g_Country.
        /// </summary>
        private static void AddAddressNodes(ObjectEntity obj, TableNode baseNode, Collection<TableNode> tableNodes)
        {
            foreach (FieldEntity field in obj.Field)
            {
                if (field.FieldTypeID == 34)
                {
                    TableLink addressLink = new TableLink();
                    // Using the field ID as relationship name keeps two address fields on one
                    // table apart as separate Address nodes.
                    addressLink.TableNode = new TableNode("Custom", "Address", field.ID.ToString());

                    addressLink.PrimarySchemaName = obj.SchemaName;
                    addressLink.ForeignSchemaName = "Custom";
                    addressLink.PrimaryTableName = obj.TableName;
                    addressLink.ForeignTableName = "Address";
                    addressLink.PrimaryKeyFieldName = field.CodeName;
                    addressLink.ForeignKeyFieldName = "ID";
                    // Only the base node's link is deduplicated; the Address, StateProv and
                    // Country nodes are added to tableNodes on every call.
                    if (!baseNode.Neighbors.Contains(addressLink))
                        baseNode.Neighbors.Add(addressLink);
                    tableNodes.Add(addressLink.TableNode);

                    //create symmetric for joining safe
                    TableLink link = new TableLink();
                    link.TableNode = baseNode;
                    link.PrimarySchemaName = obj.SchemaName;
                    link.ForeignSchemaName = "Custom";
                    link.PrimaryTableName = obj.TableName;
                    link.ForeignTableName = "Address";
                    link.PrimaryKeyFieldName = field.CodeName;
                    link.ForeignKeyFieldName = "ID";
                    addressLink.TableNode.Neighbors.Add(link);


                    // Add state area
                    TableLink stateProv = new TableLink();
                    stateProv.TableNode = new TableNode("Custom", "StateProv", field.ID.ToString() + "_StateProv");
                    stateProv.PrimarySchemaName = "Custom";
                    stateProv.ForeignSchemaName = "Custom";
                    stateProv.PrimaryTableName = "Address";
                    stateProv.ForeignTableName = "StateProv";
                    stateProv.PrimaryKeyFieldName = "StateProvID";
                    stateProv.ForeignKeyFieldName = "ID";
                    addressLink.TableNode.Neighbors.Add(stateProv);
                    tableNodes.Add(stateProv.TableNode);

                    //create symmetric for joining safe
                    TableLink stateProvLink = new TableLink();
                    stateProvLink.TableNode = addressLink.TableNode;
                    stateProvLink.PrimarySchemaName = "Custom";
                    stateProvLink.ForeignSchemaName = "Custom";
                    stateProvLink.PrimaryTableName = "Address";
                    stateProvLink.ForeignTableName = "StateProv";
                    stateProvLink.PrimaryKeyFieldName = "StateProvID";
                    stateProvLink.ForeignKeyFieldName = "ID";
                    stateProv.TableNode.Neighbors.Add(stateProvLink);

                    TableLink country = new TableLink();
                    country.TableNode = new TableNode("Custom", "Country", field.ID.ToString() + "_Country");
                    country.PrimarySchemaName = "Custom";
                    country.ForeignSchemaName = "Custom";
                    country.PrimaryTableName = "Address";
                    country.ForeignTableName = "Country";
                    country.PrimaryKeyFieldName = "CountryID";
                    country.ForeignKeyFieldName = "ID";
                    addressLink.TableNode.Neighbors.Add(country);
                    tableNodes.Add(country.TableNode);

                    //create symmetric for joining safe
                    TableLink countryLink = new TableLink();
                    countryLink.TableNode = addressLink.TableNode;
                    countryLink.PrimarySchemaName = "Custom";
                    countryLink.ForeignSchemaName = "Custom";
                    countryLink.PrimaryTableName = "Address";
                    countryLink.ForeignTableName = "Country";
                    countryLink.PrimaryKeyFieldName = "CountryID";
                    countryLink.ForeignKeyFieldName = "ID";
                    country.TableNode.Neighbors.Add(countryLink);
                }
            }
        }

        /// <summary>
        /// Gets the child objects.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>The object list.</returns>
        public EntityCollection<ObjectEntity> GetChildObjects(Guid objectId)
        {
            if (objectId == Guid.Empty)
            {
                throw new ArgumentNullException("objectId");
            }

            EntityCollection<ObjectEntity> ret = new EntityCollection<ObjectEntity>();
            EntityCollection<FieldEntity> refField = _dataProvider.GetRefFields(objectId);

            // Walks the reference fields from last to first, so children come out in reverse of
            // the provider's order; one entry is made per reference field, so a table referencing
            // obj through two fields appears twice.
            for (int index = refField.Count - 1; index >= 0; index--)
            {
                var lookupField = refField[index];
                // The shallow clone, not the provider's entity, receives the fields and labels set
                // below.
                ObjectEntity obj = (ObjectEntity)DataClone.CloneEntityShallow(_dataProvider.GetObjectEntity(lookupField.Object_ID));

                // Skips references whose object is missing, has an empty ID or has ObjectType 3.
                if (obj != null && obj.ID != Guid.Empty && obj.ObjectType != 3)
                {
                    var schemas = (EntityCollection<EntityBase2>)DataClone.CloneEntityCollectionShallow(_dataProvider.GetObjectFields(obj.ID));
                    foreach (FieldEntity field in schemas)
                    {
                        obj.Field.Add(field);
                    }

                    obj.RecordDispName = lookupField.RelationName;
                    // RelationshipName is the referencing field's ID, which keeps two references
                    // from one table apart in the graph; RelatedField supplies the foreign key
                    // name in GetAvailableObjects.
                    obj.RelationshipName = lookupField.ID.ToString();
                    obj.RelatedField = (IFieldEntity)DataClone.CloneEntityShallow(lookupField);
                    ret.Add(obj);
                    schemas.Dispose();
                }
            }

            refField.Dispose();
            return ret;
        }

        /// <summary>
        /// Gets the parent objects.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns></returns>
        public EntityCollection<ObjectEntity> GetParentObjects(Guid objectId)
        {
            if (objectId == Guid.Empty)
            {
                throw new ArgumentNullException("objectId");
            }
            EntityCollection<ObjectEntity> ret = new EntityCollection<ObjectEntity>();
            EntityCollection<FieldEntity> parentFields = _dataProvider.GetParentFields(objectId);
            if (parentFields != null)
            {
                foreach (FieldEntity field in parentFields)
                {
                    // A field with RelationObjectID yields one parent; one without it yields a
                    // parent for each field mapping, all sharing the same field.
                    if (field.RelationObjectID != null)
                    {
                        AddParentObject(field.RelationObjectID.Value, field, ret);
                    }
                    else
                    {
                        foreach (FieldMapData fieldMapping in _dataProvider.GetFieldMappings(field))
                        {
                            AddParentObject(fieldMapping.CustomObjectId, field, ret);
                        }
                    }
                }
                parentFields.Dispose();
            }
            return ret;
        }

        private void AddParentObject(Guid objectId, FieldEntity field, EntityCollection<ObjectEntity> ret)
        {
            ObjectEntity relObj = (ObjectEntity)DataClone.CloneEntityShallow(_dataProvider.GetObjectEntity(objectId));
            // Missing objects, objects without a table name and the Address table are left out;
            // address joins come from AddAddressNodes instead.
            if (relObj == null || string.IsNullOrEmpty(relObj.TableName) || relObj.TableName == "Address")
            {
                return;
            }

            var schemas = DataClone.CloneEntityCollectionShallow<FieldEntity>(_dataProvider.GetObjectFields(relObj.ID));
            foreach (FieldEntity schema in schemas)
            {
                relObj.Field.Add(schema);
            }

            // For FieldTypeID 39 the table name is appended, so one field mapped to several tables
            // gives distinct names: field f mapped to Customer and Vendor yields "f_Customer" and
            // "f_Vendor"; other fields use the field ID alone and the field's DisplayName as
            // label.
            if (field.FieldTypeID == 39)
            {
                // Set Object Name to RecordDispName for related Parent table when single-lookup
                relObj.RecordDispName = relObj.Name;

                // Append the table name to the field ID for the relationshipName 
                relObj.RelationshipName = field.ID.ToString() + "_" + relObj.TableName;
            }
            else
            {
                relObj.RecordDispName = field.DisplayName;
                relObj.RelationshipName = field.ID.ToString();
            }

            // GetAvailableObjects uses this field's CodeName as the foreign key column on the
            // examined object's table.
            relObj.RelatedField = field;
            ret.Add(relObj);
            schemas.EntityFactoryToUse = null;
            schemas.Dispose();
        }

        private FieldEntity FindPrimaryKeyFieldEntity(ObjectEntity obj)
        {
            return FindPrimaryKeyFieldEntity(obj.ID);
        }

        public FieldEntity FindPrimaryKeyFieldEntity(Guid objId)
        {
            EntityCollection<FieldEntity> fields = _dataProvider.GetObjectFields(objId);
            if (fields == null)
            {
                throw new ApplicationException("Unable to find fields for ObjectID " + objId.ToString());
            }

            // The primary key is the first field whose CodeName is "ID" in any letter case; a null
            // field list throws ApplicationException and no match throws Exception.
            FieldEntity pkFieldEntity = fields.FirstOrDefault(f => f.CodeName.Equals("ID", StringComparison.OrdinalIgnoreCase));
            if (pkFieldEntity == null)
            {
                throw new System.Exception(string.Format("No primary key defined in object ID {0}.", objId));
            }
            return pkFieldEntity;
        }

        /// <summary>
        /// Gets the parent and location related field list.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>fields</returns>
        public EntityCollection<FieldEntity> GetParentFields(Guid objectId)
        {
            // Returns fields instead of objects: fields with RelationObjectID are passed through,
            // and each field mapping of the others becomes a new FieldEntity with the original ID
            // and Object_ID but the mapped object's Name as DisplayName and its ID as
            // RelationObjectID.
            EntityCollection<FieldEntity> ret = new EntityCollection<FieldEntity>();
            EntityCollection<FieldEntity> parentFields = _dataProvider.GetParentFields(objectId);
            if (parentFields != null)
            {
                foreach (FieldEntity field in parentFields)
                {
                    if (field.RelationObjectID != null)
                    {
                        ret.Add(field);
                    }
                    else
                    {

                        foreach (FieldMapData fieldMapping in _dataProvider.GetFieldMappings(field))
                        {
                            FieldEntity fieldEntity = new FieldEntity();
                            ObjectEntity objEntity = _dataProvider.FindObjectByID(fieldMapping.CustomObjectId);
                            fieldEntity.DisplayName = objEntity.Name;
                            fieldEntity.RelationObjectID = fieldMapping.CustomObjectId;

                            fieldEntity.ID = field.ID;
                            fieldEntity.Object_ID = field.Object_ID;
                            ret.Add(fieldEntity);
                        }
                    }
                }

                parentFields.Dispose();
            }

            return ret;
        }
    }
}
