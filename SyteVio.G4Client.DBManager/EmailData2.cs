/*
 * Loads the e-mail configuration for one object. The constructor runs all queries on a single
 * adapter, in order: it finds the EmailObject row whose ObjectId matches, reloads that row,
 * resolves the in-memory object, and fetches its "Email" columns in FieldOrder. It then calls
 * LoadEmailObjectColumnFields, which batch-fetches the referenced fields and parent infos and
 * indexes them by each column row's first field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
	public class EmailData2
	{
		/// <summary>
		/// Gets or sets the EmailObject property
		/// </summary>
		public IEntity2 EmailObject { get; set; }

		/// <summary>
		/// Gets or sets the EmailObjectColumns property
		/// </summary>
		public EntityCollection<CommonEntityBase> EmailObjectColumns { get; set; }

		/// <summary>
		/// Gets or sets the EmailObjectColumn_Fields property
		/// </summary>
		public Dictionary<Guid, FieldEntity> EmailObjectColumn_Fields { get; set; }

		/// <summary>
		/// Gets or sets the EmailObjectColumn_FieldParentInfos property
		/// </summary>
		public Dictionary<Guid, FieldParentInfoEntity> EmailObjectColumn_FieldParentInfos { get; set; }

		/// <summary>
		/// Gets or sets the Object property
		/// </summary>
		public IObjectEntity Object { get; set; }

		/// <summary>
		/// If no EmailObject row matches objectId, the constructor returns early and every property
		/// stays null, so callers must check EmailObject before use.
		/// </summary>
		public EmailData2(Guid objectId)
		{
			using (G4DataAdapter adapter = new G4DataAdapter())
			{
				// get email id.
				EntityCollection<CommonEntityBase> emailObjectColl = new EntityCollection<CommonEntityBase>("EmailObject");
				RelationPredicateBucket filter1 = new RelationPredicateBucket();

				IEntityFactory2 factory = CustomObjectEntityFactory.GetEntityFactory("EmailObject");
				IEntity2 emailObjectDefault = factory.Create();
				IEntityField2 fieldObjectId = emailObjectDefault.Fields["ObjectId"];

				// Builds the ObjectId field from a throwaway entity created by the factory,
				// because the entity type is only known by name here.
				filter1.PredicateExpression.Add(new FieldCompareValuePredicate(fieldObjectId, null, ComparisonOperator.Equal, objectId));
				adapter.FetchEntityCollection(emailObjectColl, filter1, 0, null);

				if (emailObjectColl.Count == 0)
				{
					return;
				}

				// Only the first matching row is used; any further rows for the same object are
				// ignored.
				Guid emailId = new Guid(emailObjectColl[0]["ID"].ToString());

				// get email object
				this.EmailObject = CustomObjectEntityFactory.GetEntityFactory("EmailObject").Create();
				// Fills field 0 with the id found above, and FetchEntity then loads the full row
				// into this instance.
				this.EmailObject.SetNewFieldValue(0, emailId);

				adapter.FetchEntity(this.EmailObject);

				Guid objId = (Guid)EmailObject.Fields["ObjectId"].CurrentValue;
				// LINQ First throws InvalidOperationException if the organization's cached object
				// list has no object with this id.
				this.Object = OrganizationData.Current.Objects.First(o => o.ID == objId);

				// get email object column
				this.EmailObjectColumns = new EntityCollection<CommonEntityBase>("EmailObjectColumn");
				RelationPredicateBucket filter2 = new RelationPredicateBucket();

				factory = CustomObjectEntityFactory.GetEntityFactory("EmailObjectColumn");
				IEntity2 defaultFactory = factory.Create();
				IEntityField2 fieldEmailObjectId = defaultFactory.Fields["EmailObjectId"];
				IEntityField2 fieldColumnType = defaultFactory.Fields["ColumnType"];
				IEntityField2 fieldFieldOrder = defaultFactory.Fields["FieldOrder"];

				filter2.PredicateExpression.Add(new FieldCompareValuePredicate(fieldEmailObjectId, null, ComparisonOperator.Equal, emailId));
				filter2.PredicateExpression.Add(new FieldCompareValuePredicate(fieldColumnType, null, ComparisonOperator.Equal, "Email"));

				SortExpression sort = new SortExpression(new SortClause(fieldFieldOrder, null, SortOperator.Ascending));

				adapter.FetchEntityCollection(this.EmailObjectColumns, filter2, 0, sort);

				// This must run after EmailObjectColumns is filled, because it reads FieldId and
				// FieldParentInfoId from those rows.
				this.LoadEmailObjectColumnFields(adapter);
			}
		}

		private void LoadEmailObjectColumnFields(G4DataAdapter adapter)
		{
			List<Guid> fieldIdList = new List<Guid>();
			List<Guid> fieldParentInfoIdList = new List<Guid>();

			// The first pass gathers the ids, so each entity type needs only one query instead of
			// one query per column.
			foreach (IEntity2 mappingRow in this.EmailObjectColumns)
			{
				fieldIdList.Add((Guid)mappingRow.Fields["FieldId"].CurrentValue);

				// fieldparentinfo may be null
				if (mappingRow.Fields["FieldParentInfoId"].CurrentValue != null)
				{
					fieldParentInfoIdList.Add((Guid)mappingRow.Fields["FieldParentInfoId"].CurrentValue);
				}
			}

			// get fields
			var fieldsOfEmailObject = new EntityCollection<FieldEntity>();
			// Comparing the field to a list builds a set-membership predicate, which fetches all
			// listed fields in one query.
			var fieldBucket1 = new RelationPredicateBucket(FieldFields.ID == fieldIdList);
			adapter.FetchEntityCollection(fieldsOfEmailObject, fieldBucket1);

			// get parentinfo
			var fieldParentInfos = new EntityCollection<FieldParentInfoEntity>();

			// This is skipped when no column has a parent info. In that case the collection stays
			// empty and no dictionary entries are added.
			if (fieldParentInfoIdList.Count > 0)
			{
				var fieldBucket2 = new RelationPredicateBucket(FieldParentInfoFields.ID == fieldParentInfoIdList);

				var prefetch = new PrefetchPath2((int)EntityType.FieldParentInfoEntity);

				var sortPF = new SortExpression(FieldParentPathFields.StepNumber | SortOperator.Ascending);
				// The prefetch loads each parent info's FieldParentPath children, sorted by
				// StepNumber ascending.
				prefetch.Add(FieldParentInfoEntity.PrefetchPathFieldParentPath, 0, null, null, sortPF);

				adapter.FetchEntityCollection(fieldParentInfos, fieldBucket2, prefetch);
			}

			// arrange to dicts
			this.EmailObjectColumn_Fields = new Dictionary<Guid, FieldEntity>();
			this.EmailObjectColumn_FieldParentInfos = new Dictionary<Guid, FieldParentInfoEntity>();

			foreach (IEntity2 mappingRow in this.EmailObjectColumns)
			{
				Guid fieldId = (Guid)mappingRow.Fields["FieldId"].CurrentValue;

				// FindMatches searches the already fetched collection in memory and returns
				// matching indexes. Only the first match is used, and a column whose field wasn't
				// found gets no entry.
				List<int> idxList = fieldsOfEmailObject.FindMatches(FieldFields.ID == fieldId);
				if (idxList.Count > 0)
				{
					// Dictionary.Add throws ArgumentException if two column rows share the same
					// field-0 value.
					this.EmailObjectColumn_Fields.Add((Guid)mappingRow.Fields[0].CurrentValue, fieldsOfEmailObject[idxList[0]]);
				}

				if (mappingRow.Fields["FieldParentInfoId"].CurrentValue != null)
				{
					Guid fieldParentInfoId = (Guid)mappingRow.Fields["FieldParentInfoId"].CurrentValue;

					idxList = fieldParentInfos.FindMatches(FieldParentInfoFields.ID == fieldParentInfoId);
					if (idxList.Count > 0)
					{
						// The same keying applies here. A column with a parent-info id that wasn't
						// fetched is left out of this dictionary.
						this.EmailObjectColumn_FieldParentInfos.Add((Guid)mappingRow.Fields[0].CurrentValue, fieldParentInfos[idxList[0]]);
					}
				}
			}
		}
	}
}
