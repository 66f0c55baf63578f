using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ButtonFunctionEntity 
	{		
		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ButtonFunctionEntity.CustomProperties;}
		}

		/// <summary> The fields custom properties for this entity type.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary> The fields custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ButtonFunctionEntity.FieldsCustomProperties;}
		}
	
		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.ButtonFunctionRelations Relations
		{
			// Every access builds a new relations object, so callers should not cache it expecting
			// shared state.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.ButtonFunctionRelations(); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch
		/// the related entities of type 'ButtonFunctionValue' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathButtonFunctionValue
		{
			get	
			{ 
				// Each access returns a new prefetch element that loads the one-to-many child
				// values into a fresh collection. The 0 and nulls leave count, filter, sort and
				// subpaths unset.
				return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionValueEntityFactory))), (IEntityRelation)Relations.ButtonFunctionValueEntityUsingButtonFunctionId, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionValueEntity, 0, null, null, null, null, "ButtonFunctionValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch
		/// the related entities of type 'Button' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathButton
		{
			get	
			{ 
				// Many-to-one prefetch of the button, joined through CustomButtonId.
				return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonEntityFactory))), (IEntityRelation)Relations.ButtonEntityUsingCustomButtonId, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.ButtonEntity, 0, null, null, null, null, "Button", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch
		/// the related entities of type 'Function' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get	
			{ 
				// Many-to-one prefetch of the function, joined through FunctionId.
				return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionEntityFactory))), (IEntityRelation)Relations.FunctionEntityUsingFunctionId, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The ID property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.Guid ID
		{
			// ID is the primary key. Setting it on a new entity determines which row a fetch
			// targets.
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.ID, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.ID, value); }		}

		/// <summary>The CustomButtonId property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."CustomButtonId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid CustomButtonId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.CustomButtonId, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.CustomButtonId, value); }		}

		/// <summary>The FunctionId property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."FunctionId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid FunctionId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.FunctionId, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.FunctionId, value); }		}

		/// <summary>The RunOrder property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."RunOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 RunOrder
		{
			get { return (System.Int32)GetValue((int)ButtonFunctionFieldIndex.RunOrder, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.RunOrder, value); }		}

		/// <summary>The CreatedDate property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ButtonFunctionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.CreatedDate, value); }		}

		/// <summary>The CreatedByUserId property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.CreatedByUserId, value); }		}

		/// <summary>The ModifiedDate property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ButtonFunctionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.ModifiedDate, value); }		}

		/// <summary>The ModifiedByUserId property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ButtonFunctionFieldIndex.ModifiedByUserId, value); }		}

		/// <summary>The RowVersion property of the Entity ButtonFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ButtonFunction"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, true<br/></remarks>
		public virtual byte[] RowVersion
		{
			// RowVersion has no setter. The database fills this timestamp column, and the entity
			// only reads it back.
			get { return (byte[])GetValue((int)ButtonFunctionFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ButtonFunctionValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ButtonFunctionValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity> ButtonFunctionValue
		{
			get
			{
				// The collection is created on first read and tied to this entity, so the values
				// added to it are linked back through the "ButtonFunction" relation.
				if(_buttonFunctionValue==null)
				{
					_buttonFunctionValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionValueEntityFactory)));
					_buttonFunctionValue.SetContainingEntityInfo(this, "ButtonFunction");
				}
				return _buttonFunctionValue;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ButtonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ButtonEntity Button
		{
			get	{ return _button; }
			set
			{
				// During deserialization the link is wired directly, without notifying the button,
				// because the button's side is being restored as well.
				if (this.IsDeserializing)
				{
					SetupSyncButton(value);
				}
				else
				{
					if(value==null)
					{
						if(_button != null)
						{
							// Setting null with no current button does nothing. Otherwise the
							// button undoes the link and calls back UnsetRelatedEntity here.
							_button.UnsetRelatedEntity(this, "ButtonFunction");
						}
					}
					else
					{
						// The new button runs the link itself and calls back SetRelatedEntity
						// here, which replaces any previous button.
						value.SetRelatedEntity(this, "ButtonFunction");
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'FunctionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual FunctionEntity Function
		{
			get	{ return _function; }
			set
			{
				if (this.IsDeserializing)
				{
					// As with Button, the link is wired directly while deserializing.
					SetupSyncFunction(value);
				}
				else
				{
					if(value==null)
					{
						if(_function != null)
						{
							// Setting null only has an effect when a function is currently set.
							_function.UnsetRelatedEntity(this, "ButtonFunction");
						}
					}
					else
					{
						// The function calls back SetRelatedEntity, which detaches the previous
						// function first.
						value.SetRelatedEntity(this, "ButtonFunction");
					}
				}
			}
		}
		
		/// <summary>Returns true if the current inheritance hierarchy this Entity instance is related to implements inheritance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this Entity instance is a subtype in an inheritance scheme</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the Entity Type for this instance. When the value returned equals the value in the fields
		/// in the field collection, then this instance is the type of that entity.</summary>
		/// <remarks>Only useful for inheritance hierarchies, and subtypes</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionEntity; }
		}
		#endregion
		

		#region Custom Class Members
		/// <summary>Static class to be used with the string based getter or setters, for type safe coding.<br/><br/></summary>
		public static class MemberNames
		{
			/// <summary>Member name Button</summary>
			public static readonly string Button = "Button";
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
			/// <summary>Member name ButtonFunctionValue</summary>
			public static readonly string ButtonFunctionValue = "ButtonFunctionValue";
		}
		#endregion
	}
}
