/*
 * Defines a TimeOnly scalar that travels as a string: incoming text is parsed with TimeOnly
 * parsing, and outgoing values are written as long time strings, both under the current culture.
 * TryDeserialize also serves as the literal check, while ParseLiteral and the serializers convert
 * directly.
 */
using System;
using HotChocolate.Language;
using HotChocolate.Types;

namespace Sollaren.S3Api.GraphQL.Types;

/// <summary>
/// Internal TimeOnly class which handle serialization of variables
/// </summary>
public class TimeOnlyType : ScalarType<TimeOnly, StringValueNode>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TimeOnlyType"/> class.
    /// </summary>
    public TimeOnlyType() : base("TimeOnly", BindingBehavior.Explicit)
    {
        Description = "Time only";
    }

    /// <inheritdoc/>
    protected override bool IsInstanceOfType(StringValueNode valueSyntax)
    {
        // A literal counts as a TimeOnly only if TryParse accepts its text; for example "08:30"
        // passes and "25:00" fails.
        return this.TryDeserialize(valueSyntax.Value, out _);
    }

    /// <inheritdoc/>
    protected override bool IsInstanceOfType(TimeOnly runtimeValue)
    {
        return true;
    }

    /// <inheritdoc/>
    public override IValueNode ParseResult(object? resultValue)
    {
        // Hands the object to the base ParseValue overload, which reaches the TimeOnly overload
        // below for a TimeOnly value.
        return ParseValue(resultValue);
    }

    /// <inheritdoc/>
    protected override TimeOnly ParseLiteral(StringValueNode valueSyntax)
    {
        // Parse throws on text it cannot read, unlike the TryParse path in TryDeserialize.
        return TimeOnly.Parse(valueSyntax.Value);
    }

    /// <inheritdoc/>
    protected override StringValueNode ParseValue(TimeOnly runtimeValue)
    {
        // The long time format keeps seconds but drops fractions, so 14:05:09.250 becomes
        // "14:05:09" under the invariant culture.
        return new StringValueNode(runtimeValue.ToLongTimeString());
    }

    /// <inheritdoc/>
    public override bool TryDeserialize(object? resultValue, out object? runtimeValue)
    {
        runtimeValue = null;
        // Only strings are accepted; null, numbers or an already parsed TimeOnly return false with
        // runtimeValue left null.
        if (resultValue is string time)
        {
            if (TimeOnly.TryParse(time, out var timeParse))
            {
                runtimeValue = timeParse;
                return true;
            }
        }

        return false;
    }

    /// <inheritdoc/>
    public override bool TrySerialize(object? runtimeValue, out object? resultValue)
    {
        resultValue = null;
        // Anything that is not a TimeOnly, null included, yields false and a null resultValue.
        if (runtimeValue is TimeOnly timeOnly)
        {
            resultValue = timeOnly.ToLongTimeString();
            return true;
        }

        return false;
    }
}
