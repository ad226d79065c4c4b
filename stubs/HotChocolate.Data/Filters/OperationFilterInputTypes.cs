// Stand-in for HotChocolate.Data (not served here): the operation filter types (eq, neq, in, contains, gt, ...)
// for scalar and enum fields, with HotChocolate's schema names.
using HotChocolate.Types;

namespace HotChocolate.Data.Filters;

public class StringOperationFilterInputType : FilterInputType
{
    protected override void Configure(IFilterInputTypeDescriptor descriptor)
    {
        descriptor.Operation(DefaultFilterOperations.Equals).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.NotEquals).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.Contains).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.NotContains).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.In).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.NotIn).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.StartsWith).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.NotStartsWith).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.EndsWith).Type<StringType>();
        descriptor.Operation(DefaultFilterOperations.NotEndsWith).Type<StringType>();
    }
}

public class BooleanOperationFilterInputType : FilterInputType
{
    protected override void Configure(IFilterInputTypeDescriptor descriptor)
    {
        descriptor.Operation(DefaultFilterOperations.Equals).Type<BooleanType>();
        descriptor.Operation(DefaultFilterOperations.NotEquals).Type<BooleanType>();
    }
}

public class EnumOperationFilterInputType<T> : FilterInputType
{
    protected override void Configure(IFilterInputTypeDescriptor descriptor)
    {
        descriptor.Operation(DefaultFilterOperations.Equals).Type<EnumType<T>>();
        descriptor.Operation(DefaultFilterOperations.NotEquals).Type<EnumType<T>>();
        descriptor.Operation(DefaultFilterOperations.In).Type<NonNullType<EnumType<T>>>();
        descriptor.Operation(DefaultFilterOperations.NotIn).Type<NonNullType<EnumType<T>>>();
    }
}

/// <summary>Equality, list and range operations over the scalar <typeparamref name="T"/>.</summary>
public class ComparableOperationFilterInputType<T> : FilterInputType where T : class, IInputType
{
    protected override void Configure(IFilterInputTypeDescriptor descriptor)
    {
        descriptor.Operation(DefaultFilterOperations.Equals).Type<T>();
        descriptor.Operation(DefaultFilterOperations.NotEquals).Type<T>();
        descriptor.Operation(DefaultFilterOperations.In).Type<T>();
        descriptor.Operation(DefaultFilterOperations.NotIn).Type<T>();
        descriptor.Operation(DefaultFilterOperations.GreaterThan).Type<T>();
        descriptor.Operation(DefaultFilterOperations.NotGreaterThan).Type<T>();
        descriptor.Operation(DefaultFilterOperations.GreaterThanOrEquals).Type<T>();
        descriptor.Operation(DefaultFilterOperations.NotGreaterThanOrEquals).Type<T>();
        descriptor.Operation(DefaultFilterOperations.LowerThan).Type<T>();
        descriptor.Operation(DefaultFilterOperations.NotLowerThan).Type<T>();
        descriptor.Operation(DefaultFilterOperations.LowerThanOrEquals).Type<T>();
        descriptor.Operation(DefaultFilterOperations.NotLowerThanOrEquals).Type<T>();
    }
}

public class UuidOperationFilterInputType : ComparableOperationFilterInputType<UuidType>
{
}

public class IntOperationFilterInputType : ComparableOperationFilterInputType<IntType>
{
}

public class ShortOperationFilterInputType : ComparableOperationFilterInputType<ShortType>
{
}

public class LongOperationFilterInputType : ComparableOperationFilterInputType<LongType>
{
}

public class DecimalOperationFilterInputType : ComparableOperationFilterInputType<DecimalType>
{
}

public class FloatOperationFilterInputType : ComparableOperationFilterInputType<FloatType>
{
}

public class DateTimeOperationFilterInputType : ComparableOperationFilterInputType<DateTimeType>
{
}

public class DateOperationFilterInputType : ComparableOperationFilterInputType<DateType>
{
}

public class TimeSpanOperationFilterInputType : ComparableOperationFilterInputType<TimeSpanType>
{
}

public class LocalTimeOperationFilterInputType : ComparableOperationFilterInputType<LocalTimeType>
{
}

/// <summary>The filter type HotChocolate gives a member that names none itself.</summary>
internal static class FilterTypeInference
{
    public static Type InferType(System.Reflection.MemberInfo member, Type declaringFilterType)
    {
        var clrType = NameHelper.MemberType(member);
        var type = Nullable.GetUnderlyingType(clrType) ?? clrType;

        if (type.IsEnum)
        {
            return typeof(EnumOperationFilterInputType<>).MakeGenericType(type);
        }

        if (type == typeof(string)) return typeof(StringOperationFilterInputType);
        if (type == typeof(bool)) return typeof(BooleanOperationFilterInputType);
        if (type == typeof(Guid)) return typeof(UuidOperationFilterInputType);
        if (type == typeof(int) || type == typeof(byte) || type == typeof(uint)) return typeof(IntOperationFilterInputType);
        if (type == typeof(short)) return typeof(ShortOperationFilterInputType);
        if (type == typeof(long)) return typeof(LongOperationFilterInputType);
        if (type == typeof(decimal)) return typeof(DecimalOperationFilterInputType);
        if (type == typeof(double) || type == typeof(float)) return typeof(FloatOperationFilterInputType);
        if (type == typeof(DateTime) || type == typeof(DateTimeOffset)) return typeof(DateTimeOperationFilterInputType);
        if (type == typeof(DateOnly)) return typeof(DateOperationFilterInputType);
        if (type == typeof(TimeSpan)) return typeof(TimeSpanOperationFilterInputType);
        if (type == typeof(TimeOnly)) return typeof(LocalTimeOperationFilterInputType);

        // Members of class or collection type end here with this error. HotChocolate instead
        // infers a nested filter input type for a class member, and a list filter type with all,
        // none, some and any for a collection member.
        throw new SchemaException(SchemaErrorBuilder.New()
            .SetMessage($"The filter field `{member.Name}` of `{declaringFilterType.Name}` has no filter type. Give it one with `.Type<...>()`.")
            .Build());
    }
}
