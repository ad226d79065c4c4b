/*
 * Pairs an original name with a separate string used when sorting.
 */
namespace MonS3DLL
{
    public class SortArrClass
    {
        public string OriginalName;
        public string SortName;
    }
}
