// Stand-in for HotChocolate.Data (not served here): filter input types, built as HotChocolate input object types
// whose fields remember the member or the operation they stand for, so that a `where` value can become a LINQ predicate.
using System.Linq.Expressions;
using System.Reflection;
using HotChocolate.Language;
using HotChocolate.Types;

namespace HotChocolate.Data.Filters;

/// <summary>
/// A filter input type. Subclasses describe operation types (eq, neq, in, ...) in
/// <see cref="Configure(IFilterInputTypeDescriptor)"/>; <see cref="FilterInputType{T}"/> describes the fields of an entity.
/// </summary>
public class FilterInputType : InputObjectType
{
    private readonly Dictionary<string, FilterFieldBinding> _bindings = new(StringComparer.Ordinal);

    internal IReadOnlyDictionary<string, FilterFieldBinding> Bindings => _bindings;

    internal bool IsAndAllowed { get; private set; } = true;

    internal bool IsOrAllowed { get; private set; } = true;

    protected virtual void Configure(IFilterInputTypeDescriptor descriptor)
    {
    }

    private protected virtual FilterInputTypeDescriptor CreateDescriptor()
    {
        var descriptor = new FilterInputTypeDescriptor();
        Configure(descriptor);
        return descriptor;
    }

    private protected virtual string DefaultName() => FilterNames.Of(GetType());

    protected sealed override void Configure(IInputObjectTypeDescriptor descriptor)
    {
        var filter = CreateDescriptor();
        var name = filter.TypeName ?? DefaultName();
        IsAndAllowed = filter.UseAnd;
        IsOrAllowed = filter.UseOr;

        descriptor.Name(name);
        if (filter.TypeDescription != null)
        {
            descriptor.Description(filter.TypeDescription);
        }

        var self = new ListTypeNode(new NonNullTypeNode(new NamedTypeNode(name)));
        if (filter.UseAnd)
        {
            descriptor.Field("and").Type(self);
        }

        if (filter.UseOr)
        {
            descriptor.Field("or").Type(self);
        }

        // Only fields named in Configure are added to the type; HotChocolate binds filter fields
        // implicitly by default and would also add a field for each public property of T unless
        // BindFieldsExplicitly was called.
        foreach (var field in filter.Fields)
        {
            var fieldName = field.Name ?? (field.Member != null
                ? NameHelper.FieldName(field.Member)
                : DefaultFilterOperations.GetName(field.Operation!.Value));
            var fieldType = field.Type ?? FilterTypeInference.InferType(field.Member!, GetType());
            if (field.Operation is DefaultFilterOperations.In or DefaultFilterOperations.NotIn)
            {
                fieldType = typeof(ListType<>).MakeGenericType(fieldType);
            }

            var inputField = descriptor.Field(fieldName).Type(fieldType);
            if (field.Description != null)
            {
                inputField.Description(field.Description);
            }

            _bindings[fieldName] = new FilterFieldBinding(field.Member, field.Operation);
        }
    }
}

/// <summary>A filter input type over the members of <typeparamref name="T"/>.</summary>
public class FilterInputType<T> : FilterInputType
{
    protected virtual void Configure(IFilterInputTypeDescriptor<T> descriptor)
    {
    }

    private protected override FilterInputTypeDescriptor CreateDescriptor()
    {
        var descriptor = new FilterInputTypeDescriptor<T>();
        Configure(descriptor);
        return descriptor;
    }

    private protected override string DefaultName() => NameHelper.TypeName(typeof(T)) + "FilterInput";
}

internal sealed record FilterFieldBinding(MemberInfo? Member, int? Operation);

internal static class FilterNames
{
    public static string Of(Type filterType)
    {
        if (filterType.IsGenericType)
        {
            var definition = filterType.GetGenericTypeDefinition();
            var argument = filterType.GetGenericArguments()[0];
            if (definition == typeof(EnumOperationFilterInputType<>))
            {
                return NameHelper.TypeName(argument) + "OperationFilterInput";
            }

            if (definition == typeof(ComparableOperationFilterInputType<>))
            {
                return "Comparable" + NameHelper.TypeName(argument) + "OperationFilterInput";
            }
        }

        return NameHelper.SchemaTypeName(filterType, "Input");
    }
}

