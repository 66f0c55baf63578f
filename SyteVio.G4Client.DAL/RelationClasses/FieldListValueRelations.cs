///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldListValue. </summary>
	public class FieldListValueRelations
	{
		/// <summary>CTor</summary>
		public FieldListValueRelations()
		{
		}

		/// <summary>Gets all relations of the FieldListValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One relation points down to dependent values and one points up to the owning field,
			// so the two entries have opposite directions.
			return new List<IEntityRelation>()
			{
				this.FieldDependencyValuesEntityUsingControlFieldListValueID,
				this.FieldEntityUsingFieldID
			};
		}

		/// <summary>Returns a new IEntityRelation object, between FieldListValueEntity and FieldDependencyValuesEntity over the 1:n relation they have, using the relation between the fields: FieldListValue.ID - FieldDependencyValues.ControlFieldListValueID</summary>
		public virtual IEntityRelation FieldDependencyValuesEntityUsingControlFieldListValueID
		{
			get
			{
				// True here because FieldListValue is the primary key side in this one-to-many
				// relation; each list value may control many dependency rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FieldDependencyValues", true);
				// The link goes through ControlFieldListValueID, not FieldID, so only dependency
				// rows whose controlling value is this entry are joined.
				relation.AddEntityFieldPair<EntityField2>(FieldListValueFields.ID, FieldDependencyValuesFields.ControlFieldListValueID);
				// The true and false flags are swapped compared with the many-to-one relation
				// below, which follows from FieldListValue being the start side here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldListValueEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyValuesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldListValueEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldListValue.FieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				// Field.ID is the key and FieldListValue.FieldID the reference, so many list
				// values can belong to one field.
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldListValueFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldListValueEntity", true);
				return relation;
			}
		}


		#region Custom relation code

		/// <summary> will return the subtype relation for the particular subtype entity name passed in or null if not found</summary> 
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is mapped for this entity, so null is always returned.
			return null;
		}	
		
		
		/// <summary> will return the Supertype relation for 'this' entity or null if it doesn't have one.</summary> 
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}
}
