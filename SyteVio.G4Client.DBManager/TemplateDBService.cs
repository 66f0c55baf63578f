/*
 * Saves, deletes and builds templates whose data forms a tree: the template has values, each value
 * has tags and each tag has parameters, and the template also has profiles. The write methods open
 * one adapter connection inside a MyTransactionScope and call Complete only when every step
 * reported success. Saves go top-down, parents before children, and deletes go bottom-up, children
 * before parents. Building a new record from a template is handed to TemplateServiceHelper.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using System.Transactions;
using MsSql = Microsoft.SqlServer;
using System.Web;
using SyteVio.G4Client.DBManager.DataDefinition;

namespace SyteVio.G4Client.DBManager
{
    public class TemplateDBService
    {
		public static bool AddTemplateData(TemplateEntity template)
		{
			bool retValue = false;
			using (MyTransactionScope ts = new MyTransactionScope())
			{
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					adapter.OpenConnection();
					IRelationPredicateBucket bucket;
					
					List<Guid> tempValueIds = new List<Guid>();
					// Collects the IDs of the incoming values so that stored values left out of
					// this set can be found.
					foreach (TemplateValueEntity value in template.TemplateValue)
					{
						tempValueIds.Add(value.ID);
					}

					// With no incoming values, the cleanup is skipped, so an empty TemplateValue
					// collection leaves the stored values in place.
					if (tempValueIds.Count > 0)
					{
						bucket = new RelationPredicateBucket();
						bucket.PredicateExpression.Add(TemplateValueFields.TemplateId == template.ID);
						// Comparing the field to a list gives a NOT IN predicate. This removes
						// rows of this template whose ID is absent from the incoming values, for
						// example stored {A,B,C} with incoming {A,C} deletes B.
						bucket.PredicateExpression.AddWithAnd(TemplateValueFields.ID != tempValueIds);
						adapter.DeleteEntitiesDirectly(typeof(TemplateValueEntity), bucket);
					}
					
					// Saves without recursion, so each child level is saved explicitly below after
					// its parent row exists.
					retValue = adapter.SaveEntity(template, true, false);

					if (retValue)
					{
						foreach (TemplateValueEntity value in template.TemplateValue)
						{
							retValue &= adapter.SaveEntity(value, true, false);
							foreach (TemplateValueTagEntity tag in value.TemplateValueTag)
							{
								retValue &= adapter.SaveEntity(tag, true, false);
								foreach (TemplateValueTagParameterEntity parameter in tag.TemplateValueTagParameter)
								{
									retValue &= adapter.SaveEntity(parameter, true, false);
								}
							}
						}
					}

					// Profiles are saved even if the template save failed. The &= keeps retValue
					// false in that case, so the scope is not completed.
					foreach (TemplateProfileEntity profile in template.TemplateProfile)
					{
						retValue &= adapter.SaveEntity(profile, true, false);
					}

					adapter.RefreshCacheData();
					adapter.CloseConnection();
				}

                if (retValue)
				{
					ts.Complete();
                }
				
			}

            return retValue;		
		}

		public static bool DeleteTemplate(Guid templateId, bool isGeneralEntity)
		{
			bool retValue = true;
			// An empty ID touches no data and counts as success.
			if (templateId == Guid.Empty)
			{
				return retValue;
			}
			// Profiles are loaded only for general entities, since only then are they deleted.
			IPrefetchPath2 path = new PrefetchPath2((int)EntityType.TemplateEntity);
			if (isGeneralEntity)
			{
				path.Add(TemplateEntity.PrefetchPathTemplateProfile);
			}
			path.Add(TemplateEntity.PrefetchPathTemplateValue).SubPath.Add(TemplateValueEntity.PrefetchPathTemplateValueTag).SubPath.Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);

			using (MyTransactionScope ts = new MyTransactionScope())
			{
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					adapter.OpenConnection();
					TemplateEntity template = new TemplateEntity(templateId);
					adapter.FetchEntity(template, path);
					
					if (isGeneralEntity && template.TemplateProfile.Count > 0)
					{
						// Each collection delete counts as success only if at least one row was
						// removed.
						retValue &= (adapter.DeleteEntityCollection(template.TemplateProfile) > 0);
					}

					if (template.TemplateValue.Count > 0)
					{
						foreach (TemplateValueEntity value in template.TemplateValue)
						{
							if (value.TemplateValueTag.Count > 0)
							{
								foreach (TemplateValueTagEntity tag in value.TemplateValueTag)
								{
									if (tag.TemplateValueTagParameter.Count > 0)
									{
										// Parameters go first, then tags, then values, and the
										// template last, so no child row is left pointing at a
										// deleted parent.
										retValue &= (adapter.DeleteEntityCollection(tag.TemplateValueTagParameter) > 0);
									}
								}

								retValue &= (adapter.DeleteEntityCollection(value.TemplateValueTag) > 0);
							}
						}

						retValue &= (adapter.DeleteEntityCollection(template.TemplateValue) > 0);
					}
						
					retValue &= adapter.DeleteEntity(template);
					
					adapter.CloseConnection();
				}

                if (retValue)
				{
					ts.Complete();
                }
			}

            return retValue;		
		}

		/// <summary>
		/// Removes only the tag rows under each value of the template. The template, its values and
		/// its profiles stay.
		/// </summary>
		public static bool DeleteTemplateValueTags(Guid templateId, bool isGeneralEntity)
		{
			bool retValue = true;
			if (templateId == Guid.Empty)
			{
				return retValue;
			}
			IPrefetchPath2 path = new PrefetchPath2((int)EntityType.TemplateEntity);
			if (isGeneralEntity)
			{
				path.Add(TemplateEntity.PrefetchPathTemplateProfile);
			}
			path.Add(TemplateEntity.PrefetchPathTemplateValue).SubPath.Add(TemplateValueEntity.PrefetchPathTemplateValueTag).SubPath.Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);

			using (MyTransactionScope ts = new MyTransactionScope())
			{
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					adapter.OpenConnection();
					TemplateEntity template = new TemplateEntity(templateId);
					adapter.FetchEntity(template, path);
					
					foreach (TemplateValueEntity value in template.TemplateValue)
					{
						if (value.TemplateValueTag.Count > 0)
						{
							// The tag collection is deleted directly. The parameters loaded by the
							// prefetch path are not deleted here.
							retValue &= (adapter.DeleteEntityCollection(value.TemplateValueTag) > 0);
						}
					}
					
					adapter.CloseConnection();
				}

                if (retValue)
				{
					ts.Complete();
                }
			}

            return retValue;		
		}

		/// <summary>
		/// The helper does all its work in its constructor, and its results are copied into the
		/// returned object.
		/// </summary>
		public static TemplatedRecordResult GetNewTemplatedRecord(Guid templateId, CommonEntityBase triggerRecord, CommonEntityBase currentRecord)
		{
			TemplateServiceHelper templateServiceHelper = new TemplateServiceHelper(templateId, triggerRecord, currentRecord);			
			return new TemplatedRecordResult(templateServiceHelper.ObjectId, templateServiceHelper.TemplatedRecord, templateServiceHelper.ParentRecords, templateServiceHelper.Addresses ,templateServiceHelper.ErrorMessages);
		}
    }
}
