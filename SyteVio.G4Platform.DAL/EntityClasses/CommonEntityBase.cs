using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Base class for the common code to use for all EntityType classes.
	/// </summary>
	[Serializable()]
	public abstract class CommonEntityBase : EntityBase2
	{
        /// <summary>
        /// Returns the value of the field requested using an index
        /// </summary>
        public object this[int index]
        {
            get
            {
                // This reads CurrentValue directly from the field, by position. An index outside
                // the field range fails in the Fields collection.
                return Fields[index].CurrentValue;
            }
            set
            {
                // Writing goes through SetNewFieldValue, so the base class handles any change
                // tracking, rather than the field being set directly.
                base.SetNewFieldValue(index, value);
            }
        }

        /// <summary>
        /// Returns the value of the field named fieldName
        /// </summary>
        public object this[string fieldName]
        {
            get
            {
                // Unlike the int indexer, reading by name goes through GetValue, after looking up
                // the field's index from its name.
                return base.GetValue(Fields[fieldName].FieldIndex, true);
            }
            set
            {
                // Writing by name also goes through SetNewFieldValue, the same as the int indexer.
                base.SetNewFieldValue(fieldName, value);
            }
        }
        /// <summary>
        /// A parameterless constructor, used where the entity is created without a name.
        /// </summary>
        public CommonEntityBase() : base()
        {
        }
        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="name">Name of the entity.</param>
        public CommonEntityBase(string name) : base(name)
        {
        }
        /// <summary>
        /// Deserialization constructor for suppport of serialization for .NET remoting
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected CommonEntityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Gets / sets the version of the previous entity instance.
        /// This is used in Delta Serialization
        /// </summary>
        public  CommonEntityBase PreviousVersion { get; set; }
    }
    }
