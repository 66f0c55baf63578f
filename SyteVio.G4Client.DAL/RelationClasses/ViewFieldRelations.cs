using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ViewField. </summary>
	public class ViewFieldRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order callers receive; each entry is a freshly built relation
			// because every property getter constructs a new object.
			return new List<IEntityRelation>()
			{
				this.FieldEntityUsingFieldID,
				this.FieldParentInfoEntityUsingFieldParentInfoId,
				this.ViewEntityUsingViewID
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// ViewField.FieldID - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get	
			{
				// The name "Field" is the navigator on ViewField; false marks the PK side as not
				// the start entity, matching a many-to-one read from the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// Pairs are always given PK field first, FK field second, for every relation type.
				relation.AddEntityFieldPair(FieldFields.ID, ViewFieldFields.FieldID);
				
				// The boolean says which side this relation starts from: false on the PK side and
				// true on the FK side here, the reverse of the one-to-many relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and FieldParentInfoEntity over the m:1 relation they have, using the relation between the fields:
		/// ViewField.FieldParentInfoId - FieldParentInfo.ID
		/// </summary>
		public virtual IEntityRelation FieldParentInfoEntityUsingFieldParentInfoId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldParentInfo", false);
				// A ViewField can reach FieldParentInfo through this key; FieldParentInfoRelations
				// holds the matching one-to-many relation over the same field pair.
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, ViewFieldFields.FieldParentInfoId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ViewFieldEntity and ViewEntity over the m:1 relation they have, using the relation between the fields:
		/// ViewField.ViewID - View.ID
		/// </summary>
		public virtual IEntityRelation ViewEntityUsingViewID
		{
			get	
			{
				// Each getter call returns a new instance, so changing one returned relation never
				// alters the others.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "View", false);
				relation.AddEntityFieldPair(ViewFields.ID, ViewFieldFields.ViewID);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because no inheritance hierarchy is mapped for this entity, whatever
			// name is passed, including null.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
