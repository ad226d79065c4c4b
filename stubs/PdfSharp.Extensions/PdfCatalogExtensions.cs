// Stand-in for PDFsharp's PdfCatalog.SetIccProfile (not in the served PDFsharp 6.2.4): sets the document's ICC output intent.
using PdfSharp.Pdf.Filters;

namespace PdfSharp.Pdf.Advanced
{
    public static class PdfCatalogExtensions
    {
        /// <summary>
        /// Replaces the catalog's /OutputIntents with one PDF/A output intent whose destination
        /// profile is the given ICC profile (stored Flate-compressed).
        /// </summary>
        public static void SetIccProfile(this PdfCatalog catalog, byte[] iccProfile)
        {
            var document = catalog.Owner;

            var profile = new PdfDictionary(document);
            profile.Elements.SetInteger("/N", GetComponentCount(iccProfile));
            profile.Elements.SetName("/Filter", "/FlateDecode");
            profile.CreateStream(new FlateDecode().Encode(iccProfile));
            document.Internals.AddObject(profile);

            var intent = new PdfDictionary(document);
            intent.Elements.SetName("/Type", "/OutputIntent");
            intent.Elements.SetName("/S", "/GTS_PDFA1");
            intent.Elements.SetString("/OutputConditionIdentifier", "Custom");
            intent.Elements.SetString("/Info", "ICC profile");
            intent.Elements.SetReference("/DestOutputProfile", profile);
            document.Internals.AddObject(intent);

            catalog.Elements["/OutputIntents"] = new PdfArray(document, intent.Reference);
        }

        /// <summary>
        /// Colour components of the profile's data colour space (header bytes 16-19).
        /// </summary>
        private static int GetComponentCount(byte[] iccProfile)
        {
            var colorSpace = iccProfile.Length >= 20 ? System.Text.Encoding.ASCII.GetString(iccProfile, 16, 4) : "RGB ";
            switch (colorSpace)
            {
                case "GRAY": return 1;
                case "CMYK": return 4;
                default: return 3;
            }
        }
    }
}
