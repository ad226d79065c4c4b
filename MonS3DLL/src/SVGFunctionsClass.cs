/*
 * Reads SVG from a file path or from markup text, and either reports its size or draws it onto a
 * device context at a pixel offset, at natural size or stretched to a box.
 */
namespace MonS3DLL;

using System;
using Svg;
using Svg.Transforms;
using System.Drawing;

internal class SVGFunctionsClass
{
    public static void GetSize(bool IsFile, string Data, out int Width, out int Height)
    {
        SvgDocument svg_doc;
        if (IsFile)
            svg_doc = SvgDocument.Open(Data);
        else
            svg_doc = SvgDocument.FromSvg<SvgDocument>(Data);
        // Truncates toward zero, so a width of 100.7 becomes 100.
        Width = (int)svg_doc.Width;
        Height = (int)svg_doc.Height;
    }

    public static void Draw(bool IsFile, string Data, IntPtr hdc, bool Resize, int Left, int Top, int Width,
        int Height)
    {
        using (var g = Graphics.FromHdc(hdc))
        {
            // Converts pixels to SVG units: the factor is 1 when DpiX equals PointsPerInch and 0.5
            // at twice that DPI.
            var scale_resolution = SvgDocument.PointsPerInch / g.DpiX;

            SvgDocument svg_doc;
            if (IsFile)
                svg_doc = SvgDocument.Open(Data);
            else
                svg_doc = SvgDocument.FromSvg<SvgDocument>(Data);

            svg_doc.Overflow = SvgOverflow.Inherit;
            svg_doc.Transforms.Add(new SvgTranslate(Left * scale_resolution, Top * scale_resolution));
            if (Resize)
            {
                // Reads the original size, so it must come before the overwrite below; 200 units
                // drawn 100 pixels wide at factor 1 scales by 0.5.
                svg_doc.Transforms.Add(new SvgScale(Width / svg_doc.Width * scale_resolution,
                    Height / svg_doc.Height * scale_resolution));
                svg_doc.Height = Height * scale_resolution;
                svg_doc.Width = Width * scale_resolution;
            }
            else
            {
                svg_doc.Transforms.Add(new SvgScale(scale_resolution, scale_resolution));
                svg_doc.Height *= scale_resolution;
                svg_doc.Width *= scale_resolution;
            }

            // Grows the viewport by the offset so that content shifted right and down is not
            // clipped.
            svg_doc.Height += Top * scale_resolution;
            svg_doc.Width += Left * scale_resolution;
            svg_doc.Draw(g);
        }
    }
}
