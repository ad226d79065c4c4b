// Stand-in for the invoicing-service SDK (not served here): sort items giving "Property:asc|desc" for the list query.
namespace IdokladSdk.Requests.Core.Modifiers.Sort
{
    public class SortExpression
    {
        public SortExpression(string propertyName, bool descending)
        {
            PropertyName = propertyName;
            Descending = descending;
        }

        public string PropertyName { get; }

        public bool Descending { get; }

        public override string ToString() => PropertyName + (Descending ? ":desc" : ":asc");
    }

    public class SortItem
    {
        public SortItem(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }

        public SortExpression Asc() => new SortExpression(PropertyName, false);

        public SortExpression Desc() => new SortExpression(PropertyName, true);
    }
}

namespace IdokladSdk.Requests.Core.Modifiers.Sort.BasicSorts
{
    public class IdSort
    {
        public SortItem Id { get; } = new SortItem("Id");
    }
}
