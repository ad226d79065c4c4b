// Stand-in for HotChocolate.Data (not served here): the filter operation ids and their GraphQL field names.
namespace HotChocolate.Data.Filters;

public static class DefaultFilterOperations
{
    public const int Equals = 0;
    public const int NotEquals = 1;
    public const int Contains = 2;
    public const int NotContains = 3;
    public const int In = 4;
    public const int NotIn = 5;
    public const int StartsWith = 6;
    public const int NotStartsWith = 7;
    public const int EndsWith = 8;
    public const int NotEndsWith = 9;
    public const int And = 10;
    public const int Or = 11;
    public const int GreaterThan = 13;
    public const int NotGreaterThan = 14;
    public const int GreaterThanOrEquals = 15;
    public const int NotGreaterThanOrEquals = 16;
    public const int LowerThan = 17;
    public const int NotLowerThan = 18;
    public const int LowerThanOrEquals = 19;
    public const int NotLowerThanOrEquals = 20;

    internal static string GetName(int operation) => operation switch
    {
        Equals => "eq",
        NotEquals => "neq",
        Contains => "contains",
        NotContains => "ncontains",
        In => "in",
        NotIn => "nin",
        StartsWith => "startsWith",
        NotStartsWith => "nstartsWith",
        EndsWith => "endsWith",
        NotEndsWith => "nendsWith",
        GreaterThan => "gt",
        NotGreaterThan => "ngt",
        GreaterThanOrEquals => "gte",
        NotGreaterThanOrEquals => "ngte",
        LowerThan => "lt",
        NotLowerThan => "nlt",
        LowerThanOrEquals => "lte",
        NotLowerThanOrEquals => "nlte",
        _ => throw new ArgumentOutOfRangeException(nameof(operation), operation, "Unknown filter operation.")
    };
}