internal class FilterInputTypeDescriptor : IFilterInputTypeDescriptor
{
    public string? TypeName { get; private set; }

    public string? TypeDescription { get; private set; }

    public bool UseAnd { get; private set; } = true;

    public bool UseOr { get; private set; } = true;

    public bool BindExplicitly { get; private set; }

    public List<FilterFieldDescriptor> Fields { get; } = new();

    public IFilterInputTypeDescriptor Name(string value)
    {
        TypeName = value;
        return this;
    }

    public IFilterInputTypeDescriptor Description(string value)
    {
        TypeDescription = value;
        return this;
    }

    public IFilterInputTypeDescriptor AllowAnd(bool allow = true)
    {
        UseAnd = allow;
        return this;
    }

    public IFilterInputTypeDescriptor AllowOr(bool allow = true)
    {
        UseOr = allow;
        return this;
    }

    public IFilterInputTypeDescriptor BindFieldsExplicitly()
    {
        // Only explicitly described fields are ever bound by this stand-in.
        BindExplicitly = true;
        return this;
    }

    public IFilterOperationFieldDescriptor Operation(int operationId)
    {
        var existing = Fields.FirstOrDefault(f => f.Operation == operationId);
        if (existing != null)
        {
            return existing;
        }

        var field = new FilterFieldDescriptor { Operation = operationId };
        Fields.Add(field);
        return field;
    }

    protected FilterFieldDescriptor AddField(MemberInfo member)
    {
        var existing = Fields.FirstOrDefault(f => f.Member == member);
        if (existing != null)
        {
            return existing;
        }

        var field = new FilterFieldDescriptor { Member = member };
        Fields.Add(field);
        return field;
    }
}

internal sealed class FilterInputTypeDescriptor<T> : FilterInputTypeDescriptor, IFilterInputTypeDescriptor<T>
{
    public new IFilterInputTypeDescriptor<T> Name(string value)
    {
        base.Name(value);
        return this;
    }

    public new IFilterInputTypeDescriptor<T> Description(string value)
    {
        base.Description(value);
        return this;
    }

    public new IFilterInputTypeDescriptor<T> AllowAnd(bool allow = true)
    {
        base.AllowAnd(allow);
        return this;
    }

    public new IFilterInputTypeDescriptor<T> AllowOr(bool allow = true)
    {
        base.AllowOr(allow);
        return this;
    }

    public new IFilterInputTypeDescriptor<T> BindFieldsExplicitly()
    {
        base.BindFieldsExplicitly();
        return this;
    }

    public IFilterFieldDescriptor Field<TField>(Expression<Func<T, TField>> propertyOrMember)
        => AddField(NameHelper.GetMember(propertyOrMember));
}

internal sealed class FilterFieldDescriptor : IFilterFieldDescriptor, IFilterOperationFieldDescriptor
{
    public MemberInfo? Member { get; init; }

    public int? Operation { get; init; }

    public string? Name { get; private set; }

    public string? Description { get; private set; }

    public Type? Type { get; private set; }

    IFilterFieldDescriptor IFilterFieldDescriptor.Name(string value)
    {
        Name = value;
        return this;
    }

    IFilterFieldDescriptor IFilterFieldDescriptor.Description(string value)
    {
        Description = value;
        return this;
    }

    IFilterFieldDescriptor IFilterFieldDescriptor.Type<TInputType>()
    {
        Type = typeof(TInputType);
        return this;
    }

    IFilterOperationFieldDescriptor IFilterOperationFieldDescriptor.Name(string value)
    {
        Name = value;
        return this;
    }

    IFilterOperationFieldDescriptor IFilterOperationFieldDescriptor.Description(string value)
    {
        Description = value;
        return this;
    }

    IFilterOperationFieldDescriptor IFilterOperationFieldDescriptor.Type<TInputType>()
    {
        Type = typeof(TInputType);
        return this;
    }
}
