// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): field info, inheritance info and persistence info providers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IFieldInfoProvider
	{
		IFieldInfo GetFieldInfo(string elementName, int fieldIndex);
		IFieldInfo GetFieldInfo(string elementName, string elementFieldName);
		IFieldInfo[] GetFieldInfos(string elementName);
		Dictionary<string, int> GetFieldIndexes(string elementName);
		IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName);
	}

	/// <summary>The field infos of one element (entity), by index and by name.</summary>
	internal class ElementFieldInfos
	{
		private readonly SortedDictionary<int, IFieldInfo> _byIndex = new SortedDictionary<int, IFieldInfo>();
		private IFieldInfo[] _infos;
		private Dictionary<string, int> _indexes;

		internal void Add(IFieldInfo info)
		{
			lock(_byIndex)
			{
				_byIndex[info.FieldIndex] = info;
				_infos = null;
				_indexes = null;
			}
		}

		/// <summary>Builds the array and name lookup from the registered infos.</summary>
		private void PostProcessInfo()
		{
			lock(_byIndex)
			{
				IFieldInfo[] infos = new IFieldInfo[_byIndex.Count];
				Dictionary<string, int> indexes = new Dictionary<string, int>();
				int i = 0;
				foreach(IFieldInfo info in _byIndex.Values)
				{
					infos[i] = info;
					indexes[info.Name] = info.FieldIndex;
					i++;
				}
				_indexes = indexes;
				_infos = infos;
			}
		}

		internal IFieldInfo[] Infos
		{
			get
			{
				if(_infos == null) { PostProcessInfo(); }
				return _infos;
			}
		}

		internal Dictionary<string, int> Indexes
		{
			get
			{
				if(_infos == null) { PostProcessInfo(); }
				return _indexes;
			}
		}
	}

	/// <summary>Holds the field infos of all entities; the generated FieldInfoProviderCore fills it.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private Dictionary<string, ElementFieldInfos> _elementFieldInfos = new Dictionary<string, ElementFieldInfos>();
		private static readonly List<WeakReference> _providers = new List<WeakReference>();

		protected FieldInfoProviderBase()
		{
			lock(_providers) { _providers.Add(new WeakReference(this)); }
		}

		/// <summary>The field infos of an element from any live provider (the adapter needs them where it only has an entity name).</summary>
		internal static IFieldInfo[] FindFieldInfos(string elementName)
		{
			lock(_providers)
			{
				for(int i = _providers.Count - 1; i >= 0; i--)
				{
					FieldInfoProviderBase provider = _providers[i].Target as FieldInfoProviderBase;
					if(provider == null) { _providers.RemoveAt(i); continue; }
					IFieldInfo[] infos = provider.GetFieldInfos(elementName);
					if(infos != null) { return infos; }
				}
			}
			return null;
		}

		protected void InitClass(int amountOfElements)
		{
			_elementFieldInfos = new Dictionary<string, ElementFieldInfos>(amountOfElements);
		}

		protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey,
			bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			ElementFieldInfos infos;
			lock(_elementFieldInfos)
			{
				if(!_elementFieldInfos.TryGetValue(elementName, out infos))
				{
					infos = new ElementFieldInfos();
					_elementFieldInfos.Add(elementName, infos);
				}
			}
			infos.Add(new EntityFieldInfo(elementFieldName, elementName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex,
				maxLength, scale, precision));
		}

		/// <summary>Finishes the structures after all infos are added.</summary>
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
		{
			foreach(ElementFieldInfos infos in _elementFieldInfos.Values)
			{
				object touch = infos.Infos;
			}
		}

		private ElementFieldInfos GetElementFieldInfos(string elementName)
		{
			ElementFieldInfos infos;
			lock(_elementFieldInfos)
			{
				_elementFieldInfos.TryGetValue(elementName, out infos);
			}
			return infos;
		}

		public IFieldInfo GetFieldInfo(string elementName, int fieldIndex)
		{
			IFieldInfo[] infos = GetFieldInfos(elementName);
			if(infos == null)
			{
				throw new ORMGeneralOperationException("No field info for element " + elementName);
			}
			foreach(IFieldInfo info in infos)
			{
				if(info.FieldIndex == fieldIndex) { return info; }
			}
			throw new ORMGeneralOperationException("No field info for " + elementName + " index " + fieldIndex);
		}

		public IFieldInfo GetFieldInfo(string elementName, string elementFieldName)
		{
			Dictionary<string, int> indexes = GetFieldIndexes(elementName);
			int index;
			if(indexes == null || !indexes.TryGetValue(elementFieldName, out index))
			{
				throw new ORMGeneralOperationException("No field info for " + elementName + "." + elementFieldName);
			}
			return GetFieldInfo(elementName, index);
		}

		public IFieldInfo[] GetFieldInfos(string elementName)
		{
			ElementFieldInfos infos = GetElementFieldInfos(elementName);
			return infos == null ? null : infos.Infos;
		}

		public Dictionary<string, int> GetFieldIndexes(string elementName)
		{
			ElementFieldInfos infos = GetElementFieldInfos(elementName);
			return infos == null ? null : infos.Indexes;
		}

		/// <summary>Creates a fresh set of fields for the element; an element it doesn't know has an empty set (callers test Fields.Count == 0).</summary>
		public IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName)
		{
			ElementFieldInfos element = GetElementFieldInfos(elementName);
			if(element == null)
			{
				return new EntityFields2(0, inheritanceInfoProvider, null);
			}
			IFieldInfo[] infos = element.Infos;
			int size = 0;
			foreach(IFieldInfo info in infos)
			{
				size = Math.Max(size, info.FieldIndex + 1);
			}
			EntityFields2 fields = new EntityFields2(size, inheritanceInfoProvider, element.Indexes);
			foreach(IFieldInfo info in infos)
			{
				fields[info.FieldIndex] = new EntityField2(info);
			}
			return fields;
		}
	}

	public interface IInheritanceInfo
	{
		string EntityName { get; }
		InheritanceHierarchyType HierarchyType { get; }
	}

	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool includeEntityFields);
		IEntityFieldCore[] GetEntityFields(string entityName);
		IRelationCollection GetHierarchyRelations(string entityName);
		object GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(string entityName, bool negate);
	}

	/// <summary>Inheritance info: the generated code has no hierarchies, so every entity stands alone.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		/// <summary>
		/// Empty in this stub, so no hierarchy data is ever stored; LLBLGen fills its hierarchy
		/// store here from the generated code.
		/// </summary>
		protected void BuildHierarchyInfoStore()
		{
		}

		public virtual IInheritanceInfo GetInheritanceInfo(string entityName, bool includeEntityFields)
		{
			return null;
		}

		public abstract IEntityFieldCore[] GetEntityFields(string entityName);

		/// <summary>No hierarchies: no relations to super or sub types.</summary>
		public virtual IRelationCollection GetHierarchyRelations(string entityName) { return new RelationCollection(); }
		/// <summary>No hierarchies: no subtype factory is chosen (the caller keeps its own).</summary>
		public virtual object GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) { return null; }
		/// <summary>No hierarchies: no type filter is needed.</summary>
		public virtual IPredicateExpression GetEntityTypeFilter(string entityName, bool negate) { return null; }
	}

	/// <summary>Where an entity and its fields live in the database.</summary>
	[Serializable]
	internal class ElementMapping
	{
		public string CatalogName;
		public string SchemaName;
		public string ElementName;
		public IFieldPersistenceInfo[] Fields;
		public Dictionary<string, int> FieldIndexes = new Dictionary<string, int>();
	}

	public interface IPersistenceInfoProvider
	{
		IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
		IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName);
		IFieldPersistenceInfo TryGetFieldPersistenceInfo(string elementName, string fieldName);
	}

	/// <summary>Holds the table/column mappings; the generated PersistenceInfoProviderCore fills it.</summary>
	public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
	{
		protected Hashtable _mappings;
		private Hashtable _elementMappings;

		protected PersistenceInfoProviderBase()
		{
			_mappings = Hashtable.Synchronized(new Hashtable());
			_elementMappings = _mappings;
		}

		protected void InitClass(int amountOfElements)
		{
		}

		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string tableName, int amountOfFields)
		{
			ElementMapping mapping = new ElementMapping();
			mapping.CatalogName = catalogName;
			mapping.SchemaName = schemaName;
			mapping.ElementName = tableName;
			mapping.Fields = new IFieldPersistenceInfo[amountOfFields];
			_mappings[elementName] = mapping;
		}

		protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable,
			int sourceColumnDbType, int sourceColumnMaxLength, byte sourceColumnScale, byte sourceColumnPrecision, bool isIdentity,
			string identityValueSequenceName, TypeConverter typeConverterToUse, Type actualDotNetType, int fieldIndex)
		{
			ElementMapping mapping = (ElementMapping)_mappings[elementName];
			if(mapping == null)
			{
				throw new ORMGeneralOperationException("No mapping for element " + elementName);
			}
			if(fieldIndex >= mapping.Fields.Length)
			{
				IFieldPersistenceInfo[] grown = new IFieldPersistenceInfo[fieldIndex + 1];
				Array.Copy(mapping.Fields, grown, mapping.Fields.Length);
				mapping.Fields = grown;
			}
			mapping.Fields[fieldIndex] = new FieldPersistenceInfo(mapping.CatalogName, mapping.SchemaName, mapping.ElementName, sourceColumnName,
				isSourceColumnNullable, sourceColumnDbType, sourceColumnMaxLength, sourceColumnScale, sourceColumnPrecision, isIdentity,
				identityValueSequenceName, typeConverterToUse, actualDotNetType);
			mapping.FieldIndexes[elementFieldName] = fieldIndex;
		}

		public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
		{
			ElementMapping mapping = (ElementMapping)_mappings[elementName];
			int index;
			if(mapping == null || !mapping.FieldIndexes.TryGetValue(fieldName, out index))
			{
				throw new ORMGeneralOperationException("No persistence info for " + elementName + "." + fieldName);
			}
			return mapping.Fields[index];
		}

		/// <summary>The field's mapping, or null when the element or the field is not mapped.</summary>
		public IFieldPersistenceInfo TryGetFieldPersistenceInfo(string elementName, string fieldName)
		{
			ElementMapping mapping = (ElementMapping)_mappings[elementName];
			int index;
			return mapping != null && mapping.FieldIndexes.TryGetValue(fieldName, out index) ? mapping.Fields[index] : null;
		}

		public IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName)
		{
			ElementMapping mapping = (ElementMapping)_mappings[elementName];
			return mapping == null ? null : mapping.Fields;
		}
	}

	/// <summary>Catalog name overwrites: original catalog name (or "*") to the name to use.</summary>
	[Serializable]
	public class CatalogNameOverwriteHashtable : Dictionary<string, string>
	{
		public CatalogNameOverwriteHashtable() { }
		public CatalogNameOverwriteHashtable(CatalogNameUsage catalogNameUsageSetting) { CatalogNameUsageSetting = catalogNameUsageSetting; }
		protected CatalogNameOverwriteHashtable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
		public CatalogNameUsage CatalogNameUsageSetting { get; set; }
	}

	/// <summary>Schema name overwrites: original schema name (or "*") to the name to use.</summary>
	[Serializable]
	public class SchemaNameOverwriteHashtable : Dictionary<string, string>
	{
		public SchemaNameOverwriteHashtable() { }
		protected SchemaNameOverwriteHashtable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
	}
}
