using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ButtonFunctionValue. </summary>
	public partial class ButtonFunctionValueRelations
	{

		/// <summary>CTor</summary>
		public ButtonFunctionValueRelations()
		{
		}

		/// <summary>Gets all relations of the ButtonFunctionValueEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Lists the one relation this entity has, the one to its parent ButtonFunction.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ButtonFunctionEntityUsingButtonFunctionId);

			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between ButtonFunctionValueEntity and ButtonFunctionEntity over the m:1 relation they have, using the relation between the fields: ButtonFunctionValue.ButtonFunctionId - ButtonFunction.Id</summary>
		public virtual IEntityRelation ButtonFunctionEntityUsingButtonFunctionId
		{
			get	
			{
				// Built fresh on each call, so a caller can change the returned relation without
				// affecting other callers.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ButtonFunction", false);
				// Pairs the primary key field of ButtonFunction with the foreign key field of
				// ButtonFunctionValue. The PK side always comes first.
				relation.AddEntityFieldPair(ButtonFunctionFields.ID, ButtonFunctionValueFields.ButtonFunctionId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", false);
				// Passing true on the foreign key side asks for its inheritance information; false
				// is passed on the primary key side.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionValueEntity", true);
				return relation;
			}
		}


		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code-generation needs.</summary>
	public static partial class StaticButtonFunctionValueRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared, so it must not be changed in
		/// place.
		/// </summary>
		internal static readonly IEntityRelation ButtonFunctionEntityUsingButtonFunctionIdStatic = new ButtonFunctionValueRelations().ButtonFunctionEntityUsingButtonFunctionId;

		/// <summary>CTor</summary>
		static StaticButtonFunctionValueRelations()
		{
		}
	}
}
