using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the Object
	/// </summary>
	public interface IObjectEntity
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set Name</summary>
        string Name { get; set; }
        /// <summary>Get or Set PluralName</summary>
        string PluralName { get; set; }
		/// <summary>Get or Set SchemaName</summary>
		string SchemaName { get; set; }
        /// <summary>Get or Set TableName</summary>
        string TableName { get; set; }
		/// <summary>Get Number</summary>
		int Number { get; }
        /// <summary>Get or Set ServiceId</summary>
        System.Nullable<System.Guid> ServiceId { get; set; }
        /// <summary>Get or Set ObjectType</summary>
        int ObjectType { get; set; }
        /// <summary>Get or Set AccessLevel</summary>
        int AccessLevel { get; set; }
        /// <summary>Get or Set AllowCustomFields</summary>
        bool AllowCustomFields { get; set; }
        /// <summary>Get or Set ClientTableName</summary>
        string ClientTableName { get; set; }
        /// <summary>Get or Set ImgResName</summary>
        string ImgResName { get; set; }
        /// <summary>Get or Set IsDeployed</summary>
        bool IsDeployed { get; set; }
		/// <summary>Get or Set RelationshipName.</summary>
		string RelationshipName { get; set; }

		/// <summary>Get or Set RelatedField.</summary>
		SyteVio.G4Client.DAL.EntityClasses.IFieldEntity RelatedField { get; set; }

        /// <summary>
        /// Get or Set MyFields.
        /// </summary>
        System.Collections.Generic.IEnumerable<SyteVio.G4Client.DAL.EntityClasses.IFieldEntity> MyFields { get; set; }

		/// <summary>Get or Set MyObjectSharing.</summary>
		SyteVio.G4Client.DAL.EntityClasses.IObjectSharing MyObjectSharing { get; set; }

		/// <summary>Gets whether the object is a planner object.</summary>
		/// <value>Externally supported planner object.</value>
		bool IsPlannerObject { get; }

		/// <summary>Whether or not this object is only allowed only one record. On the Object Setting page this will have the description <i>Create Only One Record</i>.</summary>
		bool AllowOnlyOneRecord { get; set; }

		/// <summary>Whether or not this object is a page style object. On the Object Setting page this will have the description
		///		<i>Is Invisible Page(Useful for One-Page Web)</i>.</summary>
		bool IsPage { get; set; }

		/// <summary>Gets indicate if the object supports record cloning.</summary>
		bool EnableCloning { get; set; }

		/// <summary>Gets indicate if the object supports templating.</summary>
		bool EnableTemplating { get; set; }

		/// <summary>Whether or not this object enables social sharing. On the Object Setting page this will have the description
		///		<i>Enable Social Sharing</i>.</summary>
		bool EnableSocialSharing { get; set; }

		/// <summary>Description about this object.</summary>
		string Description { get; set; }
	}
}
