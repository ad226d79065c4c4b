// Stand-in for PDFsharp's image annotation (not in the served PDFsharp 6.2.4): a stamp annotation whose appearance shows an image.
using System.Globalization;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Advanced;

namespace PdfSharp.Pdf.Annotations
{
    /// <summary>
    /// Stamp annotation that shows an image scaled into its rectangle (PDF default page space).
    /// Without a rectangle it stands at the page origin (lower left) in the image's own size.
    /// </summary>
    public class PdfImageAnnotation : PdfAnnotation
    {
        private readonly XImage _image;
        private bool _appearanceCreated;

        public PdfImageAnnotation(XImage image, XRect? rect)
        {
            _image = image;
            Elements.SetName(Keys.Subtype, "/Stamp");
            Elements.SetInteger(Keys.F, (int)PdfAnnotationFlags.Print);
            Rectangle = new PdfRectangle(rect ?? new XRect(0, 0, image.PointWidth, image.PointHeight));
        }

        /// <summary>
        /// The annotation is built without a document; the appearance stream and the image object
        /// need one. PdfAnnotations.Add gives the document and then registers the annotation, which
        /// reads Owner: the appearance is created there, once.
        /// </summary>
        public override PdfDocument Owner
        {
            get
            {
                var document = base.Owner;
                if (document != null && !_appearanceCreated)
                {
                    _appearanceCreated = true;
                    CreateAppearance(document);
                }
                return document;
            }
        }

        private void CreateAppearance(PdfDocument document)
        {
            var rect = Rectangle.ToXRect();

            var image = new PdfImage(document, _image);
            document.Internals.AddObject(image);

            var xObjects = new PdfDictionary(document);
            xObjects.Elements["/Im0"] = image.Reference;
            var resources = new PdfDictionary(document);
            resources.Elements["/XObject"] = xObjects;

            var form = new PdfDictionary(document);
            form.Elements.SetName("/Type", "/XObject");
            form.Elements.SetName("/Subtype", "/Form");
            form.Elements["/BBox"] = new PdfRectangle(new XRect(0, 0, rect.Width, rect.Height));
            form.Elements["/Resources"] = resources;
            form.CreateStream(Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture,
                "q {0:0.###} 0 0 {1:0.###} 0 0 cm /Im0 Do Q", rect.Width, rect.Height)));
            document.Internals.AddObject(form);

            var appearance = new PdfDictionary(document);
            appearance.Elements["/N"] = form.Reference;
            Elements[Keys.AP] = appearance;
        }
    }
}
