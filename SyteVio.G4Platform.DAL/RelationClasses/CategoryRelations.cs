using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Used to get the Static IRelation objects to build prefetch paths and projections.</summary>
	public class CategoryRelations
	{
		/// <summary>CTor</summary>
		public CategoryRelations() 
		{ 
		}
		/// <summary>Routine to get all relations for this entity type.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, and each relation object in it is also new,
			// because the property getter below builds it afresh.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// This is the only relation registered for Category. A relation property added later
			// is not seen by prefetch path code until it is also added to this list.
			toReturn.Add(ServiceCategoryEntityUsingCategoryId);

			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between CategoryEntity and ServiceCategoryEntity over the 1:1 relation they have, using the relation between the fields: Category.Id - ServiceCategory.CategoryId.</summary>
		public virtual IEntityRelation ServiceCategoryEntityUsingCategoryId
		{
			get 
			{
				// The name "ServiceCategory" is the field name the related entity is reached under
				// on this side. It must match that navigator, or prefetching will not find it. The
				// value true marks this side as the one holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "ServiceCategory", true);
				// The order of the pair is primary key side first, then foreign key side:
				// Category.Id is matched to ServiceCategory.CategoryId.
				relation.AddEntityFieldPair(CategoryFields.Id, ServiceCategoryFields.CategoryId);
				// The boolean passed to GetInheritanceInfo here (true) differs from the one passed
				// for the foreign key side (false). The same split appears in every relation in
				// these files, so keep the two in step when editing.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceCategoryEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the IEntityRelation object which represents the sub type relation with the subTypeEntityName specified. If there's no sub type relation defined for the specified name, null is returned. Used by prefetch path generation logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation object if a sub type relation was found with for the sub type specified, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			IEntityRelation toReturn = null;
			return toReturn;
		}
		/// <summary>Returns an IEntityRelation object which represents the relation with the entity acting as supertype for this hierarchy. This method will return null if this entity itself is the supertype of an inheritance hierarchy. </summary>
		/// <returns>IEntityRelation instance or null in case this entity is the supertype in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
