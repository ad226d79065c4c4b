// Stand-in for the Xceed DocX library's replace options (not served here): what to find and what to put instead.
namespace Xceed.Document.NET
{
    public class StringReplaceTextOptions
    {
        public string SearchValue { get; set; }
        public string NewValue { get; set; }
    }
}
