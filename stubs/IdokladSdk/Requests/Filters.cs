// Stand-in for the invoicing-service SDK (not served here): filter items and the AND/OR expressions built from them, sent as JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace IdokladSdk.Requests.Core.Modifiers.Filters.Common
{
    public abstract class FilterExpressionBase
    {
        public abstract JToken ToJson();

        public static FilterExpressionBase operator &(FilterExpressionBase left, FilterExpressionBase right)
        {
            return new ComplexFilterExpression("and", left, right);
        }

        public static FilterExpressionBase operator |(FilterExpressionBase left, FilterExpressionBase right)
        {
            return new ComplexFilterExpression("or", left, right);
        }

        // Neither operand decides alone, so && and || always join both sides.
        public static bool operator true(FilterExpressionBase expression) => false;

        public static bool operator false(FilterExpressionBase expression) => false;
    }

    public class ComplexFilterExpression : FilterExpressionBase
    {
        public ComplexFilterExpression(string logicalOperator, FilterExpressionBase left, FilterExpressionBase right)
        {
            LogicalOperator = logicalOperator;
            Left = left;
            Right = right;
        }

        public string LogicalOperator { get; }

        public FilterExpressionBase Left { get; }

        public FilterExpressionBase Right { get; }

        public override JToken ToJson()
        {
            return new JObject { ["op"] = LogicalOperator, ["items"] = new JArray(Left.ToJson(), Right.ToJson()) };
        }
    }

    /// <summary>One condition on one property.</summary>
    public class FilterExpression : FilterExpressionBase
    {
        public FilterExpression(string propertyName, string filterOperator, object value)
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            Value = value;
        }

        public string PropertyName { get; }

        public string Operator { get; }

        public object Value { get; }

        public override JToken ToJson()
        {
            return new JObject { ["field"] = PropertyName, ["op"] = Operator, ["value"] = Value == null ? JValue.CreateNull() : JToken.FromObject(Value) };
        }
    }

    public class FilterItem<T>
    {
        public FilterItem(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }

        public FilterExpressionBase IsEqual(T value) => new FilterExpression(PropertyName, "eq", value);

        public FilterExpressionBase IsNotEqual(T value) => new FilterExpression(PropertyName, "neq", value);
    }

    public class CompareFilterItem<T> : FilterItem<T>
    {
        public CompareFilterItem(string propertyName) : base(propertyName)
        {
        }

        public FilterExpressionBase IsGreaterThan(T value) => new FilterExpression(PropertyName, "gt", value);

        public FilterExpressionBase IsGreaterThanOrEqual(T value) => new FilterExpression(PropertyName, "gte", value);

        public FilterExpressionBase IsLowerThan(T value) => new FilterExpression(PropertyName, "lt", value);

        public FilterExpressionBase IsLowerThanOrEqual(T value) => new FilterExpression(PropertyName, "lte", value);
    }

    public class ContainFilterItem<T> : CompareFilterItem<T>
    {
        public ContainFilterItem(string propertyName) : base(propertyName)
        {
        }

        public FilterExpressionBase Contains(IEnumerable<T> values) => new FilterExpression(PropertyName, "in", values.ToList());
    }
}

namespace IdokladSdk.Requests.Core.Modifiers.Filters
{
    using IdokladSdk.Requests.Core.Modifiers.Filters.Common;

    public class IdFilter
    {
        public ContainFilterItem<int> Id { get; } = new ContainFilterItem<int>("Id");
    }
}
