using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Data.SqlClient;
using System.Data.Common;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MultiLookup. 
	/// </summary>
	public class MultiLookupRelations
	{
		/// <summary>CTor</summary>
		public MultiLookupRelations()
		{
		}

		/// <summary>Gets all relations of the MultiLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One relation points to the SectionLookup rows that reference this lookup, and the
			// other to its base Object.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(this.SectionLookupEntityUsingMultiLookupID);
			toReturn.Add(this.ObjectEntityUsingBaseObjectID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MultiLookupEntity and SectionLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// MultiLookup.ID - SectionLookup.MultiLookupID
		/// </summary>
		public virtual IEntityRelation SectionLookupEntityUsingMultiLookupID
		{
			get
			{
				// The true flag marks MultiLookup as the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SectionLookup", true);
				relation.AddEntityFieldPair(MultiLookupFields.ID, SectionLookupFields.MultiLookupID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MultiLookupEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// MultiLookup.BaseObjectID - Object.ID
		/// </summary>
		public virtual IEntityRelation ObjectEntityUsingBaseObjectID
		{
			get
			{
				// The field name "Object" is also used for Form's relation to ObjectEntity; the
				// two do not clash because each belongs to a different entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Object", false);
				// MultiLookup.BaseObjectID is the foreign key column that holds the Object key.
				relation.AddEntityFieldPair(ObjectFields.ID, MultiLookupFields.BaseObjectID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", true);

				return relation;
			}
		}

		/// <summary>This entity has no subtypes; always returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>This entity has no supertype; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
			
		#region Included Code

		#endregion
	}
}
