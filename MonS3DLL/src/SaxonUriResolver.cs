namespace MonS3DLL;

using System;

internal class SaxonUriResolver : System.Xml.XmlUrlResolver
{
    public override Uri ResolveUri(Uri baseUri, string relativeUri)
    {
        // File base URIs can carry an embedded "file:\" prefix in their local path; the part after
        // it is used as a Windows path.
        if (baseUri.IsFile)
        {
            var s1 = baseUri.LocalPath;
            var j = s1.IndexOf(@"file:\");
            if (j != -1)
            {
                // Uri pokud to je nejaka dodatocna, je zpracovavane jako Windows Path
                baseUri = new Uri(s1.Substring(j + @"file:\".Length), UriKind.Absolute);
            }
        }

        return base.ResolveUri(baseUri, relativeUri);
    }
}
