/*
 * Splits a template string into tokens: merge fields in braces, function tags that contain
 * parentheses, and runs of plain words. The constructor parses once and exposes the result through
 * Values. IsMergeField and IsFunctionTag classify tokens during parsing and are public for
 * callers.
 */
using System;
using System.Collections.ObjectModel;

namespace SyteVio.G4Client.G4Shared
{
    public class TemplateHelper
    {
        readonly Collection<string> _values;

        public Collection<string> Values
        {
            get { return _values; }
        }

        public TemplateHelper(string stringValue)
        {
            _values = GetValues(stringValue);
        }

        static Collection<string> GetFunctionTags(string stringValue)
        {
            var compareTags = new Collection<string>();
            // Splits on single spaces and drops empty pieces, so repeated spaces collapse.
            var tags = stringValue.Split(' ');
            foreach (var item in tags)
            {
                if (!string.IsNullOrEmpty(item))
                    compareTags.Add(item);
            }
            return compareTags;
        }

        public static bool IsMergeField(string value)
        {
            return value.StartsWith("{") && value.EndsWith("}");
        }
        public static bool IsFunctionTag(string value)
        {
            return value.Contains("(") && value.Contains(")");
        }

        static Collection<string> GetValues(string stringValue)
        {
            var listValues = new Collection<string>();
            // Each piece after a '{' holds a field name up to '}', followed by any text that comes
            // after it. Text with no brace is broken into words.
            var arrValues = stringValue.Split('{');
            foreach (var item in arrValues)
            {
                if (item.Contains("}"))
                {
                    var newList = item.Split('}');
                    listValues.Add("{" + newList[0] + "}");
                    // Text after a closing brace is kept as one token with its spaces, not split
                    // into words.
                    if (!string.IsNullOrEmpty(newList[1]))
                        listValues.Add(newList[1]);
                }
                else
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        var tags = GetFunctionTags(item);
                        foreach (var tag in tags)
                        {
                            listValues.Add(tag);
                        }
                    }
                }
            }
            // A second pass joins consecutive plain tokens with single spaces. m counts the plain
            // tokens in the current run and is reset by a field or function tag. Example: "Hi
            // there {Name}" gives "Hi", "there", "{Name}", which become "Hi there" and "{Name}".
            var realValues = new Collection<string>();
            var i = 0;
            var m = 0;
            foreach (var item in listValues)
            {
                if (IsMergeField(item) || IsFunctionTag(item))
                {
                    realValues.Add(item);
                    m = 0;
                }
                else
                {
                    if (m > 0 && i > 0)
                    {
                        realValues[realValues.Count - 1] = realValues[realValues.Count - 1] + " " + item;
                        m = m + 1;
                    }
                    else
                    {
                        realValues.Add(item);
                        m = 1;
                    }
                }
                i = i + 1;
            }
            return realValues;
        }
    }
}
