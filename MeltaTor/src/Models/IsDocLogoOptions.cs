/*
 * Settings for the ISDOC logo annotation: whether to add it, an alignment plus an offset, or a
 * callback that receives the page and logo sizes and returns the rectangle.
 */
using MeltaTor.Enums;
using PdfSharp.Drawing;
using System;

namespace MeltaTor.Models
{
    public class IsDocLogoOptions
    {
        public bool AddLogo { get; set; } = true;
        public VerticalPosition VerticalPosition { get; set; }
        public HorizontalPosition HorizontalPosition { get; set; }
        public Offset Offset { get; set; }
        public Func<XUnit, XUnit, XUnit, XUnit, XRect> CustomPosition { get; set; }
    }
}
