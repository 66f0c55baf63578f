/*
 * Validates and evaluates template tags such as ADDDAYS(5), resolves {Object.Field} merge fields
 * against workflow records, and loads template, e-mail and SMTP settings plus a shared cache of
 * tag definitions. Tag work runs through per-thread static state. ValidateTag resets that state,
 * then checks a tag's function and arguments against the tag definitions and rewrites the tag with
 * parameter names. ParseTags stores the target field type and calls the matching public static
 * function by reflection; that function writes its output into a per-thread slot, which ParseTags
 * returns. Callers set InputParam first for the arithmetic and string functions.
 */
namespace SyteVio.G4Client.DBManager.Workflow
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Linq;
   using System.Text;
   using System.Web;
   using SyteVio.G4Client.DAL;
   using SyteVio.G4Client.DAL.DatabaseSpecific;
   using SyteVio.G4Client.DAL.EntityClasses;
   using SyteVio.G4Client.DAL.HelperClasses;
   using SyteVio.G4Client.G4Shared;
   using SD.LLBLGen.Pro.ORMSupportClasses;

   #region TVP Variables
   public static class TemplateValueProcess
   {
      /// <summary>
      /// ThreadStatic gives each thread its own copy of these fields, and none has an initializer,
      /// so on a new thread _paramValue is null and _paramSequence is 0 until ValidateTag or a
      /// setter assigns them.
      /// </summary>
      [ThreadStatic]
      private static string _tag;
      [ThreadStatic]
      private static TemplateTagEntity _templateTag;
      /// <summary>
      /// Typed argument values collected in order by ValidateParameter; ValidateTag replaces it
      /// with a new empty collection on every call, so it must run before ValidateParameter adds to
      /// it.
      /// </summary>
      [ThreadStatic]
      private static Collection<object> _paramValue;
      [ThreadStatic]
      private static int _paramSequence;
      /// <summary>
      /// Output slot of the tag functions: each function writes here and ParseTags returns it, so a
      /// function that leaves it untouched hands back whatever the last call on this thread
      /// produced.
      /// </summary>
      [ThreadStatic]
      private static string _returnedTag;
      /// <summary>
      /// Operand for AddValue, SubtractValue, MultiplyValue, DivideValue, Left, Right and Contains,
      /// set through InputParam before ParseTags runs.
      /// </summary>
      [ThreadStatic]
      private static object _inputParam;
      /// <summary>
      /// Set by ParseTags before the reflective call; the date functions switch on it to choose
      /// their output format, and for an unlisted type they return an empty string.
      /// </summary>
      [ThreadStatic]
      private static CustFieldType _fieldType;

      public static string Tag
      {
         get { return _tag; }
         set { _tag = value; }
      }

      public static TemplateTagEntity TemplateTag
      {
         get { return _templateTag; }
         set { _templateTag = value; }
      }

      public static Collection<object> ParamValue
      {
         get { return _paramValue; }
         set { _paramValue = value; }
      }

      public static int ParamSequence
      {
         get { return _paramSequence; }
         set { _paramSequence = value; }
      }

      public static object InputParam
      {
         get { return _inputParam; }
         set { _inputParam = value; }
      }

      /// <summary>
      /// Finds the first definition whose upper-cased TagFunction equals functionName, which the
      /// caller has already upper-cased, so the match ignores case. With no match it returns a new
      /// entity, and ValidateTag treats an empty ID on it as not found.
      /// </summary>
      private static TemplateTagEntity ValidateFunction(string functionName, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
      {
         var templateTagEntity = new TemplateTagEntity();

         if (templateTagEntityCollection != null && templateTagEntityCollection.Count > 0)
         {
            foreach (var t in templateTagEntityCollection)
            {
               if (functionName.Equals(t.TagFunction.ToUpper()))
               {
                  templateTagEntity = t;
                  break;
               }
            }
         }

         return templateTagEntity;
      }

      /// <summary>
      /// Checks one argument against its declared type, compared case-insensitively, and on success
      /// appends the parsed value to ParamValue and returns the parameter's name. It returns an
      /// empty string for whitespace-only input, an unknown type or a failed check, and ValidateTag
      /// treats that as a type mismatch.
      /// </summary>
      private static string ValidateParameter(string parameter, TemplateTagParamEntity tagParam)
      {
         string result = "";

         if (parameter.Trim() != "")
         {
            if (tagParam.ParamType.ToUpper() == "SYSTEM.DECIMAL")
            {
               int d;
               // Only integer text is accepted here, and it is stored as an int. Arguments arrive
               // untrimmed from the comma split, but int.TryParse allows surrounding spaces, so "
               // 5" still parses.
               if (int.TryParse(parameter, out d))
               {
                  Console.WriteLine("number  - {0}", d);
                  ParamValue.Add(d);
                  result = tagParam.ParamName;
               }
            }
            else if (tagParam.ParamType.ToUpper() == "SYSTEM.DATETIME")
            {
               DateTime t;
               if (DateTime.TryParse(parameter, out t))
               {
                  Console.WriteLine("datetime  - {0}", t);
                  ParamValue.Add(t);
                  result = tagParam.ParamName;
               }
            }
            else if (tagParam.ParamType.ToUpper() == "SYSTEM.STRING")
            {
               // String and object arguments must start and end with a double quote and are stored
               // with the quotes kept. A leading space from the comma split, as in ' "x"', fails
               // this check.
               if (parameter[0] == '\"' && parameter[parameter.Length - 1] == '\"')
               {
                  Console.WriteLine("string  - {0}", parameter);
                  ParamValue.Add(parameter);
                  result = tagParam.ParamName;
               }
            }
            else if (tagParam.ParamType.ToUpper() == "SYSTEM.OBJECT")
            {
               if (parameter[0] == '\"' && parameter[parameter.Length - 1] == '\"')
               {
                  Console.WriteLine("string  - {0}", parameter);
                  ParamValue.Add(parameter);
                  result = tagParam.ParamName;
               }
            }

            Console.WriteLine(parameter);
         }

         return result;
      }

      /// <summary>
      /// Returns false for unclosed brackets, an unknown function, a wrong argument count or a type
      /// mismatch. It returns true for an empty tag, a tag without '(', or valid arguments; only
      /// the last case sets TemplateTag and rewrites Tag as FUNCTION(name1,name2).
      /// </summary>
      public static bool ValidateTag(string tag, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
      {
         // Reset before any early return, so a failed or empty tag never leaves the previous tag's
         // values visible on this thread.
         _tag = "";
         _paramValue = new Collection<object>();
         _templateTag = null;

         if (string.IsNullOrEmpty(tag))
         {
            // Blank tag for Default value
            return true;
         }

         _tag = tag.Trim();
         StringBuilder sb = new StringBuilder();
         int firstIndex = _tag.IndexOf('(');
         int lastIndex = _tag.IndexOf(')');

         // Text without '(' is a plain value, so it passes with Tag holding the trimmed text and
         // TemplateTag left null.
         if (firstIndex < 0)
         {
            // Tag Function not found
            return true;
         }

         string tagFunction = _tag.Substring(0, firstIndex).ToUpper();

         if (lastIndex < 0)
         {
            // Tag Function i.e. brackets are not closed
            return false;
         }

         // Takes the text from just after '(' up to the last character, assuming ')' ends the tag.
         // For "ADDDAYS(5)", length 10, firstIndex 7, the function is 7 long and Substring(8, 10 -
         // 7 - 2 = 1) gives "5".
         string parameter = _tag.Substring(firstIndex + 1, _tag.Length - tagFunction.Length - 2);

         // Validate tag function
         var templateTag = ValidateFunction(tagFunction, templateTagEntityCollection);

         if (templateTag.ID == Guid.Empty)
         {
            // Tag function not found in db
            return false;
         }

         // Validate parameter
         int totalParmsRequired = templateTag.TemplateTagParam.Count;

         // Empty brackets are valid only for a function defined with no parameters, such as
         // TODAY().
         if (string.IsNullOrEmpty(parameter))
         {
            if (totalParmsRequired == 0)
            {
               return true;
            }

            return false;
         }

         // Splitting on every comma means a quoted string argument cannot itself contain a comma
         // without changing the count.
         string[] parameters = parameter.Split(',');

         if (parameters.Length != totalParmsRequired)
         {
            // Count of parameters passed does not match with the count required
            return false;
         }

         for (int count = 0; count < parameters.Length; count++)
         {
            var templateTagParam = templateTag.TemplateTagParam[count];
            string result = ValidateParameter(parameters[count], templateTagParam);

            if (string.IsNullOrEmpty(result))
            {
               // mismatch in datatype of parameter
               return false;
            }

            // Each value is replaced by its parameter name to build the normalized tag, and
            // ParamSequence ends as the number of arguments checked.
            parameters[count] = result;
            ParamSequence = count + 1;

            // build param string
            if (count < totalParmsRequired - 1)
            {
               sb.Append(parameters[count] + ",");
            }
            else
            {
               sb.Append(parameters[count]);
            }
         }

         _tag = tagFunction + '(' + sb.ToString().TrimEnd() + ')';
         _templateTag = templateTag;
         return true;
      }

      /// <summary>
      /// Looks for a definition whose Tag matches case-insensitively and runs it; unmatched text
      /// comes back unchanged. The definition's TagFunction must name a public static method of
      /// this class, and param must hold that method's arguments in order and with matching types,
      /// because Invoke passes them as given.
      /// </summary>
      public static string ParseTags(string tag, Collection<object> param, EntityCollection<TemplateTagEntity> templateTagEntityCollection, CustFieldType fieldType)
      {
         _fieldType = fieldType;

         if (templateTagEntityCollection != null && templateTagEntityCollection.Count > 0)
         {
            foreach (var t in templateTagEntityCollection)
            {
               if (tag.ToUpper().Equals(t.Tag.ToUpper()))
               {
                  string functionName = t.TagFunction;
                  // Copies the collection into the object array that MethodBase.Invoke expects.
                  object[] objParam = new Object[param.Count];
                  int i = 0;

                  foreach (object obj in param)
                  {
                     objParam[i] = obj;
                     i++;
                  }

                  // The null target works because every tag function is static; the result comes
                  // through _returnedTag, not the return value of Invoke.
                  typeof (TemplateValueProcess).GetMethod(functionName).Invoke(null, objParam);
                  return _returnedTag;
               }
            }
         }

         return tag;
      }
      #endregion

      #region "Merge Fields"
      /// <summary>
      /// Parses the merge field.
      /// </summary>
      /// <param name="mergeFieldTag">The merge field tag.</param>
      /// <param name="triggerObjectId">The trigger object id.</param>
      /// <param name="triggerObjectData">The trigger object data.</param>
      /// <param name="mergeValues">The merge values.</param>
      /// <param name="isMasterDetailOrLookup"> if set to <c>true</c> [is master detail or lookup].</param>
      /// <returns></returns>
      public static object ParseMergeField(string mergeFieldTag, Guid triggerObjectId, CommonEntityBase triggerObjectData, Dictionary<Guid, Guid> mergeValues, bool isMasterDetailOrLookup)
      {
         Guid parentObjectID = Guid.Empty;
         // Same parsing with the parent object id discarded.
         return ParseMergeField(mergeFieldTag, triggerObjectId, triggerObjectData, mergeValues, isMasterDetailOrLookup, out parentObjectID);
      }

      /// <summary>
      /// Parses the merge field.
      /// </summary>
      /// <param name="mergeFieldTag">The merge field tag.</param>
      /// <param name="triggerObjectId">The trigger object id.</param>
      /// <param name="triggerObjectData">The trigger object data.</param>
      /// <param name="mergeValues">The merge values.</param>
      /// <param name="isMasterDetailOrLookup"> if set to <c>true</c> [is master detail or lookup].</param>
      /// <param name="parentObjectID">The parent object ID.</param>
      /// <returns></returns>
      public static object ParseMergeField(string mergeFieldTag, Guid triggerObjectId, CommonEntityBase triggerObjectData, Dictionary<Guid, Guid> mergeValues, bool isMasterDetailOrLookup, out Guid parentObjectID)
      {
         //default will be Guid.empty
         parentObjectID = Guid.Empty;
         // returns merge value for first object in field tag or returns original tag
         Guid objectId = Guid.Empty;
         IFieldEntity field = new LightField();
         //if the field is of the type OwnerUser then Find the ObjectId field as well
         IFieldEntity objIDFieldForOwnerUser = null;

         if(string.IsNullOrEmpty(mergeFieldTag))
         {
            return null;
         }

         var fieldTag = mergeFieldTag.Trim();

         // Requires exactly one '{' and one '}', in that order. For "{Trigger.Name}", firstIndex
         // is 0 and lastIndex 13, no further '{' or '}' exists, and the inner text "Trigger.Name"
         // splits into the object and field parts. Text outside the braces is allowed and ignored.
         int firstIndex = fieldTag.IndexOf('{');
         int lastIndex = fieldTag.IndexOf('}');
         
         if(firstIndex < 0 || lastIndex < 0)
         {
            return null;
         }

         if(lastIndex < firstIndex)
         {
            return null;
         }

         // This search starts at firstIndex + 1, so finding a '{' means a second opening brace.
         string remainingTagNotation = fieldTag.Substring(firstIndex + 1, fieldTag.Length - firstIndex - 1);

         if (remainingTagNotation.IndexOf('{') >= 0)
         {
            return null;
         }

         remainingTagNotation = fieldTag.Substring(lastIndex + 1, fieldTag.Length - lastIndex - 1);

         if (remainingTagNotation.IndexOf('}') >= 0)
         {
            return null;
         }

         string fullMergeFieldTag = fieldTag.Substring(firstIndex + 1, lastIndex - firstIndex - 1);
         string[] objects = fullMergeFieldTag.Split('.');

         // Only the two-part form Object.Field is accepted, so "{A}" and "{A.B.C}" both return
         // null.
         if(objects.Length <= 1 || objects.Length > 2)
         {
            return null;
         }

         string objName = "";

         for(int count = 0; count < objects.Length; count++)
         {
            if(string.IsNullOrEmpty(objects[count]))
            {
               return null;
            }

            if(count == 0)
            {
               // first object - master object
               objName = objects[count];

               // TRIGGER, in any case, refers to the record that fired the workflow; any other
               // name is looked up as a table name, and an empty object ID ends parsing with null.
               if(objName.ToUpper() == "TRIGGER")
               {
                  objectId = triggerObjectId;
               }
               else
               {
                  objectId = WorkFlowDBService.GetObjectEntityByTableName(objName).ID;
               }

               if(objectId == Guid.Empty)
               {
                  return null;
               }
            }
            else if(count == objects.Length - 1)
            {
               // second object - actual field
               // If fieldName = record the primary key is taken
               string fieldName = objects[count];
               // For RECORD no field is looked up, so field keeps its initial LightField, and the
               // ID check in the trigger branch below decides whether the primary key is returned.
               if (fieldName.ToUpper() != "RECORD")
               {
                  var fields = WorkFlowDBService.GetObjectFields(objectId);
                  field = fields.FirstOrDefault(f => f.CodeName == fieldName);
                  if (field == null)
                  {
                     return null;
                  }
                  //Only Interested for the owner user
                  if (field.FieldTypeID == 39)
                  {
                     // For field type 39 the companion field is found by name suffix; a field
                     // "Owner" pairs with "Owner_ObjectID". It supplies parentObjectID below.
                     objIDFieldForOwnerUser = fields.FirstOrDefault(f => f.CodeName == fieldName + "_ObjectID");
                  }
               }
            }
         }

         // A null mergeValues also sends non-trigger objects down this branch, so their values are
         // read from triggerObjectData as well.
         if(objName.ToUpper() == "TRIGGER" || mergeValues == null)
         {
            // merge value from trigger object
            if(field.ID == Guid.Empty)
            {
               return triggerObjectData.Fields.PrimaryKeyFields[0].CurrentValue;
            }
            else if (field.FieldTypeID == 39 && objIDFieldForOwnerUser != null)
            {
               // parentObjectID is only set in this branch; the non-trigger branch leaves it at
               // Guid.Empty.
               parentObjectID = (Guid) GetFieldCurrentValue(objIDFieldForOwnerUser, triggerObjectData, !isMasterDetailOrLookup);
            }
            else
            {
               parentObjectID = field.Object_ID;
            }
            // Master-detail or lookup callers get raw values, and the rest get display text where
            // GetFieldCurrentValue converts.
            return GetFieldCurrentValue(field, triggerObjectData, !isMasterDetailOrLookup);
         }
         else
         {
            var objID = Guid.Empty;

            // The key is the object the field belongs to, and the value is the record id to load.
            // With no matching key, objID stays Guid.Empty and GetAppObject is called with it.
            foreach (var d in mergeValues)
            {
               if(d.Key == field.Object_ID)
               {
                  objID = d.Value;
                  break;
               }
            }

            if(isMasterDetailOrLookup)
            {
               // The first field of the loaded record is returned as a Guid, and the requested
               // field is ignored.
               return (Guid)WorkFlowDBService.GetAppObject(objName, objID).Fields[0].CurrentValue;
            }
            else
            {
               if(field.ID != Guid.Empty)
               {
                  return WorkFlowDBService.GetAppObject(objName, objID).Fields[field.CodeName].CurrentValue;
               }
            }
         }

         return null;
      }

      /// <summary>
      /// Resolves the field part of a merge tag on the trigger record and returns that field's Guid
      /// value. Unlike ParseMergeField, no shape checks are done, so the tag must already hold '{'
      /// before '}', and the named field's value must be a Guid.
      /// </summary>
      public static Guid ParseOwnerMergeFieldForEmailAction(string mergeFieldTag, Guid triggerObjectId, CommonEntityBase triggerObjectData)
      {
         Guid objectId = Guid.Empty;
         IFieldEntity field = new FieldEntity();

         var fieldTag = mergeFieldTag.Trim();
         int firstIndex = fieldTag.IndexOf('{');
         int lastIndex = fieldTag.IndexOf('}');
         string fullMergeFieldTag = fieldTag.Substring(firstIndex + 1, lastIndex - firstIndex - 1);
         string[] objects = fullMergeFieldTag.Split('.');

         for (int count = 0; count < objects.Length; count++)
         {
            // The object part is never read; fields are always looked up on triggerObjectId.
            if (count == 0)
            {
               //Trigger object
               objectId = triggerObjectId;
            }
            else
            {
               // second object - actual field
               if (count == objects.Length - 1)
               {
                  string fieldName = objects[count];
                  var fields = WorkFlowDBService.GetObjectFields(objectId);
                  field = fields.FirstOrDefault(f => f.CodeName == fieldName);
                  if (field == null)
                  {
                     return Guid.Empty;
                  }
               }
            }
         }

         // With a single-part tag no field lookup happens, so field keeps its initial FieldEntity
         // and this ID check chooses between the record's "ID" field and the named field.
         if (field.ID == Guid.Empty)
         {
            return (Guid)triggerObjectData.Fields["ID"].CurrentValue;
         }
         else
         {
            return (Guid)triggerObjectData.Fields[field.CodeName].CurrentValue;
         }
      }

      /// <summary>
      /// Reads field.CodeName from the record and shapes the value by field type. A null value
      /// gives an empty string for types 2, 12, 15, 34, 35, and for 18 and 19 when returnAsString
      /// is set. Guid-valued types are resolved to display text through IdToName only when
      /// returnAsString is true.
      /// </summary>
      private static object GetFieldCurrentValue(IFieldEntity field, CommonEntityBase triggerObjectData, bool returnAsString)
      {
         Guid? fieldValue = null;

         switch (field.FieldTypeID)
         {
            case 2:
               {
                  var dateTime = triggerObjectData.Fields[field.CodeName].CurrentValue;

                  if (dateTime == null)
                  {
                     return string.Empty;
                  }

                  // Only these two audit dates are converted to local time before formatting;
                  // other type-2 dates are formatted as stored.
                  if (field.CodeName == "CreatedDate" || field.CodeName == "ModifiedDate")
                  {
                     var dt = UtcToLocal.Convert((DateTime) dateTime);
                     return ((DateTime) dt).ToShortDateString();
                  }

                  return ((DateTime)dateTime).ToShortDateString();
               }

            case 12:
               {
                  string memos = triggerObjectData.Fields[field.CodeName].CurrentValue as String;

                  if (memos == null)
                  {
                     return string.Empty;
                  }

                  if (!string.IsNullOrEmpty(memos))
                  {
                     // Strips that exact marker sequence from memo text before returning it.
                     memos = memos.Replace("&#g4;&#4g;", "");
                  }

                  return memos;
               }

            case 15:
               {
                  var dateTimeValue = triggerObjectData.Fields[field.CodeName].CurrentValue;

                  if (dateTimeValue == null)
                  {
                     return string.Empty;
                  }

                  // Type 15 converts to local time and returns a DateTime, not a string, unlike
                  // type 2.
                  object localDateTime = UtcToLocal.Convert((DateTime) dateTimeValue);

                  if (localDateTime == null)
                  {
                     return string.Empty;
                  }

                  return (DateTime) localDateTime;
               }

            case 34:
               {
                  var values = triggerObjectData.Fields[field.CodeName].CurrentValue;
                  if (values is System.Guid)
                  {
                     fieldValue = (Guid) triggerObjectData.Fields[field.CodeName].CurrentValue;

                     if (returnAsString == false)
                     {
                        return fieldValue;
                     }
                     // The record's first field is passed as the owning record id for the address
                     // lookup.
                     return IdToName.GetAddressEntity(field as IFieldEntity, fieldValue, (System.Guid)triggerObjectData.Fields[0].CurrentValue);
                  }
                  return String.Empty;
               }

            case 35:
               {
                  var values = triggerObjectData.Fields[field.CodeName].CurrentValue;
                  if (values is System.Guid)
                  {
                     fieldValue = (Guid) triggerObjectData.Fields[field.CodeName].CurrentValue;

                     if (returnAsString == false)
                     {
                        return fieldValue;
                     }

                     var str = IdToName.GetOwnerValue(field as IFieldEntity, fieldValue);
                     return str;
                  }
                  return String.Empty;
               }
            case 18: // MasterDetail
            case 19: // LookUp
               {
                  var val = triggerObjectData.Fields[field.CodeName].CurrentValue;

                  if (val is System.Guid)
                  {
                     fieldValue = (Guid) triggerObjectData.Fields[field.CodeName].CurrentValue;

                     if (returnAsString == false)
                     {
                        return fieldValue;
                     }

                     var str = IdToName.GetLookUpValue(field as IFieldEntity, fieldValue);
                     return str;
                  }
                  // A non-Guid lookup value is passed through raw for callers that asked for raw
                  // values.
                  if (returnAsString == false)
                  {
                     return triggerObjectData.Fields[field.CodeName].CurrentValue;
                  }
                  return String.Empty;
               }
            default:
               // Types not listed return the stored value unconverted.
               return triggerObjectData.Fields[field.CodeName].CurrentValue;
         }
      }
      #endregion

      /// <summary>
      /// The user-local date comes from GetTodayBasedOnUserTime. Date gives the short date text,
      /// DateTime gives that midnight in full ToString form, and the twelve-hour type gives an
      /// empty string.
      /// </summary>
      public static void Today()
      {
         _returnedTag = "";
         switch (_fieldType)
         {
            case CustFieldType.Date:
               {
                  var dt = GetTodayBasedOnUserTime();
                  _returnedTag = dt.ToShortDateString();
               }
               break;
            case CustFieldType.DateTime:
               {
                  _returnedTag = DateTime.Today.ToShortDateString();
                  _returnedTag = GetTodayBasedOnUserTime().ToString();
               }
               break;
            case CustFieldType.DateTimeTwelveHour:
               _returnedTag = "";
               break;
         }
      }

      /// <summary>
      /// Converts the current UTC time to local time with UtcToLocal, then truncates it to
      /// midnight, so all date functions built on it start from the local day.
      /// </summary>
      private static DateTime GetTodayBasedOnUserTime()
      {
         return UtcToLocal.Convert(DateTime.UtcNow).Date;
      }

      /// <summary>
      /// All three handled field types yield only the short date of tomorrow in local time.
      /// </summary>
      public static void Tomorrow()
      {
         _returnedTag = "";
         switch (_fieldType)
         {
            case CustFieldType.Date:
               {
                  var d = GetTodayBasedOnUserTime().AddDays(1).Date;
                  _returnedTag = d.ToShortDateString();
               }
               break;
            case CustFieldType.DateTime:
               {
                  var d = GetTodayBasedOnUserTime().AddDays(1);
                  _returnedTag = d.ToShortDateString();
               }
               break;
            case CustFieldType.DateTimeTwelveHour:
               _returnedTag = GetTodayBasedOnUserTime().AddDays(1).ToShortDateString();
               break;
         }
      }

      /// <summary>
      /// str is converted to text and parsed as an int, so 5 and "5" both work, while "abc" or null
      /// leave an empty string. For example, with a local date of Jan 30 and days = 3, Date gives
      /// the short text for Feb 2.
      /// </summary>
      public static void AddDays(object str)
      {
         _returnedTag = "";
         int days;
         if (int.TryParse(Convert.ToString(str), out days))
         {
            switch (_fieldType)
            {
               case CustFieldType.Date:
                  {
                     var d = GetTodayBasedOnUserTime().AddDays(days).Date;
                     _returnedTag = d.ToShortDateString();
                  }
                  break;
               case CustFieldType.DateTime:
                  {
                     var d = (GetTodayBasedOnUserTime()).AddDays(days);
                     _returnedTag = d.ToString();
                  }
                  break;
               case CustFieldType.DateTimeTwelveHour:
                  // The twelve-hour type offsets the current UTC instant instead of local
                  // midnight, so the result keeps the time of day.
                  var d1 = DateTime.Now.ToUniversalTime().AddDays(days);
                  _returnedTag = d1.ToUniversalTime().ToString();
                  break;
            }
         }
      }

      /// <summary>
      /// Same pattern as AddDays with AddMonths; DateTime.AddMonths clamps to the month's last day,
      /// so Jan 31 plus 1 gives Feb 28 or 29.
      /// </summary>
      public static void AddMonths(object str)
      {
         _returnedTag = "";
         int months;
         if (int.TryParse(Convert.ToString(str), out months))
         {
            switch (_fieldType)
            {
               case CustFieldType.Date:
                  {
                     var d = GetTodayBasedOnUserTime().AddMonths(months).Date;
                     _returnedTag = d.ToShortDateString();
                  }
                  break;
               case CustFieldType.DateTime:
                  {
                     var d = GetTodayBasedOnUserTime().AddMonths(months);
                     _returnedTag = d.ToString();
                  }
                  break;
               case CustFieldType.DateTimeTwelveHour:
                  var d1 = DateTime.Now.ToUniversalTime().AddMonths(months);
                  _returnedTag = d1.ToUniversalTime().ToString();
                  break;
            }
         }
      }

      /// <summary>
      /// Same pattern as AddDays with AddYears; Feb 29 plus 1 year becomes Feb 28.
      /// </summary>
      public static void AddYears(object str)
      {
         _returnedTag = "";
         int years;
         if (int.TryParse(Convert.ToString(str), out years))
         {
            switch (_fieldType)
            {
               case CustFieldType.Date:
                  {
                     var d = GetTodayBasedOnUserTime().AddYears(years).Date;
                     _returnedTag = d.ToShortDateString();
                  }
                  break;
               case CustFieldType.DateTime:
                  {
                     var d = GetTodayBasedOnUserTime().AddYears(years);
                     _returnedTag = d.ToString();
                  }
                  break;
               case CustFieldType.DateTimeTwelveHour:
                  var d1 = DateTime.Now.ToUniversalTime().AddYears(years);
                  _returnedTag = d1.ToUniversalTime().ToString();
                  break;
            }
         }
      }

      /// <summary>
      /// The current instant is in UTC, formatted with the default ToString.
      /// </summary>
      public static void Now()
      {
         _returnedTag = DateTime.Now.ToUniversalTime().ToString();
      }

      public static void AddSeconds(int param)
      {
         _returnedTag = DateTime.Now.ToUniversalTime().AddSeconds(param).ToString();
      }

      public static void AddMinutes(int param)
      {
         _returnedTag = DateTime.Now.ToUniversalTime().AddMinutes(param).ToString();
      }

      /// <summary>
      /// InputParam must be null or a boxed decimal, because unboxing to decimal requires that
      /// exact type. With InputParam 10m and param 3 the result is "13"; with null it is "3".
      /// </summary>
      public static void AddValue(int param)
      {
         decimal val = new decimal(0);

         if (InputParam != null)
         {
            val = (decimal)InputParam;
         }

         _returnedTag = (val + param).ToString();
      }

      public static void SubtractValue(int param)
      {
         decimal val = new decimal(0);

         if (InputParam != null)
         {
            val = (decimal)InputParam;
         }

         _returnedTag = (val - param).ToString();
      }

      public static void MultiplyValue(int param)
      {
         decimal val = new decimal(0);

         if (InputParam != null)
         {
            val = (decimal)InputParam;
         }

         _returnedTag = (val * param).ToString();
      }

      public static void DivideValue(int param)
      {
         // As in the other arithmetic functions, a null InputParam is treated as 0 here.
         // Division by 0 gives "0".
         var val = InputParam != null ? (decimal)InputParam : new decimal(0);

         if (param != 0)
         {
            _returnedTag = (val / param).ToString();
         }
         else
         {
            _returnedTag = 0.ToString();
         }
      }

      /// <summary>
      /// Both branches compute the same UTC-based value, so the field type does not change the
      /// result.
      /// </summary>
      public static void AddHours(int param)
      {
         _returnedTag = "";
         switch (_fieldType)
         {
            case CustFieldType.Date:
               {
                  var d = DateTime.Now.ToUniversalTime().AddHours(param);
                  _returnedTag = d.ToString();
               }
               break;
            default:
               _returnedTag = DateTime.Now.ToUniversalTime().AddHours(param).ToString();
               break;

         }
      }

      /// <summary>
      /// len is capped at the string length, so Left(10) on "ABC" gives "ABC"; an empty or
      /// non-string InputParam gives an empty string. len must not be negative, because Substring
      /// rejects that.
      /// </summary>
      public static void Left(int len)
      {
         string val = _inputParam as string;

         if (!string.IsNullOrEmpty(val))
         {
            if(len > val.Length)
            {
               len = val.Length;
            }

            _returnedTag = val.Substring(0, len);
         }
         else
         {
            _returnedTag = "";
         }
      }

      public static void Right(int len)
      {
         string val = _inputParam as string;

         if (!string.IsNullOrEmpty(val))
         {
            if(len > val.Length)
            {
               len = val.Length;
            }

            // Takes the last len characters: "ABCDE" with len 2 gives Substring(3, 2), which is
            // "DE".
            _returnedTag = val.Substring(val.Length - len, len);
         }
         else
         {
            _returnedTag = "";
         }
      }

      /// <summary>
      /// Returns the argument as given; a validated string argument still carries its surrounding
      /// quotes.
      /// </summary>
      public static void Substitute(string str)
      {
         _returnedTag = str;
      }

      /// <summary>
      /// Writes the text "true" or "false". A non-null InputParam must be a string, because the as
      /// cast yields null for any other type. The match is ordinal and case-sensitive.
      /// </summary>
      public static void Contains(string str)
      {
         if (_inputParam == null)
         {
            _returnedTag = "false";
         }
         else
         {
            _returnedTag = (_inputParam as string).Contains(str) ? "true" : "false";
         }
      }

      /// <summary>
      /// obj must not be null; its ToString text becomes the result.
      /// </summary>
      public static void Text(object obj)
      {
         _returnedTag = obj.ToString();
      }

      /// <summary>
      /// Removes every double quote, so the quoted argument "abc" becomes abc.
      /// </summary>
      public static void Value(string str)
      {
         _returnedTag = str.Replace("\"", "");
      }

      /// <summary>
      /// Makes ParseTags return null instead of text.
      /// </summary>
      public static void Delete()
      {
         _returnedTag = null;
      }

      /// <summary>
      /// These user functions read the current session's user and depend on SessionInfo.Current
      /// being set for the calling context.
      /// </summary>
      public static void UserEmail()
      {
         _returnedTag = SessionInfo.Current.User.Email;
      }

      public static void UserName()
      {
         _returnedTag = SessionInfo.Current.User.Username;
      }

      public static void HomePhone()
      {
         _returnedTag = SessionInfo.Current.User.HomePhone;
      }

      public static void WorkPhone()
      {
         _returnedTag = SessionInfo.Current.User.WorkPhone;
      }

      public static void OrganizationName()
      {
         _returnedTag = SessionInfo.Current.User.Company;
      }

      /// <summary>
      /// Loads a template with its object, its values with each value's field, and each value's
      /// tags with their parameters in one prefetch. It returns null when the entity did not reach
      /// the Fetched state, for example when no row has that id.
      /// </summary>
      public static TemplateEntity FetchTemplate(Guid templateId)
      {
         var templateEntity = new TemplateEntity(templateId);
         IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.TemplateEntity);
         prefetchPath.Add(TemplateEntity.PrefetchPathObject);
         var templateValuePath = prefetchPath.Add(TemplateEntity.PrefetchPathTemplateValue);
         templateValuePath.SubPath.Add(TemplateValueEntity.PrefetchPathField);
         var templateValueTagPath = templateValuePath.SubPath.Add(TemplateValueEntity.PrefetchPathTemplateValueTag);
         templateValueTagPath.SubPath.Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);

         templateEntity = (TemplateEntity)WorkFlowDBService.FetchEntity(templateEntity, prefetchPath);

         if (templateEntity.Fields.State == EntityState.Fetched)
         {
            return templateEntity;
         }

         return null;
      }

      /// <summary>
      /// Uses the first value whose field code name is "TemplateId", deserializes its bytes to a
      /// Guid and loads that template. f.Field must be loaded, which FetchTemplate's prefetch
      /// provides.
      /// </summary>
      public static TemplateEntity GetEmailTemplateByWorkflowEMailTemplateId(EntityCollection<TemplateValueEntity> values)
      {
         foreach (var f in values)
         {
            if (f.Field.CodeName == "TemplateId")
            {
               var emailTemplate = BinarySerializer.Deserialize(f.Value);

               var templateId = (System.Guid)emailTemplate;

               var emailTemplateObj = FetchTemplate(templateId);
               return emailTemplateObj;
            }
         }
         return null;
      }

      /// <summary>
      /// For each value named "SMTPAccountId", this loads all SMTP accounts through the empty
      /// predicate bucket and picks the one with the stored Guid in memory. Without a match it goes
      /// on to the next such value, and returns null when none match.
      /// </summary>
      public static SMTPAccountEntity GetSMTPAccountsByWorkflowEMailTemplateId(EntityCollection<TemplateValueEntity> values)
      {
         foreach (var f in values)
         {
            if (f.Field.CodeName == "SMTPAccountId")
            {
               var emailTemplate = BinarySerializer.Deserialize(f.Value);

               var SMTPAccountId = (System.Guid)emailTemplate;
               var smtpAccounts = new EntityCollection<SMTPAccountEntity>();
               IRelationPredicateBucket relationPredicateBucketSMTP = new RelationPredicateBucket();

               // The engine's shared adapter is used when present; otherwise a new G4DataAdapter
               // is created and disposed by the using block. Any exception from the fetch is
               // caught and leaves the collection empty, so no account matches.
               try
               {
                  if (WorkflowEngineService.Adapter != null)
                  {
                     WorkflowEngineService.Adapter.FetchEntityCollection(smtpAccounts, relationPredicateBucketSMTP);
                  }
                  else
                  {
                     using (var adapter = new G4DataAdapter())
                     {
                        adapter.FetchEntityCollection(smtpAccounts, relationPredicateBucketSMTP);
                     }
                  }
               }
               catch (Exception)
               {
               }

               // FindMatches returns indexes into smtpAccounts; the first index selects the
               // account.
               var matchingIndexes = smtpAccounts.FindMatches(SMTPAccountFields.ID == SMTPAccountId);

               if (matchingIndexes.Count > 0)
               {
                  SMTPAccountEntity smtpAccount = smtpAccounts[matchingIndexes[0]];
                  return smtpAccount;
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Returns the deserialized "Recipient" value cast to string, or an empty string when no
      /// value has that code name.
      /// </summary>
      public static string GetRecipientByWorkflowEMailTemplateId(EntityCollection<TemplateValueEntity> values)
      {
         foreach (var f in values)
         {
            if (f.Field.CodeName == "Recipient")
            {
               var emailRecipient = BinarySerializer.Deserialize(f.Value);

               var recipient = (string)emailRecipient;
               return recipient;
            }
         }
         return string.Empty;
      }

      /// <summary>
      /// Fetches all templates whose ObjectId equals objectId.
      /// </summary>
      public static EntityCollection<TemplateEntity> FetchTemplates(Guid objectId, Guid profileId)
      {
         var templateCollection = new EntityCollection<TemplateEntity>();

         IRelationPredicateBucket relationPredicateBucketObject = new RelationPredicateBucket();
         relationPredicateBucketObject.PredicateExpression.Add(TemplateFields.ObjectId == objectId);
         templateCollection = (EntityCollection<TemplateEntity>)WorkFlowDBService.FetchEntityCollection(templateCollection, null, relationPredicateBucketObject);

         return templateCollection;
      }

      /// <summary>
      /// Shared by all threads, unlike the fields above. It maps a field type id to the read-only
      /// tag definitions for that type, and it is filled once and then only read by this code.
      /// </summary>
      private static Dictionary<int, EntityCollection<TemplateTagEntity>> _tagDictionary = new Dictionary<int, EntityCollection<TemplateTagEntity>>();

      /// <summary>
      /// Guards the one-time fill of _tagDictionary.
      /// </summary>
      private static object locker = new object();

      /// <summary>
      /// Keys run from 1 to the number of CustFieldType names minus one; any other id makes the
      /// indexer throw KeyNotFoundException.
      /// </summary>
      public static EntityCollection<TemplateTagEntity> FetchTemplateTagCollection(int fieldTypeId)
      {
         RefreshTemplateTagsCache();
         var collection = _tagDictionary[fieldTypeId];
         return collection;
      }

      private static void RefreshTemplateTagsCache()
      {
         // Double-checked: the outer test skips the lock once filled, and the inner test stops a
         // second thread that waited on the lock from fetching again.
         if (_tagDictionary.Count == 0)
         {
            lock (locker)
            {
               if (_tagDictionary.Count == 0)
               {
                  var templateTagEntityCollection = new EntityCollection<TemplateTagEntity>();
                  var tagPrefetchPath = new PrefetchPath2((int)EntityType.TemplateTagEntity);
                  tagPrefetchPath.Add(TemplateTagEntity.PrefetchPathTemplateTagParam);
                  tagPrefetchPath.Add(TemplateTagEntity.PrefetchPathTemplateTagFieldType);

                  if (WorkflowEngineService.Adapter != null)
                  {
                     WorkflowEngineService.Adapter.FetchEntityCollection(templateTagEntityCollection, null, tagPrefetchPath);
                  }
                  else
                  {
                     using (var adapter = new G4DataAdapter())
                     {
                        adapter.FetchEntityCollection(templateTagEntityCollection, null, tagPrefetchPath);
                     }
                  }

                  var tagDictionary = new Dictionary<int, EntityCollection<TemplateTagEntity>>();

                  // Starts at 1, so no entry is built for key 0. With 40 enum names, for example,
                  // keys 1 to 39 are built, one view filter per id.
                  for (int i = 1; i < Enum.GetNames(typeof(CustFieldType)).Length; i++)
                  {
                     IPredicate linkedPredicateForGettingCollectionSortedByFieldTypeId = new MemberPredicate(TemplateTagEntity.MemberNames.TemplateTagFieldType,
                                                                                                    SD.LLBLGen.Pro.ORMSupportClasses.MemberOperator.Any,
                                                                                                    TemplateTagFieldTypeFields.FieldTypeId == i);
                     // The view filters the already-fetched definitions in memory, keeping tags
                     // that list this field type, so no extra query runs per type.
                     var tagCollFound = new EntityView2<TemplateTagEntity>(templateTagEntityCollection, linkedPredicateForGettingCollectionSortedByFieldTypeId);
                     var coll = (EntityCollection<TemplateTagEntity>)tagCollFound.ToEntityCollection();
                     // Marked read-only because the same collection instances are handed to every
                     // caller.
                     coll.IsReadOnly = true;
                     tagDictionary.Add(i, coll);
                     tagCollFound.Dispose();
                  }

                  // The finished dictionary is assigned in one step, so threads that skip the lock
                  // see either the empty dictionary or the complete one.
                  _tagDictionary = tagDictionary;
               }
            }
         }
      }
   }
}
