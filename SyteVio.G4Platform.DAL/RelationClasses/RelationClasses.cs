using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Location. </summary>
	public class LocationRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="LocationRelations"/> class.</summary>
		public LocationRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a set.</summary>
		/// <returns></returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The order here sets the order of the returned list; callers that index into it
			// depend on it.
			relations.Add(this.AddressEntityUsingAddress);
			relations.Add(this.OrganizationEntityUsingOrganizationID);

			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between LocationEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// Location.Address - Address.Id (m:1)</summary>
		public virtual IEntityRelation AddressEntityUsingAddress
		{
			get
			{
				// The mapped field name has a trailing underscore, "Address_", so it differs from
				// the FK field Location.Address it uses.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Address_", false);
				// The PK field comes first and the FK field second; swapping them reverses the
				// direction of the join.
				relation.AddEntityFieldPair(AddressFields.ID, LocationFields.Address);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressEntity", false);
				// The true flag goes on the FK side, the entity that owns this relations class,
				// and false on the related PK side.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between LocationEntity and OrganizationEntity over the m:1 relation they have, using the relation between the fields:
		/// Location.OrganizationID - Organization.Id (m:1)</summary>
		public virtual IEntityRelation OrganizationEntityUsingOrganizationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Organization", false);
				relation.AddEntityFieldPair(OrganizationFields.ID, LocationFields.OrganizationID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets/Sets type redundant relation data / typed view relations for the relations in this relations class.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>relation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy, so there is never a subtype or supertype relation.
			return null;
		}
		/// <summary>Gets/Sets type redundant relation data / typed view relations for the relations in this relations class.</summary>
		/// <returns>relation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Implements the relations factory for the entity: FunctionParameter. </summary>
	public class FunctionParameterRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FunctionParameterRelations"/> class.</summary>
		public FunctionParameterRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a set.</summary>
		/// <returns></returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.FunctionEntityUsingFunctionId);

			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FunctionParameterEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields:
		/// FunctionParameter.FunctionId - Function.Id (m:1)</summary>
		public virtual IEntityRelation FunctionEntityUsingFunctionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionParameterFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionParameterEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets/Sets type redundant relation data / typed view relations for the relations in this relations class.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>relation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Gets/Sets type redundant relation data / typed view relations for the relations in this relations class.</summary>
		/// <returns>relation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Implements the relations factory for the entity: FormObjectTab. </summary>
	public class FormObjectTabRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FormObjectTabRelations"/> class.</summary>
		public FormObjectTabRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a set.</summary>
		/// <returns></returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The one-to-many relation is listed first, ahead of the four many-to-one relations;
			// keep this order for code that relies on it.
			relations.Add(this.FormTabFieldEntityUsingFormObjectTabID);
			relations.Add(this.FieldEntityUsingRelatedFieldId);
			relations.Add(this.FormEntityUsingRelatedFormId);
			relations.Add(this.FormEntityUsingFormID);
			relations.Add(this.ObjectEntityUsingRelatedObject_ID);

			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FormTabFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// FormObjectTab.ID - FormTabField.FormObjectTabID (1:n)</summary>
		public virtual IEntityRelation FormTabFieldEntityUsingFormObjectTabID
		{
			get
			{
				// A one-to-many relation from this tab to its fields, so the flags are the other
				// way round: true on the PK side, which is this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormTabField", true);
				relation.AddEntityFieldPair(FormObjectTabFields.ID, FormTabFieldFields.FormObjectTabID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.RelatedFieldId - Field.Id (m:1)</summary>
		public virtual IEntityRelation FieldEntityUsingRelatedFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RelatedField", false);
				relation.AddEntityFieldPair(FieldFields.ID, FormObjectTabFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.RelatedFormId - Form.Id (m:1)</summary>
		public virtual IEntityRelation FormEntityUsingRelatedFormId
		{
			get
			{
				// Two separate relations both point at Form, through RelatedFormId and through
				// FormID, under different names, so joins on both need aliases to tell them apart.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RelatedForm", false);
				relation.AddEntityFieldPair(FormFields.ID, FormObjectTabFields.RelatedFormId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.FormID - Form.Id (m:1)</summary>
		public virtual IEntityRelation FormEntityUsingFormID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				relation.AddEntityFieldPair(FormFields.ID, FormObjectTabFields.FormID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormObjectTabEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// FormObjectTab.RelatedObject_ID - Object.Id (m:1)</summary>
		public virtual IEntityRelation ObjectEntityUsingRelatedObject_ID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// Maps the FK field RelatedObject_ID, underscore included, to Object.Id.
				relation.AddEntityFieldPair(ObjectFields.ID, FormObjectTabFields.RelatedObject_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets/Sets type redundant relation data / typed view relations for the relations in this relations class.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>relation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Gets/Sets type redundant relation data / typed view relations for the relations in this relations class.</summary>
		/// <returns>relation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
