using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ButtonFunctionValueEntity
	{
		#region Class Member Methods

		/// <summary>Method which is called from the constructor. Initializes the class using the given parameters.</summary>
		/// <param name="validator">The validator object for this ButtonFunctionValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are set before InitClassMembers, so the injection and completion hooks see a
			// field set.
			OnInitializing();
			Fields = fields;
			// Every entity built through this method starts as new, including those given an ID.
			IsNew=true;
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#endregion

		#region Custom Class Member Code

		// You can add custom code to this entity, which will not get overwritten by the code generator here.

		#endregion
	}
}
