using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldParentPath. </summary>
	public class FieldParentPathRelations
	{

		/// <summary>CTor</summary>
		public FieldParentPathRelations()
		{
		}

		/// <summary>Gets all relations of the FieldParentPathEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Each relation is built fresh on every call. The order here is the order callers
			// receive them in.
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.FieldParentInfoEntityUsingFieldParentID);
			toReturn.Add(this.ObjectEntityUsingParentObjectID);
			toReturn.Add(this.ObjectEntityUsingObject_ID);

			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between FieldParentPathEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldParentPath.FieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get	
			{
				// Each relation names the property that carries it; here it is "Field".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// Links the primary key of Field to FieldParentPath.FieldID. All four relations in
				// this class use ID on the primary key side.
				relation.AddEntityFieldPair(FieldFields.ID, FieldParentPathFields.FieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldParentPathEntity and FieldParentInfoEntity over the m:1 relation they have, using the relation between the fields: FieldParentPath.FieldParentID - FieldParentInfo.ID</summary>
		public virtual IEntityRelation FieldParentInfoEntityUsingFieldParentID
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldParentInfo", false);
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, FieldParentPathFields.FieldParentID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldParentPathEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: FieldParentPath.ParentObjectID - Object.ID</summary>
		public virtual IEntityRelation ObjectEntityUsingParentObjectID
		{
			get	
			{
				// The trailing underscore in the property name "Object_" keeps this relation apart
				// from the one mapped through Object_ID, because both point to ObjectEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object_", false);
				relation.AddEntityFieldPair(ObjectFields.ID, FieldParentPathFields.ParentObjectID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldParentPathEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: FieldParentPath.Object_ID - Object.ID</summary>
		public virtual IEntityRelation ObjectEntityUsingObject_ID
		{
			get	
			{
				// Another relation to ObjectEntity, mapped through Object_ID. Changing either name
				// alters which navigation property is used.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, FieldParentPathFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with the subtype with the specified name</summary>
		/// <param name="subTypeEntityName">name of direct subtype which is a subtype of the current entity through the relation to return.</param>
		/// <returns>relation which makes the current entity a supertype of the subtype entity with the name specified, or null if not applicable/found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FieldParentPath takes part in no inheritance hierarchy, so there is never a subtype
			// relation to return.
			return null;
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with its supertype, if applicable.</summary>
		/// <returns>relation which makes the current entity a subtype of its supertype entity or null if not applicable/found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so the result is always null.
			return null;
		}


		#region Included Code

		#endregion
	}
}
