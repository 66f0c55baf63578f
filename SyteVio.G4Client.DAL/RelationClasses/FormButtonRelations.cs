namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormButton. </summary>
	public class FormButtonRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FormButtonRelations"/> class.</summary>
		public FormButtonRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// FormButton has only outgoing many-to-one relations, to Button and to Form, each
			// built afresh on every call.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ButtonEntityUsingButtonId, FormEntityUsingFormId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related Button entities</summary>
		/// <returns>A navigator based on the relation with the identification: ButtonEntityUsingButtonId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ButtonEntityUsingButtonId
		{
			get
			{
				// Each FormButton row points to one Button through ButtonId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Button", false);

				// ButtonFields.ID is the primary key and comes first; FormButton holds the foreign
				// key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ButtonFields.ID, SyteVio.G4Client.DAL.HelperClasses.FormButtonFields.ButtonId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				// FormButton carries the true flag on the foreign key side because it is the
				// entity this class describes.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related Form entities</summary>
		/// <returns>A navigator based on the relation with the identification: FormEntityUsingFormId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormId
		{
			get
			{
				// Each FormButton row points to one Form through FormId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);

				// Both FormButton relations pair a foreign key on FormButton with the ID of
				// another entity.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.FormButtonFields.FormId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				// Same flag pattern as the Button relation: FormButton takes true on the foreign
				// key side.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", true);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FormButtonEntity and the entity passed, which represents a subtype of FormButtonEntity. Due to the fact that FormButtonEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because FormButtonEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between FormButtonEntity and SuperTypeEntity for which FormButtonEntity is a subtype. As FormButton doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because FormButton has no supertype.
			return null;
		}
	}
}
