using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ButtonFunctionValueEntity
	{
		#region Methods (4) 

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>IEntityRelations of this entity and any possible subTypes this entity might have.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call.
			return new ButtonFunctionValueRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to fetch the related entity of type 'ButtonFunction'.</summary>
		/// <returns>A new bucket with a filter on the related entity's primary key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoButtonFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current ButtonFunctionId value, so this works even when
			// _buttonFunction was never loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFunctionFields.ID, null, ComparisonOperator.Equal, ButtonFunctionId));
			return bucket;
		}
		#endregion

		#region Class Member Methods

		/// <summary>Creates a new IEntityFields2 object which contains all the fields of this entity</summary>
		/// <returns>A new IEntityFields2 object with all the fields of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Field creation is keyed by the entity name, so the name and the generated field set
			// must correspond.
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}

		/// <summary>Creates a new ITypeDefaultValue instance</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory instance</summary>
		/// <returns>A new IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Comes from the shared factory cache rather than a new factory per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionValueEntityFactory));
		}
					
		/// <summary>Gets the related data of all related entities and adds them to to the toReturn dictionary. The entities are fetched from the datasource using their own related entity instances.</summary>
		/// <returns>A list with related data.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, with a null value when no parent is loaded.
			toReturn.Add("ButtonFunction", _buttonFunction);
			return toReturn;
		}

		/// <summary>Adds the internal generated _buttonFunction to the ActiveContext.</summary>
		protected override void AddInternalsToContext()
		{
			// The active context reaches the parent only when one is loaded.
			if(_buttonFunction != null)
			{
				_buttonFunction.ActiveContext = ActiveContext;
			}
		}
		#endregion

		#region Custom Class Member Code

		// You can add custom code to this entity, which will not get overwritten by the code generator here.

		#endregion
	}
}
