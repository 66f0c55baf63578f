using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldParentPath. </summary>
	public class FieldParentPathRelations
	{
		/// <summary>Returns all defined relations for this entity, using the relations factory</summary>
		/// <returns>A list with all relations this entity has, or an empty list if there are no relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Object is related twice, through ParentObjectID and through Object_ID; each needs
			// its own relation so the two joins stay separate.
			return new List<IEntityRelation> { this.FieldEntityUsingFieldID, this.FieldParentInfoEntityUsingFieldParentID, this.ObjectEntityUsingParentObjectID, this.ObjectEntityUsingObject_ID };
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'FieldEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// Every relation in this class is ManyToOne: this entity holds all four foreign
				// keys and is the primary key side of none.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Field", false);
				toReturn.AddEntityFieldPair(FieldFields.ID, FieldParentPathFields.FieldID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'FieldParentInfoEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation FieldParentInfoEntityUsingFieldParentID
		{
			get
			{
				// Links each path row to its parent info record through FieldParentID.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "FieldParentInfo", false);
				toReturn.AddEntityFieldPair(FieldParentInfoFields.ID, FieldParentPathFields.FieldParentID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ObjectEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ObjectEntityUsingParentObjectID
		{
			get
			{
				// "Object_" is the member name for the parent object link; it must differ from
				// "Object" on the second relation to Object so the two related members do not
				// clash.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Object_", false);
				// Joins the Object ID to ParentObjectID, the parent end of the path.
				toReturn.AddEntityFieldPair(ObjectFields.ID, FieldParentPathFields.ParentObjectID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ObjectEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ObjectEntityUsingObject_ID
		{
			get
			{
				// The second link to Object, through the Object_ID column, reached under the name
				// "Object".
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Object", false);
				// Mixing up this pair with the ParentObjectID pair would load the wrong object for
				// the path.
				toReturn.AddEntityFieldPair(ObjectFields.ID, FieldParentPathFields.Object_ID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and an entity of a subtype of this type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name gives null.
			switch(subTypeEntityName)
			{
				default: 
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and it's super type</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no super type.
			return null;
		}
	}
}
