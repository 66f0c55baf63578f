/*
 * Builds, for a given object, a flat list of ObjectParentRelation nodes for the objects reachable
 * through its lookup, floating, sub-type and predefined user or location fields. Each node points
 * to its parent node by ParentRelationId, and the first node is the root carrying
 * ObjectParentRelation.RootId. The public entry creates the root, a private recursive walk reads
 * field metadata from OrganizationData.Current and appends nodes depth-first, and a final database
 * fetch refreshes the display names of the fields involved. Cycles are cut by checking each node's
 * ancestor chain before expanding it. The same walk also finds which custom objects have a field
 * of a given type, either directly or through a related object, and a separate check compares two
 * field parent paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
	public static class ObjectParentRelationHelper
	{
		internal static Collection<ObjectParentRelation> GetObjectParentRelations(Guid primaryObjectId)
		{
			return GetObjectParentRelations(primaryObjectId, false);
		}

		/// <summary>
		/// Nodes come back in insertion order: the root first, then each child immediately followed
		/// by all of its own descendants. isForMailMerge only matters in single-location
		/// organizations, where it decides whether location name fields are followed.
		/// </summary>
		internal static Collection<ObjectParentRelation> GetObjectParentRelations(Guid primaryObjectId, bool isForMailMerge)
		{
			Collection<ObjectParentRelation> ret = new Collection<ObjectParentRelation>();
			ObjectParentRelation root = new ObjectParentRelation();
			root.Id = ObjectParentRelation.RootId;
			// The root's field values come from a new FieldEntity, not from the database. Its null
			// ParentRelationId marks the top of the chain that IsParentAdded walks up to.
			FieldEntity relationToOrg = new FieldEntity();
			relationToOrg.Object_ID = primaryObjectId;
			root.FieldID = relationToOrg.ID;
			root.FieldDisplayName = relationToOrg.DisplayName;
			root.FieldObjectID = relationToOrg.Object_ID;
			root.ParentObjectId = primaryObjectId;
			root.ParentRelationId = null;
			root.RelationType = ObjectRelationType.NormalRelation;
			ret.Add(root);

			GetObjectParentRelations(primaryObjectId, root.Id, ret, isForMailMerge);
			// Distinct non-empty field IDs, so the IN predicate below lists each ID once. When
			// there are none, the fetch is skipped and the collection stays empty.
			var orgOwnRelationFieldIds = new List<Guid>();
			foreach (var objectParentRelation in ret)
			{
				if (objectParentRelation.FieldID != Guid.Empty 
					&& !orgOwnRelationFieldIds.Contains(objectParentRelation.FieldID))
				{
					orgOwnRelationFieldIds.Add(objectParentRelation.FieldID);
				}
			}
			var orgOwnRelationFields = new EntityCollection<FieldEntity>();
			if (orgOwnRelationFieldIds.Count > 0)
			{
				IRelationPredicateBucket fieldFilter = new RelationPredicateBucket();
				fieldFilter.PredicateExpression.Add(FieldFields.ID == orgOwnRelationFieldIds);
				var fieldsToFetch = new ExcludeIncludeFieldsList(false);
				fieldsToFetch.Add(FieldFields.DisplayName);
				using (var adapter = new G4DataAdapter()) 
				{
					adapter.FetchEntityCollection(orgOwnRelationFields, fieldFilter, 0, null, null, fieldsToFetch);
				}
			}
			// Each node with a non-empty FieldID takes its name from the fetched rows. A field the
			// fetch did not return gets null, which replaces the name copied from metadata.
			foreach (ObjectParentRelation objectParentRelation in ret)
			{
				if (objectParentRelation.FieldID != Guid.Empty)
				{
					objectParentRelation.FieldDisplayName = FindOrgFieldDisplayName(orgOwnRelationFields, objectParentRelation.FieldID);
				}
			}
			orgOwnRelationFields.Dispose();
			return ret;
		}

		private static void GetObjectParentRelations(Guid objectId, Guid? parentRelationId, Collection<ObjectParentRelation> ret)
		{
			GetObjectParentRelations(objectId, parentRelationId, ret, false);
		}

		/// <summary>
		/// Appends one node per relation field of objectId under parentRelationId. Each node's
		/// parent object is expanded before the loop moves to the next field, so a node's
		/// descendants follow it directly. The cycle check runs before expansion, so a node that
		/// closes a cycle is still added but gets no children. Example: A looks up B and B looks up
		/// A. The second A node is appended, then IsParentAdded finds A at the root and returns.
		/// </summary>
		private static void GetObjectParentRelations(Guid objectId, Guid? parentRelationId, Collection<ObjectParentRelation> ret, bool isForMailMerge)
		{
			if (IsParentAdded(parentRelationId, ret))
			{
				return;
			}
			List<IFieldEntity> fields = GetRelationFields(objectId, isForMailMerge);
			// Holds the IDs of lookup fields already emitted through the sub-type branch.
			// GetRelationFields puts the sub-type field first, so these same lookup fields are
			// skipped when the loop reaches them as ordinary lookups, and no second NormalRelation
			// node is added for them.
			Collection<Guid> addedFields = new Collection<Guid>();
			foreach (IFieldEntity field in fields)
			{
				if (addedFields.Contains(field.ID))
				{
					continue;
				}
				switch (field.FieldTypeID)
				{
					case (int)CustFieldType.SubTypeField:
						{
							var lookupFields = new List<IFieldEntity>();
							// The two lists are filled in step, so index i in both refers to the
							// same lookup field and its target object.
							var subTypelObjects = GetParentObjects(field, lookupFields);
							for (int i = 0; i < subTypelObjects.Count; i++)
							{
								ObjectParentRelation relation = new ObjectParentRelation();
								relation.Id = Guid.NewGuid();
								relation.FieldDisplayName = lookupFields[i].DisplayName;
								relation.FieldID = lookupFields[i].ID;
								relation.FieldObjectID = lookupFields[i].Object_ID;
								relation.ParentObjectId = lookupFields[i].RelationObjectID.Value;
								relation.ParentRelationId = parentRelationId;
								relation.RelationType = ObjectRelationType.SubTypeRelation;
								ret.Add(relation);
								addedFields.Add(lookupFields[i].ID);
								GetObjectParentRelations(relation.ParentObjectId, relation.Id, ret, isForMailMerge);
							}
							lookupFields.Clear();
							subTypelObjects.Clear();
							break;
						}
					case (int)CustFieldType.FloatingLookupField:
						{
							// One node per object mapped to this floating field. All of these
							// nodes share the field's ID, and each one is expanded on its own.
							var lookupObjects = GetFloatingObjects(field);
							for (int i = 0; i < lookupObjects.Count; i++)
							{
								IObjectEntity obj = lookupObjects[i];
								ObjectParentRelation relation = new ObjectParentRelation();
								relation.Id = Guid.NewGuid();
								relation.FieldDisplayName = field.DisplayName;
								relation.FieldID = field.ID;
								relation.FieldObjectID = field.Object_ID;
								relation.ParentObjectId = obj.ID;
								relation.ParentRelationId = parentRelationId;
								relation.RelationType = ObjectRelationType.FloatingRelation;
								ret.Add(relation);
								GetObjectParentRelations(relation.ParentObjectId, relation.Id, ret, isForMailMerge);
							}
							lookupObjects.Clear();
							break;
						}
					// Predefined user and location fields point at the objects whose table names
					// are UserView and Location. They are not expanded further.
					case (int)CustFieldType.PredefinedUserName:
						{
							ObjectParentRelation relation = new ObjectParentRelation();
							relation.Id = Guid.NewGuid();
							relation.FieldDisplayName = field.DisplayName;
							relation.FieldID = field.ID;
							relation.FieldObjectID = field.Object_ID;
							var user = FindObjectEntity("UserView");
							relation.ParentObjectId = user.ID;
							relation.ParentRelationId = parentRelationId;
							relation.RelationType = ObjectRelationType.PreDefinedRelation;
							ret.Add(relation);
						}
						break;
                    case (int)CustFieldType.PredefinedLocationName:
                        {
                            ObjectParentRelation relation = new ObjectParentRelation();
                            relation.Id = Guid.NewGuid();
                            relation.FieldDisplayName = field.DisplayName;
                            relation.FieldID = field.ID;
                            relation.FieldObjectID = field.Object_ID;
                            var location = FindObjectEntity("Location");
                            relation.ParentObjectId = location.ID;
                            relation.ParentRelationId = parentRelationId;
                            relation.RelationType = ObjectRelationType.PreDefinedRelation;
                            ret.Add(relation);
                        }
                        break;
					default: break;
				}

				// The four types handled above have already added their nodes. Any other type
				// reaching this point (lookup or billed time entry lookup, per GetRelationFields)
				// becomes a NormalRelation to RelationObjectID and is expanded.
				if (field.FieldTypeID == (int)CustFieldType.SubTypeField
					|| field.FieldTypeID == (int)CustFieldType.FloatingLookupField
					|| field.FieldTypeID == (int)CustFieldType.PredefinedUserName
                    || field.FieldTypeID == (int)CustFieldType.PredefinedLocationName)
				{
					continue;
				}

				ObjectParentRelation ownRelationship = new ObjectParentRelation();
				ownRelationship.Id = Guid.NewGuid();
				ownRelationship.FieldDisplayName = field.DisplayName;
				ownRelationship.FieldID = field.ID;
				ownRelationship.FieldObjectID = field.Object_ID;
				ownRelationship.ParentObjectId = field.RelationObjectID.Value;
				ownRelationship.ParentRelationId = parentRelationId;
				ownRelationship.RelationType = ObjectRelationType.NormalRelation;
				ret.Add(ownRelationship);
				GetObjectParentRelations(ownRelationship.ParentObjectId, ownRelationship.Id, ret, isForMailMerge);
			}
			fields.Clear();
		}

		private static string FindOrgFieldDisplayName(EntityCollection<FieldEntity> orgOwnRelationFields, Guid fieldID)
		{
			var names = from field in orgOwnRelationFields
						where field.ID == fieldID
						select field.DisplayName;
			return names.FirstOrDefault();
		}

		/// <summary>
		/// Returns true when the object that the parentRelationId node points to already appears as
		/// the ParentObjectId of one of that node's ancestors, the root included. The root id
		/// itself never counts as a repeat, which lets the first level expand.
		/// </summary>
		private static bool IsParentAdded(Guid? parentRelationId, Collection<ObjectParentRelation> relations)
		{
			if (parentRelationId != null && parentRelationId == ObjectParentRelation.RootId)
			{
				return false;
			}
			// objectId is the object about to be expanded. The loop compares it with each
			// ancestor, up to the node whose ParentRelationId is null.
			var relation = FindRelation(parentRelationId.Value, relations);
			var objectId = relation.ParentObjectId;
			parentRelationId = relation.ParentRelationId;

			while (parentRelationId != null)//loop until reach to the TOP
			{
				relation = FindRelation(parentRelationId.Value, relations);
				if (relation.ParentObjectId == objectId)
				{
					return true;
				}
				parentRelationId = relation.ParentRelationId;
			}
			return false;
		}

		/// <summary>
		/// Linear search by Id; returns null when no node matches.
		/// </summary>
		private static ObjectParentRelation FindRelation(Guid relationId, Collection<ObjectParentRelation> relations)
		{
			foreach (ObjectParentRelation relation in relations)
			{
				if (relation.Id == relationId)
				{
					return relation;
				}
			}
			return null;
		}

		/// <summary>
		/// Resolves each object mapped to the floating field through OrganizationData. Mappings to
		/// objects missing from the loaded object list are dropped.
		/// </summary>
		private static List<IObjectEntity> GetFloatingObjects(IFieldEntity field)
		{
			List<IObjectEntity> floatObjs = new List<IObjectEntity>();
			var owningObject = FindObjectEntity(field.Object_ID);
            var fieldDatas = OrganizationData.Current.GetMappedFields(field.ID);
			foreach (var fieldData in fieldDatas)
			{
				var floatObj = FindObjectEntity(fieldData.CustomObjectId);
				if (floatObj != null)
				{
					floatObjs.Add(floatObj);
				}
			}
			return floatObjs;
		}

		private static IObjectEntity FindObjectEntity(Guid objectId)
		{
			var objects = OrganizationData.Current.Objects;
			return objects.FirstOrDefault(o => o.ID == objectId);
		}

		/// <summary>
		/// Fills lookupFields in parallel with the returned objects. A lookup field of the owning
		/// object is kept when its target object is loaded and FinanceInfo has a lookup field to
		/// that same object. Without a loaded FinanceInfo object, both lists stay empty.
		/// </summary>
		private static List<IObjectEntity> GetParentObjects(IFieldEntity field, List<IFieldEntity> lookupFields)
		{
			var subTypeLookupObjs = new List<IObjectEntity>();
			var subTypelookupFields = FindLookupFields(field.Object_ID);
			var financeInfoObj = FindObjectEntity("FinanceInfo");
			//DatabaseInfo and FinanceInfo is hidden in UI, clear them in outline
			if (financeInfoObj == null)
			{
				subTypelookupFields.Clear();
				return subTypeLookupObjs;
			}
			foreach (IFieldEntity lookupField in subTypelookupFields)
			{
				var parentObj = FindObjectEntity(lookupField.RelationObjectID.Value);
				if (parentObj != null)
				{
					// Recomputed for each candidate lookup field, although the result depends only
					// on FinanceInfo and not on the loop variable.
					var financeInfoLookupFields = FindLookupFields(financeInfoObj.ID);
					if (financeInfoLookupFields.Any(f => f.RelationObjectID != null && f.RelationObjectID == parentObj.ID))
					{
						subTypeLookupObjs.Add(parentObj);
						lookupFields.Add(lookupField);
					}
					financeInfoLookupFields.Clear();
				}
			}
			subTypelookupFields.Clear();
			return subTypeLookupObjs;
		}

		private static IObjectEntity FindObjectEntity(string tableName)
		{
			var objects = OrganizationData.Current.Objects;
			return objects.FirstOrDefault(o => o.TableName == tableName);
		}

		/// <summary>
		/// Returns plain lookup fields only, not billed time entry lookups or other relation types.
		/// The list is empty when the object is not loaded.
		/// </summary>
		private static List<IFieldEntity> FindLookupFields(Guid objectId)
		{
			var lookupFields = new List<IFieldEntity>();
			var obj = FindObjectEntity(objectId);
			//DatabaseInfo and FinanceInfo is hidden in UI
			if (obj == null)
			{
				return lookupFields;
			}
			return obj.MyFields.Where(f => f.FieldTypeID == (int)CustFieldType.LookupField).ToList();
		}

		private static List<IFieldEntity> GetRelationFields(Guid objectId)
		{
			return GetRelationFields(objectId, false);
		}

		/// <summary>
		/// Location name fields are left out only in a single-location organization outside mail
		/// merge. Every other combination includes them.
		/// </summary>
		private static List<IFieldEntity> GetRelationFields(Guid objectId, bool isForMailMerge)
		{
			var relationshipFields = new List<IFieldEntity>();
			var obj = FindObjectEntity(objectId);
			if (obj == null)
			{
				return relationshipFields;
			}
			bool isOrgSingleLocation = SessionInfo.Current.IsOrgSingleLocation;
			IEnumerable<IFieldEntity> allRelationshipFields = null;
			if (isOrgSingleLocation)
			{
				if (isForMailMerge)
				{
					allRelationshipFields = obj.MyFields.Where(
						f => f.FieldTypeID == (int)CustFieldType.LookupField
							 || f.FieldTypeID == (int)CustFieldType.IncidentBilledTimeEntryLookup
							 || f.FieldTypeID == (int)CustFieldType.FloatingLookupField
							 || f.FieldTypeID == (int)CustFieldType.SubTypeField
							 || f.FieldTypeID == (int)CustFieldType.PredefinedUserName
							 || f.FieldTypeID == (int)CustFieldType.PredefinedLocationName);
				}
				else
				{
					allRelationshipFields = obj.MyFields.Where(
						f => f.FieldTypeID == (int)CustFieldType.LookupField
							 || f.FieldTypeID == (int)CustFieldType.IncidentBilledTimeEntryLookup
							 || f.FieldTypeID == (int)CustFieldType.FloatingLookupField
							 || f.FieldTypeID == (int)CustFieldType.SubTypeField
							 || f.FieldTypeID == (int)CustFieldType.PredefinedUserName);
				}
			}
			else
			{
				allRelationshipFields = obj.MyFields.Where(
					f => f.FieldTypeID == (int)CustFieldType.LookupField
						 || f.FieldTypeID == (int)CustFieldType.IncidentBilledTimeEntryLookup
						 || f.FieldTypeID == (int)CustFieldType.FloatingLookupField
						 || f.FieldTypeID == (int)CustFieldType.SubTypeField
						 || f.FieldTypeID == (int)CustFieldType.PredefinedUserName
                         || f.FieldTypeID == (int)CustFieldType.PredefinedLocationName);
			}
			// The sub-type field is moved to index 0 so the walk handles it before the lookup
			// fields it covers. If an object has several sub-type fields, only the last one seen
			// is kept.
			IFieldEntity subTypeField=null;
			foreach (IFieldEntity f in allRelationshipFields)
			{
				if (f.FieldTypeID == (int)CustFieldType.SubTypeField)
				{
					subTypeField = f;
				}
				else
				{
					relationshipFields.Add(f);
				}
			}
			if (subTypeField != null)
			{
				relationshipFields.Insert(0, subTypeField);
			}
			return relationshipFields;
		}

		/// <summary>
		/// Returns custom objects that either have a field of fieldType or reach one through their
		/// relation tree. addedObjectIds is shared across all objects, so a parent found once
		/// short-circuits later checks.
		/// </summary>
		internal static EntityCollection<ObjectEntity> GetObjectsContainingFieldType(CustFieldType fieldType)
		{
			var objects = OrganizationData.Current.Objects;
			var allLightCustObjs = objects.Where(o => o.ObjectType == (int)ObjectType.CustomObject).ToList();
			var ret = new EntityCollection<ObjectEntity>();
			List<Guid> addedObjectIds = new List<Guid>();
			foreach (LightObject lightCustObj in allLightCustObjs)
			{
				if (ObjectOrParentContainsFieldType(lightCustObj, fieldType, addedObjectIds))
				{
					var obj = lightCustObj.Clone();
					// MyFields is set to null before conversion, so the returned entities carry no
					// field list.
					obj.MyFields = null;
					ret.Add(LightObject.ConvertToObject(obj));
				}
			}
			return ret;
		}

		/// <summary>
		/// An object matched by its own fields is not added to addedObjectIds; only related objects
		/// found to hold the field type are. Each call that misses the cache runs
		/// GetObjectParentRelations, which includes a database fetch of display names.
		/// </summary>
		private static bool ObjectOrParentContainsFieldType(IObjectEntity obj, CustFieldType fieldType, List<Guid> addedObjectIds)
		{
			if (addedObjectIds.Contains(obj.ID))
			{
				return true;
			}
			var anyFieldOfFieldType = obj.MyFields.Any(f => f.FieldTypeID == (int)fieldType);
			if (anyFieldOfFieldType)
			{
				return true;
			}
			// The root node's ParentObjectId is obj.ID itself, so the first iteration looks at
			// obj's own fields again.
			var parentRelationships = GetObjectParentRelations(obj.ID);
			foreach (ObjectParentRelation parent in parentRelationships)
			{
				if (addedObjectIds.Contains(parent.ParentObjectId))
				{
					return true;
				}
				var parentObj = FindObjectEntity(parent.ParentObjectId);
				if (parentObj != null)
				{
					var field = parentObj.MyFields.FirstOrDefault(
						f => f.FieldTypeID == (int)fieldType);
					if (field != null)
					{
						addedObjectIds.Add(parentObj.ID);
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Order matters: paths with the same field IDs in different positions count as different.
		/// Both null means equal, and exactly one null means different. Example: [F1, F2] against
		/// [F2, F1] returns true at i = 0.
		/// </summary>
		public static bool IsRelationPathDifferent(FieldParentInfoEntity newParentInfo, FieldParentInfoEntity originalParentInfo)
		{
			if (newParentInfo == null && originalParentInfo == null)
			{
				return false;
			}
			if (newParentInfo == null || originalParentInfo == null)
			{
				return true;
			}
			var newPath = newParentInfo.FieldParentPath;
			var originalPath = originalParentInfo.FieldParentPath;
			if (newPath.Count != originalPath.Count)
			{
				return true;
			}
			for (int i = 0; i < newPath.Count; i++)
			{
				if (newPath[i].FieldID != originalPath[i].FieldID)
				{
					return true;
				}
			}
			return false;
		}
	}
}
