/*
 * Turns parsed what, where and sort predictions, plus paging values, into an IMonS3Query for one
 * entity table. Subclass constructors use the MapWhere, MapSort, MapWhereEnum and MapWhereAndSort
 * helpers to register custom translations, keyed by the member path of a wrapper-property
 * expression. When Map walks the predictions, it uses a registered translation wherever the field
 * path has one; otherwise it treats the path text itself as the field name. Each field name is
 * resolved to a column through a lookup built from the entity type. That lookup runs only while a
 * query is built, so an unknown name fails in Map, not at registration.
 */
using System.Collections;
using System.Linq.Expressions;
using MonS3API;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Queryable.Mappers.Utils;
using IFieldPath = Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces.IFieldPath;

namespace Sollaren.S3Api.Data.Queryable.Mappers;

public class QueryMapper<TEntityWrapper> : IS3QueryMapper
    where TEntityWrapper : IWrapper
{
    private readonly string _tableName;
    /// <summary>
    /// This is GetColumnNames inverted: its values become the keys and its keys become the results,
    /// so a field name is looked up among the values. If that dictionary holds duplicate values,
    /// ToDictionary throws in the constructor.
    /// </summary>
    private readonly IReadOnlyDictionary<string, string?> _entityColumnNames;

    /// <summary>
    /// A where translation may emit several where entries for one condition, but a sort translation
    /// emits exactly one sort entry.
    /// </summary>
    private readonly IDictionary<IFieldPath, MapWhereDelegate> _whereMapping;
    private readonly IDictionary<IFieldPath, MapSortDelegate> _sortMapping;

    public QueryMapper(Type entityType)
    {
        _tableName = entityType.GetTableName();

        if (string.IsNullOrEmpty(_tableName))
        {
            throw new Exception($"Cannot get TableName for '{entityType.Name}'");
        }
        
        _entityColumnNames = entityType.GetColumnNames().ToDictionary(kvp => kvp.Value, kvp => kvp.Key);

        _whereMapping = new Dictionary<IFieldPath, MapWhereDelegate>();
        _sortMapping = new Dictionary<IFieldPath, MapSortDelegate>();
    }

    public IMonS3Query Map(ExpressionPrediction.Interfaces.IPredictions predictions)
    {
        // The null check sits outside the try, so it surfaces as ArgumentNullException. Any
        // failure while building the arguments, such as an unknown field name or an unsupported
        // operator, is wrapped in one generic exception that keeps the cause as its inner
        // exception.
        if (predictions == null) throw new ArgumentNullException(nameof(predictions));

        try
        {
            var queryArgs = CreateQueryArgs(predictions);

            return MonS3Query.Create(
                _tableName,
                queryArgs.whatList,
                queryArgs.whereList,
                queryArgs.sortList,
                queryArgs.from,
                queryArgs.limit);
        }
        catch (Exception e)
        {
            throw new Exception("Cannot create IMonS3Query from predictions", e);
        }
    }

    /// <summary>
    /// Each CreateData helper resolves its field name through DecodeColumnName, so it throws when
    /// the name is not among the entity's column entries.
    /// </summary>
    protected MonS3APIDataWhat CreateDataWhat(string fieldName) => new (DecodeColumnName(fieldName));

    protected MonS3APIDataWhere CreateDataWhere(string fieldName, MonS3APIDataWhereOperator @operator, MonS3APIValue value) => new (DecodeColumnName(fieldName), @operator, value);
    
    protected MonS3APIDataWhere CreateDataWhere(string fieldName, MonS3APIDataWhereOperator @operator, MonS3APIValueList valueList) => new (DecodeColumnName(fieldName), @operator, valueList);

    /// <summary>
    /// This overload is for structural where entries only. A condition entry needs a field, an
    /// operator and a value, so witWhere is refused here.
    /// </summary>
    protected MonS3APIDataWhere CreateDataWhere(MonS3APIDataWhereType whereType)
    {
        if (whereType == MonS3APIDataWhereType.witWhere)
        {
            throw new ArgumentException("Where is not supported here. Use 'CreateDataWhere' overload");
        }

        return new MonS3APIDataWhere(whereType);
    }

    protected MonS3APIDataSort CreateDataSort(string fieldName, MonS3APIDataSortType order) => new (DecodeColumnName(fieldName), order);

    /// <summary>
    /// Each incoming value is turned back into an object, cast to TEnum, passed through the
    /// converter and converted to an API value again. For example, an InValues filter with two enum
    /// values yields one where entry holding two converted values. A value that does not unbox to
    /// TEnum makes the cast throw.
    /// </summary>
    protected MonS3APIDataWhere CreateEnumDataWhere<TEnum>(Func<TEnum, object> converter, string fieldName, MonS3APIDataWhereOperator @operator, MonS3APIValueList values) where TEnum : Enum
    {
        var mappedValues = values.Select(b => converter((TEnum)b.ConvertToObject()!));
        var apiValues = new MonS3APIValueList();
        apiValues.AddRange(mappedValues.Select(b => b.ConvertToApiValue()));

        return CreateDataWhere(fieldName, @operator, apiValues);
    }

    /// <summary>
    /// The stored delegate captures fieldName, so DecodeColumnName runs each time a query is built
    /// rather than once at registration.
    /// </summary>
    protected void MapWhere<TProp>(Expression<Func<TEntityWrapper, TProp>> expr, string fieldName) => MapWhere(expr, (@operator, value) => [CreateDataWhere(fieldName, @operator, value)]);
    
    protected void MapWhere<TProp>(Expression<Func<TEntityWrapper, TProp>> expr, MapWhereSingleDelegate where) => MapWhere(expr, (@operator, value) => [where(@operator, value)]);

    protected void MapWhere<TProp>(Expression<Func<TEntityWrapper, TProp>> expr, MapWhereDelegate where)
    {
        var path = CreateFieldPath(expr);
        
        // Each path may be registered only once. A second where registration for the same path
        // throws, so MapWhereAndSort cannot be combined with a separate MapWhere on that path.
        if (_whereMapping.ContainsKey(path))
        {
            throw new Exception($"Where mapping path '{path.Path}' is registered already");
        }

        _whereMapping.Add(path, where);
    }
    
    protected void MapSort<TProp>(Expression<Func<TEntityWrapper, TProp>> expr, string fieldName) => MapSort(expr, sort => CreateDataSort(fieldName, sort));

    protected void MapSort<TProp>(Expression<Func<TEntityWrapper, TProp>> expr, MapSortDelegate where)
    {
        var path = CreateFieldPath(expr);
        
        // Sort registrations are kept apart from where registrations, so one path may have one of
        // each.
        if (_sortMapping.ContainsKey(path))
        {
            throw new Exception($"Sort mapping path '{path.Path}' is registered already");
        }

        _sortMapping.Add(path, where);
    }

    /// <summary>
    /// The delegate receives the whole value list of one condition, so all its enum values are
    /// converted into a single where entry.
    /// </summary>
    protected void MapWhereEnum<TEnum>(Expression<Func<TEntityWrapper, TEnum>> expr, string fieldName, Func<TEnum, object> converter) where TEnum : Enum => MapWhere(expr, (@operator, values) => [CreateEnumDataWhere(converter, fieldName, @operator, values)]);
    
    /// <summary>
    /// Registers the same field name for filtering and for sorting, as two independent entries
    /// keyed by the same path.
    /// </summary>
    protected void MapWhereAndSort<TProp>(Expression<Func<TEntityWrapper, TProp>> expr, string fieldName)
    {
        MapWhere(expr, fieldName);
        MapSort(expr, fieldName);
    }

    private IEnumerable<MonS3APIDataWhat> CreateWhat(IFieldPath fieldPath)
    {
        return [CreateDataWhat(fieldPath.Path)];
    }

    private IEnumerable<MonS3APIDataWhere> CreateWhere(IFieldPath fieldPath, MonS3APIDataWhereOperator @operator, MonS3APIValueList valueList)
    {
        // The lookup relies on the IFieldPath's own equality. Without a registration, the Path
        // text is taken as the field name, and it must then be one of the entity's column entries.
        if (_whereMapping.ContainsKey(fieldPath))
        {
            return _whereMapping[fieldPath](@operator, valueList);
        }

        return [CreateDataWhere(fieldPath.Path, @operator, valueList)];
    }

    private IEnumerable<MonS3APIDataSort> CreateSort(IFieldPath fieldPath, MonS3APIDataSortType order)
    {
        if (_sortMapping.ContainsKey(fieldPath))
        {
            // The single entry from a custom sort delegate is wrapped in a sequence, so both
            // branches fit the SelectMany in CreateQueryArgs.
            return [_sortMapping[fieldPath](order)];
        }
        
        return [CreateDataSort(fieldPath.Path, order)];
    }

    private (MonS3APIDataWhatList whatList, MonS3APIDataWhereList whereList, MonS3APIDataSortList sortList, int from, int limit) CreateQueryArgs(ExpressionPrediction.Interfaces.IPredictions predictions)
    {
        var whatList = new MonS3APIDataWhatList();
        var whereList = new MonS3APIDataWhereList();
        var sortList = new MonS3APIDataSortList();

        whatList.AddRange(predictions.What.SelectMany(b => CreateWhat(b.Field)));
        // What entries never use registrations. Sort entries keep prediction order, and any order
        // other than Ascending becomes stDescending.
        sortList.AddRange(predictions.Sort.SelectMany(b => CreateSort(b.Field, b.Order == SortPredictionOrder.Ascending ? MonS3APIDataSortType.stAscending : MonS3APIDataSortType.stDescending)));

        // Where predictions are copied token by token in the given order. Brackets and AND/OR
        // become list markers, and each condition becomes one or more where entries. Nothing here
        // checks that brackets balance or that operators alternate.
        foreach (var where in predictions.Where)
        {
            switch (where.Type)
            {
                case WherePredictionType.StartBracket:
                    whereList.AddBracketStart();
                    break;
                case WherePredictionType.EndBracket:
                    whereList.AddBracketEnd();
                    break;
                case WherePredictionType.AndBinaryOperator:
                    whereList.AddOperatorAND();
                    break;
                case WherePredictionType.OrBinaryOperator:
                    whereList.AddOperatorOR();
                    break;
                case WherePredictionType.Where:
                    // Each listed prediction operator has one matching API operator. Any other
                    // value throws, and Map wraps that in its generic exception.
                    var @operator = where.Operator switch
                    {
                        WherePredictionOperator.Equals => MonS3APIDataWhereOperator.wiEqual,
                        WherePredictionOperator.NotEquals => MonS3APIDataWhereOperator.wiNotEqual,
                        WherePredictionOperator.LessThan => MonS3APIDataWhereOperator.wiLess,
                        WherePredictionOperator.LessThanOrEqual => MonS3APIDataWhereOperator.wiLessOrEqual,
                        WherePredictionOperator.GreaterThan => MonS3APIDataWhereOperator.wiGreater,
                        WherePredictionOperator.GreaterThanOrEqual => MonS3APIDataWhereOperator.wiGreaterOrEqual,
                        WherePredictionOperator.BeginsWith => MonS3APIDataWhereOperator.wiBegin,
                        WherePredictionOperator.NotBeginsWith => MonS3APIDataWhereOperator.wiNotBegin,
                        WherePredictionOperator.EndsWith => MonS3APIDataWhereOperator.wiEnd,
                        WherePredictionOperator.NotEndsWith => MonS3APIDataWhereOperator.wiNotEnd,
                        WherePredictionOperator.Contains => MonS3APIDataWhereOperator.wiContain,
                        WherePredictionOperator.NotContains => MonS3APIDataWhereOperator.wiNotContain,
                        WherePredictionOperator.InValues => MonS3APIDataWhereOperator.wiIn,
                        WherePredictionOperator.NotInValues => MonS3APIDataWhereOperator.wiNotIn,
                        WherePredictionOperator.Between => MonS3APIDataWhereOperator.wiBetween,
                        WherePredictionOperator.NotBetween => MonS3APIDataWhereOperator.wiNotBetween,
                        _ => throw new Exception($"Cannot convert operation '{where.Operator}' to query"),
                    };

                    var value = new MonS3APIValueList();
                    // A collection of a listed element type expands into one API value per item;
                    // for example, new List<int> {1, 2, 3} with InValues gives three values.
                    // Anything else, including a string or a byte[], becomes a single value.
                    if (TryGetSupportedCollectionType(where.Value, out var collection))
                    {
                        var collectionItems = collection.Select(item => item.ConvertToApiValue());
                        value.AddRange(collectionItems);
                    }
                    else
                    {
                        value.Add(where.Value.ConvertToApiValue());
                    }
                    
                    // A registered translation may replace the single default entry with several
                    // entries for this condition.
                    whereList.AddRange(CreateWhere(where.Field, @operator, value));
                    break;
                default:
                    throw new Exception($"Cannot convert type '{where.Type}' to query");
            }
        }

        // A missing From starts at 0, and a missing Limit is passed as -1.
        var from = predictions.From ?? 0;

        var limit = predictions.Limit ?? -1;
        // FirstOrDefault takes precedence over Count and over any Limit and forces 1. Count alone
        // forces -1 even when a Limit was set; for example, Limit 10 with Count true yields -1.
        if (predictions.FirstOrDefault == true)
        {
            limit = 1;
        }
        else if (predictions.Count == true)
        {
            limit = -1;
        }

        return (whatList, whereList, sortList, from, limit);
    }

    private string DecodeColumnName(string fieldName)
    {
        // The exception message names the requested field, because no column was found for it.
        if (!_entityColumnNames.ContainsKey(fieldName))
        {
            throw new Exception($"Cannot find columnName for field '{fieldName}'");
        }

        return _entityColumnNames[fieldName];
    }

    /// <summary>
    /// Strings and byte[] are enumerable but are meant as single values, so they are excluded
    /// before the element checks. Matching needs an exact element type; for example, a
    /// List&lt;int?&gt; matches no case and is reported as not a collection, as is a non-generic
    /// collection.
    /// </summary>
    private static bool TryGetSupportedCollectionType(object value, out IEnumerable<object> collection)
    {
        if (value is IEnumerable enumerable and not string and not byte[])
        {
            collection = [];
            switch (value)
            {
                case IEnumerable<bool> _:
                case IEnumerable<byte> _:
                case IEnumerable<ushort> _:
                case IEnumerable<int> _:
                case IEnumerable<long> _:
                case IEnumerable<decimal> _:
                case IEnumerable<float> _:
                case IEnumerable<double> _:
                case IEnumerable<Guid> _:
                case IEnumerable<string> _:
                case IEnumerable<DateTime> _:
                case IEnumerable<TimeSpan> _:
                case IEnumerable<DateOnly> _:
                case IEnumerable<TimeOnly> _:
                case IEnumerable<DateOnly?> _:
                case IEnumerable<TimeOnly?> _:
                case IEnumerable<byte[]> _:
                    collection = enumerable.Cast<object>();
                    return true;
            }
        }
            
        collection = [];
        return false;
    }
    
    /// <summary>
    /// Walks the lambda body from the outermost member inward to the parameter, then reverses the
    /// list and drops the parameter's type name. For example, e =&gt; e.PartnerAddress.Company.Id
    /// gives PartnerAddress, Company, Id. Only plain member chains are accepted; a method call, a
    /// conversion or a constant throws InvalidOperationException.
    /// </summary>
    protected IFieldPath CreateFieldPath<TProp>(Expression<Func<TEntityWrapper, TProp>> expr)
    {
        var members = new List<string>();
        var memberExpr = expr.Body;
        
        var parsing = true;
        while (parsing)
        {
            switch (memberExpr)
            {
                case MemberExpression me:
                    memberExpr = me.Expression;
                    members.Add(me.Member.Name);
                    break;
                case ParameterExpression pe:
                    parsing = false;
                    members.Add(pe.Type.Name);
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }
        
        members.Reverse();
        
        // The loop only ends on reaching the parameter, so the list always holds at least the
        // parameter's type name at this point.
        if (members.Count > 0)
        {
            members.RemoveAt(0); // remove mapping entity name
        }

        return FieldPath.Create(members);
    }
}
