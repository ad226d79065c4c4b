// Stand-in for HotChocolate.Data (not served here): GraphQL names for filter and sort types and their fields.
using System.Reflection;
using HotChocolate.Types;

namespace HotChocolate.Data;

internal static class NameHelper
{
    /// <summary>Member name as a GraphQL field name: leading capitals lowered ("Id" → "id", "XMLTransfer" → "xmlTransfer").</summary>
    public static string FieldName(MemberInfo member)
    {
        var name = member.Name;
        var upper = 0;
        while (upper < name.Length && char.IsUpper(name[upper]))
        {
            upper++;
        }

        if (upper == 0)
        {
            return name;
        }

        var lower = upper == name.Length || upper == 1 ? upper : upper - 1;
        return name.Substring(0, lower).ToLowerInvariant() + name.Substring(lower);
    }

    /// <summary>Name of a CLR or schema type as GraphQL names it: generic arguments joined with "Of", a schema type's "Type" suffix dropped.</summary>
    public static string TypeName(Type type)
    {
        var name = type.Name;
        var tick = name.IndexOf('`');
        if (tick >= 0)
        {
            name = name.Substring(0, tick) + "Of" + string.Join("And", type.GetGenericArguments().Select(TypeName));
        }

        if (typeof(IType).IsAssignableFrom(type) && !type.IsGenericType && name.EndsWith("Type", StringComparison.Ordinal) && name.Length > 4)
        {
            name = name.Substring(0, name.Length - 4);
        }

        return name;
    }

    /// <summary>The type's own name for a subclass: "XInputType" → "XInput", otherwise "X" + postfix.</summary>
    public static string SchemaTypeName(Type schemaType, string inputPostfix)
    {
        var name = schemaType.Name;
        var tick = name.IndexOf('`');
        if (tick >= 0)
        {
            name = name.Substring(0, tick) + "Of" + string.Join("And", schemaType.GetGenericArguments().Select(TypeName));
        }

        if (name.EndsWith("InputType", StringComparison.Ordinal))
        {
            return name.Substring(0, name.Length - 4);
        }

        return name.EndsWith("Input", StringComparison.Ordinal) ? name : name + inputPostfix;
    }

    public static MemberInfo GetMember(System.Linq.Expressions.LambdaExpression expression)
    {
        var body = expression.Body;
        while (body is System.Linq.Expressions.UnaryExpression unary)
        {
            body = unary.Operand;
        }

        if (body is System.Linq.Expressions.MemberExpression member && member.Expression is System.Linq.Expressions.ParameterExpression)
        {
            return member.Member;
        }

        throw new ArgumentException($"The expression '{expression}' does not select a property of its parameter.", nameof(expression));
    }

    public static Type MemberType(MemberInfo member) => member switch
    {
        PropertyInfo p => p.PropertyType,
        FieldInfo f => f.FieldType,
        _ => throw new NotSupportedException(member.ToString())
    };
}
