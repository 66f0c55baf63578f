/*
 * Turns a GZipEncoding policy assertion found in imported service metadata into a
 * GZipMessageEncodingBindingElement on the binding being built.
 */
using System;
using System.Xml;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace SyteVio.G4Client.DBManager
{
    public class GZipMessageEncodingBindingElementImporter : IPolicyImportExtension
    {
        public GZipMessageEncodingBindingElementImporter()
        {
        }

        void IPolicyImportExtension.ImportPolicy(MetadataImporter importer, PolicyConversionContext context)
        {
            if (importer == null)
            {
                throw new ArgumentNullException("importer");
            }
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            // Only the first matching assertion is handled. It is removed from the assertion list,
            // which marks it as handled for the importer. The loop then breaks at once, since
            // changing the collection during enumeration would fail on the next step.
            var bindingConfigXml = context.GetBindingAssertions();

            foreach (XmlElement assertion in bindingConfigXml)
            {
                if (assertion.NamespaceURI == "http://schemas.microsoft.com/ws/06/2004/mspolicy/netgzip1" && assertion.LocalName == "GZipEncoding")
                {
                    bindingConfigXml.Remove(assertion);
                    context.BindingElements.Add(new GZipMessageEncodingBindingElement());
                    break;
                }
            }
        }
    }
}
