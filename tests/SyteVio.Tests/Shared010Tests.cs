/*
 * Exercises the shared helpers one by one: id-to-name lookups of read-only reference data, a
 * property copy into nested objects, serialization to XML text, an audit message template,
 * resolving XHTML DTDs and entities, and key reads and writes through ModifyRegistry. The tests
 * share no state apart from the registry key that the last test writes and then deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.HtmlValidator;
using SyteVio.G4Client.G4Shared.ReadOnlyEntity;
using Xunit;

namespace SyteVio.Tests
{
    public class Shared010Tests
    {
        [Fact]
        public void ReadOnlyEntityHelperLooksUpNamesById()
        {
            Assert.Equal("Canada", ReadOnlyEntityHelper.GetCountryNameByID(38));
            Assert.Equal("Ohio", ReadOnlyEntityHelper.GetStateProvNameByID(52));
            // A null id and an unknown id both give an empty string rather than an exception.
            Assert.Equal(string.Empty, ReadOnlyEntityHelper.GetCountryNameByID(null));
            Assert.Equal(string.Empty, ReadOnlyEntityHelper.GetStateProvNameByID(-1));
            var names = ReadOnlyEntityHelper.GetLanguages().Select(l => l.Name).ToList();
            // The languages must already come back sorted by name, so the list equals a sorted
            // copy of itself.
            Assert.Equal(names.OrderBy(n => n).ToList(), names);
            Assert.Equal(ReadOnlyEntityHelper.Currencies.Count, ReadOnlyEntityHelper.GetCurrencies().Count);
            Assert.NotEmpty(ReadOnlyEntityHelper.GetTimeZones());
            Assert.NotEmpty(ReadOnlyEntityHelper.GetLocales());
        }

        /// <summary>
        /// The types are public, with setters and parameterless constructors, so XmlSerializer can
        /// rebuild them.
        /// </summary>
        public class Inner { public string Text { get; set; } }
        public class Outer
        {
            /// <summary>
            /// Every new Outer already has a Child, so the destination of the copy starts with its
            /// own nested object.
            /// </summary>
            public Outer() { Child = new Inner(); }
            public int Number { get; set; }
            public Inner Child { get; set; }
        }

        [Fact]
        public void ObjectPropertyCopyCopiesValuesIntoTheNestedObjects()
        {
            var src = new Outer { Number = 7 };
            src.Child.Text = "abc";
            var dest = new Outer();
            var destChild = dest.Child;
            ObjectPropertyCopy.CopyAllProperty(src, dest);
            Assert.Equal(7, dest.Number);
            // The copy writes into the existing nested object instead of replacing the reference.
            Assert.Same(destChild, dest.Child);
            Assert.Equal("abc", dest.Child.Text);
        }

        [Fact]
        public void MySerializerTextDeserializesBack()
        {
            var src = new Outer { Number = 3 };
            // The "<" character checks that the text is escaped in the XML.
            src.Child.Text = "x<y";
            string xml = MySerializer.ToString(src);
            // A plain XmlSerializer reads the text back, so MySerializer's output must be ordinary
            // XmlSerializer XML.
            var back = (Outer)new XmlSerializer(typeof(Outer)).Deserialize(new StringReader(xml));
            Assert.Equal(3, back.Number);
            Assert.Equal("x<y", back.Child.Text);
        }

        [Fact]
        public void AuditTextComesFromResourceShare()
        {
            // The template takes three arguments: {0} is the field, {1} the first value and {2}
            // the second value, as the asserts show.
            string text = string.Format(Audit.GetStringFieldValueShanged(), "Name", "a", "b");
            Assert.Contains("Field:[Name]", text);
            Assert.Contains("First Value:[a]", text);
            Assert.Contains("Second Value:[b]", text);
        }

        [Fact]
        public void XhtmlResolverServesTheDtdsAndEntitiesFromResources()
        {
            const string page = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" " +
                "\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" +
                "<html xmlns=\"http://www.w3.org/1999/xhtml\"><head><title>t</title></head>" +
                "<body><p>a&nbsp;b&euro;&alpha;</p></body></html>";
            // Parse is needed so the DOCTYPE is read and entities such as &nbsp; are defined. The
            // resolver supplies the DTD instead of fetching it from the w3.org address.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = new XhtmlResolver() };
            var doc = new XmlDocument();
            using (var reader = XmlReader.Create(new StringReader(page), settings))
            {
                doc.Load(reader);
            }
            // The entities &nbsp;, &euro; and &alpha; resolve to U+00A0, U+20AC and U+03B1.
            Assert.Equal("a\u00a0b\u20ac\u03b1", doc.GetElementsByTagName("p")[0].InnerText);
        }

        [Fact]
        public void ModifyRegistryWritesReadsAndDeletesIgnoringCase()
        {
            var registry = new ModifyRegistry();
            Guid orgId = Guid.NewGuid();
            registry.Write("OrganizationId", orgId);
            // Read returns the stored text, here looked up under a differently cased name.
            Assert.Equal(orgId, new Guid(registry.Read("ORGANIZATIONID")));
            registry.DeleteKey("organizationid");
            // After DeleteKey, Read returns null.
            Assert.Null(registry.Read("OrganizationId"));
        }
    }
}
