/*
 * Describes how ButtonEntity joins to related entities for the LLBLGen Pro runtime: each property
 * builds a fresh EntityRelation pairing a primary-key field with a foreign-key field, attaches
 * inheritance info for both sides, and GetAllRelations gathers all four. Three are one-to-one with
 * ButtonEntity.ID as the key referenced by ButtonFunction, FieldTriggerFunction and FormButton;
 * one is many-to-one with the button's Object_Id pointing at ObjectEntity.ID.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Button. </summary>
	public class ButtonRelations
	{
		/// <summary>CTor</summary>
		public ButtonRelations()
		{
		}

		/// <summary>Gets all relations of the ButtonEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>(){ButtonFunctionEntityUsingCustomButtonId, FieldTriggerFunctionEntityUsingTriggerFunctionID, FormButtonEntityUsingButtonId, ObjectEntityUsingObject_Id};}

		/// <summary>Returns the 1:1 relation for the 'ButtonFunction' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ButtonFunctionEntityUsingCustomButtonId
		{
			// A new relation is built on every read, so changes a caller makes to one instance
			// never show up in another read.
			get
			{
				// The string names the navigator property this relation fills; the true flag marks
				// ButtonEntity, the start entity, as the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ButtonFunction", true);
				// The key field comes first and the foreign key second:
				// ButtonFunctionFields.CustomButtonId must hold a ButtonEntity.ID value.
				toReturn.AddEntityFieldPair(ButtonFields.ID, ButtonFunctionFields.CustomButtonId);
				// Inheritance info for each side is fetched by entity name from the shared
				// provider singleton.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the 1:1 relation for the 'FieldTriggerFunction' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldTriggerFunctionEntityUsingTriggerFunctionID
		{
			get
			{
				// Same shape as ButtonFunction, but the foreign key is
				// FieldTriggerFunctionFields.TriggerFunctionID, so a FieldTriggerFunction row
				// references a button through that column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FieldTriggerFunction", true);
				toReturn.AddEntityFieldPair(ButtonFields.ID, FieldTriggerFunctionFields.TriggerFunctionID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldTriggerFunctionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the 1:1 relation for the 'FormButton' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormButtonEntityUsingButtonId
		{
			get
			{
				// FormButtonFields.ButtonId references ButtonEntity.ID one-to-one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FormButton", true);
				toReturn.AddEntityFieldPair(ButtonFields.ID, FormButtonFields.ButtonId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the 1:n relation for the 'Object' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_Id
		{
			get
			{
				// Here the direction flips: ObjectEntity is the key side, so the flag is false and
				// many buttons can share one Object_Id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// ObjectFields.ID is the key and ButtonFields.Object_Id the foreign key on the
				// button.
				toReturn.AddEntityFieldPair(ObjectFields.ID, ButtonFields.Object_Id);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", true);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included code

		#endregion
	}
}
