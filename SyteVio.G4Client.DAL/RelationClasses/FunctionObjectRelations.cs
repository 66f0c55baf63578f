namespace SyteVio.G4Client.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: FunctionObject.</summary>
	public class FunctionObjectRelations
	{
		/// <summary>CTor</summary>
		public FunctionObjectRelations()
		{
		}

		/// <summary>Gets all relations of the FunctionObjectEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Each getter builds a new relation object per call, so this list never shares
			// instances with other callers and can be altered freely.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { FunctionEntityUsingFunctionID, ObjectEntityUsingObject_ID };
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionObjectEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields: FunctionObject.FunctionID - Function.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FunctionEntityUsingFunctionID
		{
			get
			{
				// The field name "Function" is the navigator on FunctionObjectEntity that this
				// relation fills; the false flag marks the relation as not a weak one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				// The pair order is PK side first, then FK side; swapping them would reverse the
				// join direction.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FunctionFields.ID, SyteVio.G4Client.DAL.HelperClasses.FunctionObjectFields.FunctionID);
				// Inheritance info lets the join include supertype or subtype tables; false looks
				// up the PK side, true the FK side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionObjectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FunctionObjectEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields: FunctionObject.Object_ID - Object.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_ID
		{
			get
			{
				// The field name "Object" is the navigator on FunctionObjectEntity that this
				// relation fills.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// ObjectFields.ID is the PK side and FunctionObjectFields.Object_ID the FK side,
				// in that order.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.FunctionObjectFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionObjectEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the hierarchical sub type relation, if this factory is the factory of an hierarchy type in an inheritance hierarchy. Returns null otherwise, or if the passed in entityname is not a subtype of this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
			// FunctionObject has no subtypes in any hierarchy, so every name yields null.
			return null;
		}


		/// <summary>Returns the IEntityRelation object for the super-type/hierarchical supertype entity of this type. Returns null if this entity isn't a super type in the hierarchical inheritance hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() {
			// FunctionObject is not a subtype of any entity, so there is no supertype join.
			return null;
		}
	}
}
