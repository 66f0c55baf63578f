/*
 * Lets XML validation load XHTML DTDs and entities from resources embedded in the assembly instead
 * of fetching them over the network. ResolveUri joins relative names onto a known base prefix.
 * GetEntity then maps an absolute URI under such a prefix to a manifest resource name and returns
 * that resource's stream. The static knownDtds table maps a key to its base URL and is filled once
 * by the static constructor. Any URI outside the table raises ArgumentException.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Collections.Generic;

namespace SyteVio.G4Client.G4Shared.HtmlValidator
{
  /// <summary>
  /// An XML Resolver to be used for validation when the Xhtml/Dtds are included as Assmebly Resources.
  /// </summary>
  public sealed class XhtmlResolver : XmlResolver
  {
    static readonly Dictionary<string, string> knownDtds = new Dictionary<string, string>();
    static XhtmlResolver()
    {
      knownDtds.Add("xhtml", "http://www.w3.org/TR/xhtml1/DTD/");
    }


    public override ICredentials Credentials
    {
      set { throw new NotSupportedException(); }
    }

 
    /// <summary>
    /// Only Stream results are served, and only for URIs under a known prefix.
    /// </summary>
    public override object GetEntity(Uri absoluteUri, string role, Type t)
    {
      if (t != typeof(Stream))
        throw new ArgumentException();

      if (absoluteUri == null)
        throw new ArgumentException();

      String absoluteUriString = absoluteUri.AbsoluteUri;

      foreach (string key in knownDtds.Keys)
      {

        if (absoluteUriString.StartsWith(knownDtds[key]))
        {
          // The part after the prefix becomes the resource name. For example "xhtml1-strict.dtd"
          // already starts with "xhtml" and is kept as is, while "foo.ent" becomes
          // "xhtml-foo.ent".
          String resourceName = GetResourceName(key, absoluteUriString.Substring(knownDtds[key].Length));
          // GetManifestResourceStream returns null for an unknown name, so this method can return
          // null rather than throw.
          Stream stream = GetStreamForNamedResource(resourceName);

          return stream;
        }
      }
      throw new ArgumentException();
    }

    public override Uri ResolveUri(Uri baseUri, string relativeUri)
    {
      if (baseUri == null)
      {
        // With no base URI, only an absolute http string is accepted.
        if (relativeUri.StartsWith("http://"))
          return new Uri(relativeUri);

        throw new ArgumentException();
      }

      if (relativeUri == null)
        return baseUri;

      Trace("Relative URI: " + relativeUri);
      String baseUriString = baseUri.AbsoluteUri;
      foreach (string key in knownDtds.Keys)
      {
        String knownString = knownDtds[key];
        if (baseUriString.StartsWith(knownString))
        {
          // Whatever follows the prefix in the base is dropped. For example, a base ending in
          // "DTD/xhtml1-strict.dtd" with the relative name "xhtml-lat1.ent" becomes
          // ".../DTD/xhtml-lat1.ent".
          String newUriString = baseUriString.Substring(0, knownString.Length) + relativeUri;
          Uri newUri = new Uri(newUriString);

          return newUri;
        }
      }
      throw new ArgumentException();
    }

    String GetResourceName(String key, String filename)
    {
      if (filename.StartsWith(key)) // this base doesn't need the key prefix
        return filename;

      return key + "-" + filename;
    }

    bool firstCallDone;
    Stream GetStreamForNamedResource(string resourceName)
    {

      Assembly a = Assembly.GetExecutingAssembly();

      if (!firstCallDone)
      {
        firstCallDone = true;
      }

      return (a.GetManifestResourceStream("SyteVio.G4Client.G4Shared.HtmlValidator.Resources." + resourceName));
    }

    /// <summary>
    /// Because of [Conditional("Trace")], calls to this method are compiled only when the Trace
    /// symbol is defined. The same holds for the Trace call inside ResolveUri.
    /// </summary>
    [Conditional("Trace")]
    void ListResources(Assembly a)
    {
      foreach (string name in a.GetManifestResourceNames())
        Trace("resource name: " + name);
    }

    [Conditional("Trace")]
    void Trace(string format, params object[] args)
    {
      Console.ForegroundColor = ConsoleColor.DarkCyan;
      Console.WriteLine(format, args);
      Console.ResetColor();
    }
  }
}
