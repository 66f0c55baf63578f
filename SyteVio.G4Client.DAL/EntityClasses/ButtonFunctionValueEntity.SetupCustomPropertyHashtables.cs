/*
 * Runs once, from the static constructor, and fills the static custom-property dictionaries shared
 * by every ButtonFunctionValueEntity instance. Those dictionaries are exposed through
 * CustomProperties and FieldsCustomProperties. The type-level dictionary stays empty, and each of
 * the five mapped fields gets its own empty inner dictionary keyed by the field name.
 */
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
		#region Class Member Methods

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			// A new dictionary is created before each Add, so no two fields share an inner
			// instance. A property added for one field therefore never shows up on another.
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each field name must appear only once
			// in this list.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ButtonFunctionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValueOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion
	}
}
