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
