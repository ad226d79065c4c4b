// Stand-in for HotChocolate.Data (not served here): sort input types, built as HotChocolate input object types whose
// fields remember their member, so that an `order` value can become OrderBy/ThenBy.
using System.Linq.Expressions;
using System.Reflection;
using HotChocolate.Types;

namespace HotChocolate.Data.Sorting;

public class SortInputType : InputObjectType
{
    private readonly Dictionary<string, MemberInfo> _members = new(StringComparer.Ordinal);

    internal IReadOnlyDictionary<string, MemberInfo> Members => _members;

    private protected virtual SortInputTypeDescriptor CreateDescriptor() => new();

    private protected virtual string DefaultName() => NameHelper.SchemaTypeName(GetType(), "Input");

    protected sealed override void Configure(IInputObjectTypeDescriptor descriptor)
    {
        var sort = CreateDescriptor();
        descriptor.Name(sort.TypeName ?? DefaultName());
        if (sort.TypeDescription != null)
        {
            descriptor.Description(sort.TypeDescription);
        }

        foreach (var field in sort.Fields)
        {
            var name = field.Name ?? NameHelper.FieldName(field.Member);
            // A field without its own type always gets DefaultSortEnumType in this stub, while
            // HotChocolate gives a member of object type a nested sort input.
            var inputField = descriptor.Field(name).Type(field.Type ?? typeof(DefaultSortEnumType));
            if (field.Description != null)
            {
                inputField.Description(field.Description);
            }

            _members[name] = field.Member;
        }
    }
}

/// <summary>A sort input type over the members of <typeparamref name="T"/>.</summary>
public class SortInputType<T> : SortInputType
{
    protected virtual void Configure(ISortInputTypeDescriptor<T> descriptor)
    {
    }

    private protected override SortInputTypeDescriptor CreateDescriptor()
    {
        var descriptor = new SortInputTypeDescriptor<T>();
        Configure(descriptor);
        return descriptor;
    }

    private protected override string DefaultName() => NameHelper.TypeName(typeof(T)) + "SortInput";
}

internal class SortInputTypeDescriptor
{
    public string? TypeName { get; protected set; }

    public string? TypeDescription { get; protected set; }

    public List<SortFieldDescriptor> Fields { get; } = new();
}

internal sealed class SortInputTypeDescriptor<T> : SortInputTypeDescriptor, ISortInputTypeDescriptor<T>
{
    public ISortInputTypeDescriptor<T> Name(string value)
    {
        TypeName = value;
        return this;
    }

    public ISortInputTypeDescriptor<T> Description(string value)
    {
        TypeDescription = value;
        return this;
    }

    public ISortInputTypeDescriptor<T> BindFieldsExplicitly()
    {
        // Only explicitly described fields are ever bound by this stand-in.
        return this;
    }

    public ISortFieldDescriptor Field<TField>(Expression<Func<T, TField>> propertyOrMember)
    {
        var member = NameHelper.GetMember(propertyOrMember);
        var field = Fields.FirstOrDefault(f => f.Member == member);
        if (field == null)
        {
            field = new SortFieldDescriptor(member);
            Fields.Add(field);
        }

        return field;
    }
}

internal sealed class SortFieldDescriptor : ISortFieldDescriptor
{
    public SortFieldDescriptor(MemberInfo member)
    {
        Member = member;
    }

    public MemberInfo Member { get; }

    public string? Name { get; private set; }

    public string? Description { get; private set; }

    public Type? Type { get; private set; }

    ISortFieldDescriptor ISortFieldDescriptor.Name(string value)
    {
        Name = value;
        return this;
    }

    ISortFieldDescriptor ISortFieldDescriptor.Description(string value)
    {
        Description = value;
        return this;
    }

    ISortFieldDescriptor ISortFieldDescriptor.Type<TInputType>()
    {
        Type = typeof(TInputType);
        return this;
    }
}
