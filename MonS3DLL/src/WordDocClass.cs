/*
 * Fills placeholders in a Word document in place. For each entry it searches for MarkerStart +
 * Name + MarkerEnd and replaces it with Value, then saves back over the same file. Entries apply
 * in list order, so a Value containing another marked name can be replaced again by a later entry.
 */
using System.Collections.Generic;
using Xceed.Document.NET;
using Xceed.Words.NET;

namespace MonS3DLL
{
    public class WordDocTextChange
    {
        public string Name;
        public string Value;
    }

    public class WordDocTextChangeList : List<WordDocTextChange>
    {

    }


    internal class WordDocClass
    {
        public static void Change(string FileName, string MarkerStart, string MarkerEnd, WordDocTextChangeList TextChangeList)
        {
            using (DocX document = DocX.Load(FileName))
            {
                foreach (var workTextChange in TextChangeList)
                {
                    var opts = new StringReplaceTextOptions() { SearchValue = MarkerStart + workTextChange.Name + MarkerEnd, NewValue = workTextChange.Value };
                    document.ReplaceText(opts);
                }
                // Saving under the loaded name overwrites the source; if loading or a replacement
                // throws, nothing is saved.
                document.SaveAs(FileName);
            }
        }

    }
}
