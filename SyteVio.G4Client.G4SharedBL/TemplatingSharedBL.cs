/*
 * Validates tag formulas such as AddDays(5) and evaluates them into text, checking them against
 * template tag definitions that are fetched per field type id and cached. ParseTags with a field
 * type first stores the user time zone and field type, then gets the cached tag collection.
 * ValidateTag then splits the formula, matches its function, checks each parameter and collects
 * the raw parameter texts in _paramValue. The private ParseTags finds the matching tag entity,
 * calls the public static method of this class named by its TagFunction through reflection, and
 * returns what that method left in _returnedTag. The tag functions read shared static state
 * (_fieldType, _isForFieldDefaultValue, UserTimeZone, UserData), so callers must set that state
 * before evaluating.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;
using System.Collections.ObjectModel;

namespace SyteVio.G4Client.G4SharedBL
{

	/// <summary>
	/// All fields are static and shared by every caller. A validate-then-evaluate sequence
	/// therefore depends on no other call changing _paramValue, _fieldType, _returnedTag or the
	/// user fields in between. Only the tag cache is guarded by locker.
	/// </summary>
	public static class TemplatingSharedBL
	{
		#region Class Variables
		/// <summary>
		/// Holds the trimmed input during validation. After a successful ValidateTag it is
		/// rewritten as the upper-cased function name with the parameter names, for example
		/// "addDays(5)" with a parameter named n becomes "ADDDAYS(n)".
		/// </summary>
		private static string _tag;
		/// <summary>
		/// Reset to null at the start of each validation and set to the matched entity only when
		/// validation succeeds.
		/// </summary>
		private static TemplateTagEntity _templateTag;
		/// <summary>
		/// Collects the comma-separated parameter names that ValidateTag uses to rebuild _tag.
		/// </summary>
		private static StringBuilder _tagSplitted;
		/// <summary>
		/// Raw parameter texts accepted by ValidateParameter, in formula order and quotes included.
		/// The single-validation ParseTags overload passes them as the reflection call arguments.
		/// </summary>
		private static Collection<object> _paramValue;
		/// <summary>
		/// One-based index of the last parameter that passed validation.
		/// </summary>
		private static int _paramSequence;
		/// <summary>
		/// The only output channel of the tag functions: each function writes here and the private
		/// ParseTags reads it right after the reflection call.
		/// </summary>
		private static string _returnedTag;
		private static object _inputParam;
		/// <summary>
		/// Used by the date functions for field types 9 and 2, which pass its StandardName to
		/// DateTimeHelper, so it must be set before those functions run.
		/// </summary>
		private static TimeZoneInfo _userTimeZone;
		/// <summary>
		/// Selects which branch each date function takes. When it is null, Today, Tomorrow and the
		/// AddDays, AddMonths and AddYears functions return "", while Now and the AddSeconds,
		/// AddMinutes and AddHours functions fall to their default branch.
		/// </summary>
		private static int? _fieldType;
		/// <summary>
		/// True only for the duration of the ParseTags overload that takes isForFieldDefaultValue.
		/// While true, date functions return SQL expression text instead of formatted dates.
		/// </summary>
		private static bool _isForFieldDefaultValue;

		/// <summary>
		/// Source for UserEmail, UserName, OrganizationName, WorkPhone and HomePhone. When it is
		/// null, each of them returns "".
		/// </summary>
		private static UserEntity _user;

		/// <summary>
		/// Source zone for the conversion that Now performs for field type 9.
		/// </summary>
		private static TimeZoneInfo _utcTimeZone = TimeZoneInfo.Utc;


        /// <summary>
        /// Cache of tag definitions keyed by field type id. Nothing here removes or refreshes
        /// entries, so each field type is fetched once for the lifetime of the static class, and
        /// every caller gets the same collection instance.
        /// </summary>
        private static Dictionary<int, EntityCollection<TemplateTagEntity>> _tagDictionary = new Dictionary<int, EntityCollection<TemplateTagEntity>>();

		#endregion Class Variables


		#region Class Properties

		/// <summary>
		/// After a successful ValidateTag this holds the normalized FUNCTION(paramNames) form, not
		/// the parameter values.
		/// </summary>
		public static string Tag
		{
			get
			{
				return _tag;
			}
			set
			{
				_tag = value;
			}
		}

		public static TemplateTagEntity TemplateTag
		{
			get
			{
				return _templateTag;
			}
			set
			{
				_templateTag = value;
			}
		}

		/// <summary>
		/// ValidateParameter adds to this property, so it must be non-null. ValidateTag replaces it
		/// with an empty collection before checking parameters.
		/// </summary>
		public static Collection<object> ParamValue
		{
			get
			{
				return _paramValue;
			}
			set
			{
				_paramValue = value;
			}
		}

		public static int ParamSequence
		{
			get
			{
				return _paramSequence;
			}
			set
			{
				_paramSequence = value;
			}
		}

		public static object InputParam
		{
			get
			{
				return _inputParam;
			}
			set
			{
				_inputParam = value;
			}
		}

		/// <summary>
		/// Read-only: only the tag functions set the backing field.
		/// </summary>
		public static string ReturnedTag
		{
			get
			{
				return _returnedTag;
			}
		}

        /// <summary>
        /// Must be assigned before evaluating the user-detail tags. Evaluation never sets it.
        /// </summary>
        public static UserEntity UserData
        {
        	get { return _user; }
        	set { _user = value; }
        }

        /// <summary>
        /// Needs a non-null value before date functions run for field types 9 and 2 (outside the
        /// SQL branch), because its StandardName is read. The time-zone ParseTags overload assigns
        /// it.
        /// </summary>
        public static TimeZoneInfo UserTimeZone
        {
            get { return _userTimeZone; }
            set { _userTimeZone = value; }
        }

		#endregion Class Properties


		#region Class Methods

        /// <summary>
        /// Returns the cached tag definitions for a field type, fetching them on the first request.
        /// The query joins TemplateTag to TemplateTagFieldType, filters on the field type id, and
        /// prefetches TemplateTagParam so that ValidateTag can count and index parameters without
        /// further queries.
        /// </summary>
        public static EntityCollection<TemplateTagEntity> FetchTemplateTagCollection(int fieldTypeId)
        {
            EntityCollection<TemplateTagEntity> collection;
            RelationPredicateBucket bucket;
            PrefetchPath2 prefetch;
            // The check, fetch and read all run inside the lock, so only one thread fetches a
            // missing field type.
            lock (locker)
            {
                if (!_tagDictionary.ContainsKey(fieldTypeId))
                {
                    collection = new EntityCollection<TemplateTagEntity>();
                    bucket = new RelationPredicateBucket();
                    // The join is what allows the filter on the next line to test a column of the
                    // link table.
                    bucket.Relations.Add(TemplateTagEntity.Relations.TemplateTagFieldTypeEntityUsingTemplateTagId);
                    bucket.PredicateExpression.Add(TemplateTagFieldTypeFields.FieldTypeId == fieldTypeId);
                    //create a prefetch path
                    prefetch = new PrefetchPath2((int)EntityType.TemplateTagEntity);
                    // Loads each tag's parameters together with the tags. ValidateTag reads
                    // TemplateTagParam[i] by position.
                    prefetch.Add(TemplateTagEntity.PrefetchPathTemplateTagParam);

                    collection = (EntityCollection<TemplateTagEntity>)DataManager.Instance.FetchEntityCollection(collection, bucket, null, prefetch);

                    // Stored inside the lock, so concurrent first requests for the same id cannot
                    // both add an entry, which would make Dictionary.Add throw.
                    _tagDictionary.Add(fieldTypeId, collection);
                }
                return _tagDictionary[fieldTypeId];
            }
        }

		/// <summary>
		/// Writes the shared _fieldType that the date functions branch on. Passing null clears it,
		/// so those functions take their no-type paths.
		/// </summary>
		public static int? SetFieldType(int? id)
		{
			_fieldType = null;
			if (id.HasValue)
			{
				_fieldType = id;
			}
			return _fieldType;
		}

        ///<param name = "tag">tag formula(ex: Concat("a","b"))</param>
        ///<param name = "fieldTypeID">FieldTypeID</param>
        ///<returns>True if the tag is valid.</returns>  
		public static bool ValidateTag(string tag, int fieldTypeID)
		{
			// Stores the field type for later evaluation. ValidateTag itself does not read it.
			SetFieldType(fieldTypeID);

            EntityCollection<TemplateTagEntity> templateTagEntityCollection = FetchTemplateTagCollection(fieldTypeID);

			return ValidateTag(tag, templateTagEntityCollection);
		}

        ///<param name = "tag">tag formula(ex: Concat("a","b"))</param>
        ///<param name = "templateTagEntityCollection">The collection of template tag entities to validate against.</param>
        ///<returns>True if the tag is valid.</returns>  
		public static bool ValidateTag(string tag, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
		{
			// Clears the results of any earlier validation, so failure leaves _templateTag null
			// and ParamValue empty or partly filled.
			_tag = "";
			_paramValue = new Collection<object>();
			_templateTag = null;
			int startPos;
			int endPos;
			string functionName;
			string parameters;
			string result;


			// A null or empty formula is invalid, and _tag stays "".
			if (string.IsNullOrEmpty(tag))
				return false;

			_tag = tag.Trim();
			_tagSplitted = new StringBuilder();

			// Only the first '(' and the first ')' are located. The ')' position is used only to
			// check that one exists.
			startPos = _tag.IndexOf('(');
			endPos = _tag.IndexOf(')');

			if (startPos < 0)
				return false;

			functionName = _tag.Substring(0, startPos).ToUpper();
			if (endPos < 0)
				return false;

			// Takes everything after the first '(' except the last character, because
			// functionName.Length equals startPos. Example: "AddDays(5)" has length 10 and
			// startPos 7, so Substring(8, 10-7-2) gives "5"; "Today()" gives "".
			parameters = _tag.Substring(startPos + 1, _tag.Length - functionName.Length - 2);

			// The lookup needs the upper-cased name computed above. A miss returns a fresh entity
			// whose ID is Guid.Empty.
			TemplateTagEntity templateTag = ValidateFunction(functionName, templateTagEntityCollection);
			if (templateTag.ID == Guid.Empty)
				return false;

			// The parameter count and order come from the prefetched TemplateTagParam collection.
			int totalParam = templateTag.TemplateTagParam.Count;

			// An empty argument list is valid only for functions that take no parameters, such as
			// "Today()".
			if (string.IsNullOrEmpty(parameters))
			{
				if (totalParam == 0) return true;
				return false;
			}

			// A plain comma split with no quote handling, so "\"a,b\"" becomes two parameters and
			// fails the count check for a one-parameter function.
			string[] splitedParam = parameters.Split(",".ToCharArray());

			// The argument count must equal the defined parameter count exactly, so optional
			// parameters are not accepted.
			if (splitedParam.Length != totalParam)
				return false;

			for (int i = 0; i < splitedParam.Length; i++)
			{
				TemplateTagParamEntity tagParam = templateTag.TemplateTagParam[i];
				// ValidateParameter throws for an invalid parameter, so a bad parameter surfaces
				// as an exception rather than a false return. Its return value is the parameter's
				// name.
				result = ValidateParameter(splitedParam[i], tagParam, functionName);
				if (string.IsNullOrEmpty(result))
					return false;

				splitedParam[i] = result;
				ParamSequence = i + 1;
				// Separates the names with commas but adds none after the last one, for example
				// "n" or "a,b".
				if (i < totalParam - 1)
					_tagSplitted.Append(splitedParam[i] + ",");
				else
					_tagSplitted.Append(splitedParam[i]);


			}


			_tag = functionName + "(" + _tagSplitted.ToString().TrimEnd() + ")";
			_templateTag = templateTag;

			return true;
		}
		/// <summary>
		/// Linear, case-insensitive lookup that compares the caller's name with each TagFunction in
		/// upper case. The caller must pass an already upper-cased name, and the first match in
		/// collection order wins.
		/// </summary>
		public static TemplateTagEntity ValidateFunction(string functionName, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
		{
			TemplateTagEntity templateTag = new TemplateTagEntity();
			if (templateTagEntityCollection != null && templateTagEntityCollection.Count > 0)
			{
				foreach (TemplateTagEntity tag in templateTagEntityCollection)
				{
					if (functionName.Equals(tag.TagFunction.ToUpper()))
					{
						templateTag = tag;
						break;
					}
				}

			}

			return templateTag;

		}

		/// <summary>
		/// Checks one raw parameter against its declared ParamType. When it is accepted, the raw
		/// text is added to ParamValue and the parameter name is returned. A whitespace-only
		/// parameter, an unknown type or a failed check leaves the result empty, which ends in an
		/// exception.
		/// </summary>
		private static string ValidateParameter(string parameter, TemplateTagParamEntity tagParam, string functionName)
		{
			string result = "";
			if (!string.IsNullOrEmpty(parameter.Trim()))
			{
				if (tagParam.ParamType.ToUpper() == "SYSTEM.DECIMAL")
				{
					int valDecimal;
					// A System.Decimal parameter must parse as an int (surrounding whitespace
					// allowed) or be the literal "n". For example "5" passes and "2.5" fails.
					if (int.TryParse(parameter, out valDecimal))
					{
						Console.WriteLine("number  - {0}", valDecimal);
						ParamValue.Add(parameter);
						result = tagParam.ParamName;
					}
					else
					{
						if (parameter == "n")
						{
							Console.WriteLine("number  - {0}", valDecimal);
							ParamValue.Add(parameter);
							result = tagParam.ParamName;
						}

					}

				}
				else if (tagParam.ParamType.ToUpper() == "SYSTEM.DATETIME")
				{
					DateTime start;
					// Parsed with the current culture's DateTime rules. The raw text, not the
					// parsed value, is what gets stored.
					if (DateTime.TryParse(parameter, out start))
					{
						Console.WriteLine("datetime  - {0}", start);
						ParamValue.Add(parameter);
						result = tagParam.ParamName;
					}
				}
				else if (tagParam.ParamType.ToUpper() == "SYSTEM.STRING")
				{
					// The first and last characters must both be double quotes, so "\"abc\""
					// passes but " \"abc\"" with a leading space fails. The quotes stay in the
					// stored value.
					if (parameter[0] == '"' && parameter[parameter.Length - 1] == '"')
					{
						Console.WriteLine("string  - {0}", parameter);
						ParamValue.Add(parameter);
						result = tagParam.ParamName;
					}
				}
				else if (tagParam.ParamType.ToUpper() == "SYSTEM.OBJECT")
				{
					if (parameter[0] == '"' && parameter[parameter.Length - 1] == '"')
					{
						ParamValue.Add(parameter);
						result = tagParam.ParamName;
						Console.WriteLine("Value  - {0}", parameter);
					}
				}
				else
				{
					Console.WriteLine(parameter);
				}
			}
			// Every failure path in this method reaches this throw, which is the only way it
			// reports an invalid parameter.
			if (string.IsNullOrEmpty(result))
				throw new System.Exception("TemplateErr_InvalidParam, Error number 0x47D3C2D4");

			return result;
		}


		/// <summary>
		/// Sets the time zone and field type, validates the formula (which fills _paramValue), then
		/// evaluates it with the collected values. It returns null for an invalid formula and lets
		/// a parameter exception propagate.
		/// </summary>
		public static string ParseTags(string tag, int fieldTypeId, TimeZoneInfo userTimeZone)
		{
			_userTimeZone = userTimeZone;

			SetFieldType(fieldTypeId);

            EntityCollection<TemplateTagEntity> templateTagEntityCollection = FetchTemplateTagCollection(fieldTypeId);

			if (ValidateTag(tag, templateTagEntityCollection))
			{
				// Passes the formula as the caller wrote it, not the normalized _tag.
				return ParseTags(tag, _paramValue, templateTagEntityCollection);
			}
			return null;
		}

        ///<param name = "tag">The original tag part of the value. If the value to the method is "Concat(#(Order),#Today())" then tag here is "Concat(#(Order),#Today())".</param>
        ///<param name = "value">The parameter values of the tag.</param>
        ///<param name = "collection">The collection of template tag entity which you use to parse the tags.</param>
        ///<param name = "id">The field/formula type id.</param>
        ///<returns>String object, which contain the parsed value from tags.</returns> 
		public static string ParseTags(string tag, Collection<object> value, EntityCollection<TemplateTagEntity> collection, int? id)
		{
 			// Skips validation, so the caller's values are used as the reflection arguments
 			// exactly as given.
 			SetFieldType(id);
			return ParseTags(tag, value, collection);
		}

        ///<param name = "tag">The original tag part of the value. If the value to the method is "Concat(#(Order),#Today())" then tag here is "Concat(#(Order),#Today())".</param>
        ///<param name = "value">The parameter values of the tag.</param>
        ///<param name = "collection">The collection of template tag entity which you use to parse the tags.</param>
        ///<param name = "id">The field/formula type id.</param>
        ///<param name = "isForFieldDefaultValue">Specifies whether this parsing is used for field's default value or not</param> 
        ///<returns>String object, which contain the parsed value from tags.</returns> 
		public static string ParseTags(string tag, Collection<object> value, EntityCollection<TemplateTagEntity> collection, int? id, bool isForFieldDefaultValue)
		{
 			SetFieldType(id);
            // Turns on the SQL-expression output of the date functions for this one evaluation.
            _isForFieldDefaultValue = isForFieldDefaultValue;
            try
            {
                return ParseTags(tag, value, collection);
            }
            finally
            {
                // Cleared in finally so that a throwing tag function cannot leave later
                // evaluations producing SQL text.
                _isForFieldDefaultValue = false;
            }
		}

		/// <summary>
		/// Parses the tag into its value.
		/// </summary>
		/// <param name="tag">The original tag part of the value. If the value to the method is "Concat(#(Order),#Today())" then tag here is 
		/// "Concat(#(Order),#Today())".</param>
		/// <param name="param">The parameter values of the tag.</param>
		/// <param name="templateTagEntityCollection">Collection of template tag entities that you used to parse the tag() </param>
		/// <returns>String Object, which contain the parsed tag.</returns>
        private static string ParseTags(string tag, Collection<object> param, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
		{
			// With no definitions, the formula comes back unchanged.
			if (templateTagEntityCollection != null && templateTagEntityCollection.Count > 0)
			{
				foreach (TemplateTagEntity templateTagEntity in templateTagEntityCollection)
				{
					bool isRegex = false;
					// For the listed stored tags the match is looser than exact equality. In these
					// patterns '(' opens a regex group, so "AddDays([0-9]*)" matches any formula
					// containing "AddDays" (ignoring case), for example "ADDDAYS(5)". "Text(.*)"
					// likewise matches any formula containing "Text".
					switch(templateTagEntity.Tag){
						case "AddDays(n)":
							if (Regex.IsMatch(tag, @"AddDays([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "AddHours(n)":
							if (Regex.IsMatch(tag, @"AddHours([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "AddMinutes(n)":
							if (Regex.IsMatch(tag, @"AddMinutes([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "AddMonths(n)":
							if (Regex.IsMatch(tag, @"AddMonths([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "AddSeconds(n)":
							if (Regex.IsMatch(tag, @"AddSeconds([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "AddYears(n)":
							if (Regex.IsMatch(tag, @"AddYears([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Text(obj)":
							if (Regex.IsMatch(tag, @"Text(.*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Len(str)":
							if (Regex.IsMatch(tag, @"Len(.*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Value(str)":
							if (Regex.IsMatch(tag, @"Value(.*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Contains(str)":
							if (Regex.IsMatch(tag, @"Contains(.*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Substitute(str)":
							if (Regex.IsMatch(tag, @"Substitute(.*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Right(n)":
							if (Regex.IsMatch(tag, @"Right([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
						case "Left(n)":
							if (Regex.IsMatch(tag, @"Left([0-9]*)", RegexOptions.IgnoreCase)){
								isRegex = true;
							}
							break;
					}
					
					// Other tags must equal the stored Tag text, ignoring case, so stored
					// "Today()" matches "today()". Definitions are tested in collection order, and
					// the first hit is evaluated.
					if (tag.ToUpper().Equals(templateTagEntity.Tag.ToUpper())|| isRegex)
					{
						string functionName = templateTagEntity.TagFunction;
						// Copies the values into the argument array. Reflection requires the
						// number and types of values to fit the target method's parameters, or
						// Invoke throws.
						object[] parameters = new object[param.Count];
						
						int i = 0;
						foreach (object o in param)
						{
							parameters[i] = o;
							i++;
						}

						Type thisType = typeof(TemplatingSharedBL);
						// Type.GetMethod(string) finds only public methods with that exact,
						// case-sensitive name. It throws AmbiguousMatchException for overloaded
						// names, so each tag function must have a single overload.
						System.Reflection.MethodInfo theMethod = thisType.GetMethod(functionName);

						// The target is null because every tag function is static.
						theMethod.Invoke(null, parameters);

						// The invoked method returns void, so its output is read from the shared
						// slot.
						string result = _returnedTag;

						return result;

					}
				}
			}
			// No definition matched, so the formula text is returned unchanged.
			return tag;
		}

        public static void Today()
        {
            // Passes _fieldType, but GetToday branches on the shared field directly.
            _returnedTag = GetToday(_fieldType);
        }

        /// <summary>
        /// Type 9 gives today's date in the user's time zone as a culture-formatted short date.
        /// Type 2 gives the same date, or the SQL expression when building a field default. Type 15
        /// throws, and any other or missing type gives "".
        /// </summary>
        public static string GetToday(int? fieldType)
        {
            if (_fieldType.HasValue)
            {
                switch (_fieldType.Value)
                {
                    case 9:
                        DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
                        return today.ToShortDateString();
                    case 2:
                        if (_isForFieldDefaultValue)
                        {
                            return "[dbo].[DateOnly](getdate())";
                        }
                        DateTime todayTemp = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
                        return todayTemp.ToShortDateString();
                    case 15:
                        throw new System.Exception("Tag Today() not supported by DateTime field, Error number 0x422A7A6C");
                }
            }
            return "";
        }

		public static void Tomorrow()
		{
			// Reset first, so a field type not handled below yields "".
			_returnedTag = "";
			if (_fieldType.HasValue)
			{
				switch (_fieldType.Value)
				{
					case 9:
						DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						// The date in the user's zone plus one day, with no time part.
						_returnedTag = today.AddDays(1).ToShortDateString();
						break;
					case 2:
                        if (_isForFieldDefaultValue)
                        {
                            _returnedTag = "DateAdd(day,1,[dbo].[DateOnly](getdate()))";
                        }
                        else
                        {
                            DateTime todayTemp = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
                            _returnedTag = todayTemp.AddDays(1).ToShortDateString();
                        }
						break;
					case 15:
						throw new System.Exception("Tag Tomorrow() not supported by DateTime field, Error number 0x4239BCAC");
				}
			}
		}

		/// <summary>
		/// Converts the argument to text and parses it as an int. A failed parse, a missing field
		/// type or a type other than 9, 2 or 15 yields "". Example: 3 with type 2 in default mode
		/// gives "DateAdd(day,3,[dbo].[DateOnly](getdate()))".
		/// </summary>
		public static void AddDays(object str)
		{
			_returnedTag = "";
			int value;
			if (int.TryParse(Convert.ToString(str), out value) && _fieldType.HasValue)
			{
				switch (_fieldType.Value)
				{
					case 9:
						DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						_returnedTag = today.AddDays(value).ToShortDateString();
						break;
					case 2:
                        if (_isForFieldDefaultValue)
						{
							_returnedTag = String.Format("DateAdd(day,{0},[dbo].[DateOnly](getdate()))",value);
						}
						else
						{
							DateTime todayTemp = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
							_returnedTag = todayTemp.AddDays(value).ToShortDateString();
						}
						break;
					case 15:
                        if (_isForFieldDefaultValue)
						{
							_returnedTag = String.Format("DateAdd(day,{0},getutcdate())",value);
						}
						else
						{
							// For type 15 the result keeps the time of day and is computed in UTC,
							// not in the user's zone.
							_returnedTag = DateTime.UtcNow.AddDays(value).ToString();
						}
						break;

				}
			}

		}

		/// <summary>
		/// Same structure as AddDays. DateTime.AddMonths clamps to the month's last day, so Jan 31
		/// plus 1 month gives Feb 28 or 29.
		/// </summary>
		public static void AddMonths(object str)
		{
			_returnedTag = "";
			int value;
			if (int.TryParse(Convert.ToString(str), out value) && _fieldType.HasValue)
			{
				switch (_fieldType.Value)
				{
					case 9:
						DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						// Date-only result in the user's time zone.
						_returnedTag = today.AddMonths(value).ToShortDateString();
						break;
					case 2:
                        if (_isForFieldDefaultValue)
						{
							_returnedTag = String.Format("DateAdd(month,{0},[dbo].[DateOnly](getdate()))",value);
						}
						else
						{
							DateTime todayTemp = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date; 
							_returnedTag = todayTemp.AddMonths(value).ToShortDateString();
						}
						break;
					case 15:
						if (_isForFieldDefaultValue)
						{
							_returnedTag = String.Format("DateAdd(month,{0},getutcdate())",value);
						}
						else
						{
							_returnedTag = DateTime.UtcNow.AddMonths(value).ToString();
						}
						break;
				}
			}

		}

		/// <summary>
		/// Same structure as AddDays, shifting by years. Feb 29 plus 1 year clamps to Feb 28.
		/// </summary>
		public static void AddYears(object str)
		{
			_returnedTag = "";
			int value;
			if (int.TryParse(Convert.ToString(str), out value) && _fieldType.HasValue)
			{
				switch (_fieldType.Value)
				{
					case 9:
						DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						_returnedTag = today.AddYears(value).ToShortDateString();
						break;
					case 2:
                        if (_isForFieldDefaultValue)
						{
							_returnedTag = String.Format("DateAdd(year,{0},[dbo].[DateOnly](getdate()))",value);
						}
						else
						{
							DateTime todayTemp = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
							_returnedTag = todayTemp.AddYears(value).ToShortDateString();
						}
						break;
					case 15:
                        if (_isForFieldDefaultValue)
						{
							_returnedTag = String.Format("DateAdd(year,{0},getutcdate())",value);
						}
						else
						{
							_returnedTag = DateTime.UtcNow.AddYears(value).ToString();
						}
						break;
				}
			}

		}
		/// <summary>
		/// Type 9 gives the current time converted from UTC to the user's zone, or server local
		/// time when no user zone is set. Every other value, including no field type, gives UTC
		/// time, or the SQL getutcdate() call when building a field default.
		/// </summary>
		public static void Now()
		{
			// With no field type set, the default case gives the UTC time.
			switch (_fieldType.GetValueOrDefault())
			{
				case 9:
					DateTime convertTime = DateTime.Now.ToUniversalTime();

					if (_utcTimeZone != null && UserTimeZone != null)
					{
						// The Kind is cleared before the explicit UTC-to-user conversion and set
						// to Local afterwards. This affects only the Kind, not the clock value.
						convertTime = DateTime.SpecifyKind(convertTime, DateTimeKind.Unspecified);
						convertTime = TimeZoneInfo.ConvertTime(convertTime, _utcTimeZone, UserTimeZone);
						convertTime = DateTime.SpecifyKind(convertTime, DateTimeKind.Local);
						_returnedTag = convertTime.ToString();
					}
					else
					{
						_returnedTag = DateTime.Now.ToString();
					}
					break;
                case 2:
                case 15:
				default:
                    if (_isForFieldDefaultValue)
                    {
                        _returnedTag = "getutcdate()";
                    }
                    else
                    {
                        _returnedTag = DateTime.Now.ToUniversalTime().ToString();
                    }
                    break;
			}

		}

		/// <summary>
		/// Unlike AddDays, this needs no field type: without one it takes the default branch. The
		/// argument is cast straight to string, and a null argument fails the parse and yields "".
		/// </summary>
		public static void AddSeconds(object str)
		{
			int value;
			if (int.TryParse((string)str, out value))
			{
				switch (_fieldType.GetValueOrDefault())
				{
					case 9:
						DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						// Seconds are added to midnight of the user's date and then only the date
						// is printed. For example, 90000 seconds (25 hours) shows tomorrow's date.
						_returnedTag = today.AddSeconds(value).ToShortDateString();
						break;
					default:
                        if (_isForFieldDefaultValue)
                        {
                            _returnedTag = String.Format("DateAdd(second,{0},getutcdate())",value);
                        }
                        else
                        {
						    _returnedTag = DateTime.UtcNow.AddSeconds(value).ToString();
                        }
						break;
				}
			}
			else
			{
				_returnedTag = "";
			}

		}

		/// <summary>
		/// Same structure as AddSeconds, shifting by minutes.
		/// </summary>
		public static void AddMinutes(object str)
		{
			int value;
			if (int.TryParse((string)str, out value))
			{
				switch (_fieldType.GetValueOrDefault())
				{
					case 9:
                        DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						// Only the date part survives, so 1500 minutes (25 hours) shows tomorrow's
						// date.
						_returnedTag = today.AddMinutes(value).ToShortDateString();
						break;
					default:
                        if (_isForFieldDefaultValue)
                        {
                            _returnedTag = String.Format("DateAdd(minute,{0},getutcdate())",value);
                        }
                        else
                        {
						    _returnedTag = DateTime.UtcNow.AddMinutes(value).ToString();
                        }
						break;
				}
			}
			else
			{
				_returnedTag = "";
			}
		}

		/// <summary>
		/// Same structure as AddSeconds, shifting by hours.
		/// </summary>
		public static void AddHours(object str)
		{
			int value;
			if (int.TryParse((string)str, out value))
			{
				switch (_fieldType.GetValueOrDefault())
				{
					case 9:
                        DateTime today = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, UserTimeZone.StandardName).Date;
						// Only the date part survives, so 30 hours added to midnight shows
						// tomorrow's date.
						_returnedTag = today.AddHours(value).ToShortDateString();
						break;
					default:
                        if (_isForFieldDefaultValue)
                        {
                            _returnedTag = String.Format("DateAdd(hour,{0},getutcdate())",value);
                        }
                        else
                        {
						    _returnedTag = DateTime.UtcNow.AddHours(value).ToString();
                        }
						break;
				}
			}
			else
			{
				_returnedTag = "";
			}
		}

        /// <summary>
        /// Counts characters after removing every double quote, so "\"abc\"" gives "3". A null or
        /// empty argument gives "0".
        /// </summary>
        public static void Len(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = CutQuotes(s);
                _returnedTag = s.Length.ToString();
            }
            else
            {
                _returnedTag = "0";
            }
        }

        public static void Left(int len)
        {
            _returnedTag = "";
        }

        public static void Right(int len)
        {
            _returnedTag = "";
        }


        public static void Substitute(string str)
        {
            _returnedTag = "";
        }

        public static void Contains(string str)
        {
            _returnedTag = "";
        }

        /// <summary>
        /// Branches on the runtime type's short name. A DateTime gives its long time string, and
        /// any other object gives its ToString with every double quote removed, so "\"abc\"" gives
        /// abc. Null gives "".
        /// </summary>
        public static void Text(object obj)
        {
           
            if (obj != null)
            {
                switch(obj.GetType().Name)
				{
					case "DateTime":
						DateTime dateTime = (DateTime)obj;
						_returnedTag = dateTime.ToLongTimeString();
						break;
					case "System.Date":
						DateTime dateTime1 = (DateTime)obj;
						_returnedTag = dateTime1.ToLongDateString();
						break;
					case "System.Integer":
					case "System.Percent":
					case "System.Currency":		
					case "String":
					default:
						_returnedTag = obj.ToString();
						if (!string.IsNullOrEmpty(_returnedTag))
						{
							_returnedTag = CutQuotes(_returnedTag);
						}
						break;

				}
            }            
            else
            {
                _returnedTag = "";
            }
        }
        
        /// <summary>
        /// Strips quotes and parses with the current culture. Decimal keeps the written scale, so
        /// "\"12.50\"" gives "12.50" where '.' is the decimal separator. Unparsable text gives "".
        /// </summary>
        public static void Value(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                str = CutQuotes(str);
            }
            decimal result;
            if (decimal.TryParse(str, out result))
            {
                _returnedTag = result.ToString();
            }
            else
            {
                _returnedTag = "";
            }
        }

        /// <summary>
        /// Removes every double quote, not just the outer pair, so "a\"b" becomes "ab".
        /// </summary>
        private static string CutQuotes(string str)
        {
            str = str.Replace("\"", "");            
            return str;
        }

        ///Delete Function will place NULL value into the Return parameter
        public static void Delete()
        {
            // The private ParseTags passes this null through as its result, whereas other
            // functions use "" for no value.
            _returnedTag = null ;
        }

		/// <summary>
		/// Returns the user's email, or "" when there is no user or no email.
		/// </summary>
		public static void UserEmail()
		{
			_returnedTag = "@";


			if (UserData == null)
			{
 				_returnedTag = "";
				return;
			}


			if (!string.IsNullOrEmpty(UserData.Email))
				_returnedTag = UserData.Email;
			else
				_returnedTag = "";

		}

        /// <summary>
        /// Returns the user's full name, or "" when there is no user or the name is empty.
        /// </summary>
        public static void UserName()
		{

			_returnedTag = "@";

			if (UserData == null)
			{
				_returnedTag = "";
				return;
			}

            if (!string.IsNullOrEmpty(UserData.FullName))
                _returnedTag = UserData.FullName;
            else
				_returnedTag = "";

			
		}

		/// <summary>
		/// Returns the user's Company value, or "" when there is no user or the value is empty.
		/// </summary>
		public static void OrganizationName()
		{
			_returnedTag = "@";

			if (UserData == null)
			{
				
				_returnedTag = "";
				return;

			}


			if (!string.IsNullOrEmpty(UserData.Company))
				_returnedTag = UserData.Company;
			else
				_returnedTag = "";

		}

		/// <summary>
		/// Returns the user's work phone, or "" when there is no user or no number.
		/// </summary>
		public static void WorkPhone()
		{

			_returnedTag = "@";


			if (UserData == null)
			{
				_returnedTag = "";
				return;

			}


			if (!string.IsNullOrEmpty(UserData.WorkPhone))
				_returnedTag = UserData.WorkPhone;
			else
				_returnedTag = "";
		}

		/// <summary>
		/// Returns the user's home phone, or "" when there is no user or no number.
		/// </summary>
		public static void HomePhone()
		{
			_returnedTag = "@";


			if (UserData == null)
			{

				_returnedTag = "";
				return;

			}


			if (!string.IsNullOrEmpty(UserData.HomePhone))
				_returnedTag = UserData.HomePhone;
			else
				_returnedTag = "";
		}

		/// <summary>
		/// Fetches and caches the definitions for the field type as a side effect. Returns true
		/// when at least one tag is defined for that type.
		/// </summary>
		public static bool HasTags(int fieldTypeId)
		{
			bool hasTag = false;

            EntityCollection<TemplateTagEntity> templateTagEntityCollection = FetchTemplateTagCollection(fieldTypeId);

			if (templateTagEntityCollection.Count > 0)
			{
				hasTag = true;
			}
			return hasTag;
		}

		#endregion

		/// <summary>
		/// Guards the check-fetch-add sequence on _tagDictionary. It is only used inside methods,
		/// so its position after the other static initializers has no effect.
		/// </summary>
		private  static object locker = new object();

	}
}
