using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Used to get the Static IRelation objects to build prefetch paths and projections.</summary>
	public class ButtonFunctionRelations
	{
		/// <summary>CTor</summary>
		public ButtonFunctionRelations() 
		{ 
		}
		/// <summary>Routine to get all relations for this entity type.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three relations are registered: one 1:1 relation where ButtonFunction holds the key,
			// then two m:1 relations to Button and Function, where ButtonFunction holds the
			// foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(ButtonFunctionValueEntityUsingButtonFunctionId);

			toReturn.Add(ButtonEntityUsingCustomButtonId);

			toReturn.Add(FunctionEntityUsingFunctionId);
			return toReturn;
		}




		/// <summary>Returns a new IEntityRelation object, between ButtonFunctionEntity and ButtonFunctionValueEntity over the 1:1 relation they have, using the relation between the fields: ButtonFunction.ID - ButtonFunctionValue.ButtonFunctionId.</summary>
		public virtual IEntityRelation ButtonFunctionValueEntityUsingButtonFunctionId
		{
			get 
			{
				// ButtonFunction is the primary key side. ButtonFunctionValue refers to it through
				// ButtonFunctionId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "ButtonFunctionValue", true);
				relation.AddEntityFieldPair(ButtonFunctionFields.ID, ButtonFunctionValueFields.ButtonFunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionValueEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ButtonFunctionEntity and ButtonEntity over the m:1 relation they have, using the relation between the fields: ButtonFunction.CustomButtonId - Button.ID</summary>
		public virtual IEntityRelation ButtonEntityUsingCustomButtonId
		{
			get 
			{
				// This links through CustomButtonId. The relation name "Button" names the target
				// entity, not the foreign key field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Button", false);
				// Button.ID comes first as the primary key side. ButtonFunction.CustomButtonId is
				// the foreign key that points to it.
				relation.AddEntityFieldPair(ButtonFields.ID, ButtonFunctionFields.CustomButtonId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ButtonFunctionEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields: ButtonFunction.FunctionId - Function.ID</summary>
		public virtual IEntityRelation FunctionEntityUsingFunctionId
		{
			get 
			{
				// This is the reverse of FunctionRelations.ButtonFunctionEntityUsingFunctionId. It
				// uses the same field pair, but starts from ButtonFunction and has the flags
				// swapped.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Function", false);
				// The field pair is the same as in the 1:1 relation in FunctionRelations. Only the
				// direction and the primary key side flags differ.
				relation.AddEntityFieldPair(FunctionFields.ID, ButtonFunctionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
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
