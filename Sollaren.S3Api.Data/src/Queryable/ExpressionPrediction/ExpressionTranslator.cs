/*
 * Walks a LINQ query expression tree and fills three caller-owned lists: projected fields, a flat
 * sequence of where entries (conditions, brackets and AND/OR joiners) and sort keys. It also
 * records Skip, Take, FirstOrDefault, Any and Count for the caller to read after Translate. Where,
 * Any, Count and FirstOrDefault visit their source call before their own predicate, so chained
 * filters are emitted in source order. Inside a predicate, each comparison is built from three
 * pending stacks: a field path pushed when a parameter-rooted member is visited, an operator
 * pushed by the binary or method handler, and a value pushed when a constant or captured member is
 * resolved. When the value arrives, CreateWhereCondition pairs the top of each stack into a where
 * entry. Negation is tracked by a count of enclosing Not nodes and folded into the operators
 * rather than emitted as its own entry.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Enums;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction
{
    internal class ExpressionTranslator : System.Linq.Expressions.ExpressionVisitor
    {
        /// <summary>
        /// The three lists are filled in place, so the caller reads the results from its own
        /// references.
        /// </summary>
        internal ExpressionTranslator(
            List<IWhatPrediction> what,
            List<IWherePrediction> where,
            List<ISortPrediction> sort)
        {
            _what = what ?? throw new ArgumentNullException(nameof(what));
            _where = where ?? throw new ArgumentNullException(nameof(where));
            _sort = sort ?? throw new ArgumentNullException(nameof(sort));

            _catchedFieldPaths = new List<IFieldPath>();
            _catchedWhereOperators = new List<WherePredictionOperator>();
            _catchedValues = new List<object>();
        }
        private readonly List<IWhatPrediction> _what;
        private readonly List<IWherePrediction> _where;
        private readonly List<ISortPrediction> _sort;

        /// <summary>
        /// Pending parts of the comparison being built. A field path and an operator wait here
        /// until a value arrives, and then CreateWhereCondition removes the top of all three
        /// together, so the stacks only stay paired if each value follows its field and operator.
        /// </summary>
        private readonly IList<IFieldPath> _catchedFieldPaths;
        private readonly IList<WherePredictionOperator> _catchedWhereOperators;
        private readonly IList<object> _catchedValues;

        /// <summary>
        /// Number of Not nodes enclosing the current visit. An odd count means the current part is
        /// negated, so !!x.IsActive (count 2) is read as plain x.IsActive.
        /// </summary>
        private int _unaryNotOperationCounter = 0;
        private bool HasUnaryNotOperation => _unaryNotOperationCounter % 2 != 0;

        /// <summary>
        /// Stay null unless the matching operator appears in the query, so a missing Skip can be
        /// told apart from Skip(0).
        /// </summary>
        private int? _skip;
        private int? _take;
        private bool? _firstOrDefault;
        private bool? _any;
        private bool? _count;

        public int? Skip => _skip;
        public int? Take => _take;
        public bool? FirstOrDefault => _firstOrDefault;
        public bool? Any => _any;
        public bool? Count => _count;

        /// <summary>
        /// The only entry point. It resets none of the indexes, stacks or flags, so state from an
        /// earlier call carries over into the next one.
        /// </summary>
        public void Translate(Expression expression)
        {
            Visit(expression);
        }

        /// <summary>
        /// Lambdas passed to Queryable methods arrive wrapped in Quote nodes, and unwrapping them
        /// gives the LambdaExpression whose Body is walked.
        /// </summary>
        private static Expression StripQuotes(Expression e)
        {
            while (e.NodeType == ExpressionType.Quote)
            {
                e = ((UnaryExpression)e).Operand;
            }
            return e;
        }

        /// <summary>
        /// Follows member accesses and conversions down to their root and reports whether that root
        /// is the lambda parameter, so x.Address.City and (int)x.Status count as fields while a
        /// captured local does not. For a static member the root is null, and the result is false.
        /// </summary>
        private static bool IsParameterMember(Expression e)
        {
            while (e is MemberExpression || e?.NodeType == ExpressionType.Convert || e?.NodeType == ExpressionType.ConvertChecked)
            {
                e = e is MemberExpression me ? me.Expression : ((UnaryExpression)e).Operand;
            }
            return e is ParameterExpression;
        }

        /// <summary>
        /// When predicate is true, a bare boolean field is treated as a full condition. Comparisons
        /// pass false, so the field in x.IsActive == false only supplies its path. Under an odd Not
        /// count the added condition uses NotEquals, so !x.IsActive becomes IsActive != true.
        /// </summary>
        private void VisitPredicate(Expression e, bool predicate = true)
        {
            Visit(e);

            // A boolean field used on its own, for example x.IsActive, is read as x.IsActive == true.
            if (predicate && e is MemberExpression && e.Type == typeof(bool) && IsParameterMember(e))
            {
                _catchedWhereOperators.Add(HasUnaryNotOperation ? WherePredictionOperator.NotEquals : WherePredictionOperator.Equals);
                _catchedValues.Add(true);
                CreateWhereCondition();
            }
        }

        /// <summary>
        /// Dispatches on the declaring type and name of each called method. An unknown method, or a
        /// known one whose parser returns false, ends at the NotSupportedException at the bottom.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression m)
        {
            if (m.Method.DeclaringType == typeof(System.Linq.Queryable))
            {
                if (m.Method.Name == nameof(System.Linq.Queryable.Where))
                {
                    // Visiting the source first emits earlier Where calls before this predicate.
                    // The increment afterwards makes the next Where wrap everything so far in
                    // brackets and join it with AND (see AddWhere).
                    Visit(m.Arguments[0]);
                    var lambda = (LambdaExpression)StripQuotes(m.Arguments[1]);
                    VisitPredicate(lambda.Body);
                    _whereIndex++;
                    return m;
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.Any))
                {
                    // Any and Count set their flag and add their optional predicate as one more
                    // condition. Because the preceding Where already raised the index, AddWhere
                    // joins that predicate to it with AND.
                    _any = true;
                    Visit(m.Arguments[0]);

                    if (m.Arguments.Count > 1)
                    {
                        var lambda = (LambdaExpression)StripQuotes(m.Arguments[1]);
                        VisitPredicate(lambda.Body);
                    }

                    return m;
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.Count))
                {
                    _count = true;
                    Visit(m.Arguments[0]);

                    if (m.Arguments.Count > 1)
                    {
                        var lambda = (LambdaExpression)StripQuotes(m.Arguments[1]);
                        VisitPredicate(lambda.Body);
                    }

                    return m;
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.Select))
                {
                    // A projection that is neither a single member nor an object initializer
                    // returns false and falls through to the exception.
                    if (ParseSelectExpression(m))
                    {
                        var nextExpression = m.Arguments[0];
                        return Visit(nextExpression);
                    }
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.FirstOrDefault))
                {
                    // The source is visited before the parser checks the arguments, and
                    // ParseFirstOrDefaultExpression either returns true or throws.
                    Visit(m.Arguments[0]);

                    if (ParseFirstOrDefaultExpression(m))
                    {
                        return m;
                    }
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.Take))
                {
                    if (ParseTakeExpression(m))
                    {
                        Expression nextExpression = m.Arguments[0];
                        return Visit(nextExpression);
                    }
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.Skip))
                {
                    if (ParseSkipExpression(m))
                    {
                        Expression nextExpression = m.Arguments[0];
                        return Visit(nextExpression);
                    }
                }
                else if (m.Method.Name == nameof(System.Linq.Queryable.OrderBy) || m.Method.Name == nameof(System.Linq.Queryable.ThenBy))
                {
                    // Ordering calls are met from the outermost inwards, so ParseOrderByExpression
                    // inserts each key at the front of the sort list to restore source order.
                    if (ParseOrderByExpression(m, true))
                    {
                        Expression nextExpression = m.Arguments[0];
                        return Visit(nextExpression);
                    }
                }
                else if ((m.Method.Name == nameof(System.Linq.Queryable.OrderByDescending) || m.Method.Name == nameof(System.Linq.Queryable.ThenByDescending)) && ParseOrderByExpression(m, false))
                {
                    Expression nextExpression = m.Arguments[0];
                    return Visit(nextExpression);
                }

            }
            else if (m.Method.DeclaringType == typeof(Enumerable))
            {
                // The static Enumerable.Contains, as in ids.Contains(x.Id) on an array, is
                // rewritten by the parser: it pushes the field and operator and returns the
                // collection argument, whose visit supplies the values and completes the
                // condition.
                if (m.Method.Name == nameof(Enumerable.Contains))
                {
                    return Visit(ParseEnumerableContainsExpression(m));
                }
            }
            else if (m.Method.DeclaringType.FullName.StartsWith(typeof(System.Collections.Generic.List<>).FullName))
            {
                if (m.Method.Name == nameof(Enumerable.Contains))
                {
                    return Visit(ParseListContainsExpression(m));
                }
            }
            else if (m.Method.DeclaringType == typeof(string))
            {
                // Each string method handler pushes the field and operator and returns the
                // argument, whose visit as a constant or captured member supplies the value.
                if (m.Method.Name == nameof(string.StartsWith))
                {
                    return Visit(ParseStringStartsWithExpression(m));
                }
                else if (m.Method.Name == nameof(string.EndsWith))
                {
                    return Visit(ParseStringEndsWithExpression(m));
                }
                else if (m.Method.Name == nameof(string.Contains))
                {
                    return Visit(ParseStringContainsExpression(m));
                }
            }

            throw new NotSupportedException(string.Format("The method '{0}' is not supported", m.Method.Name));
        }

        /// <summary>
        /// The counter is raised only while the operand is visited. Negation therefore reaches
        /// every comparison and joiner inside !(...) and ends with it.
        /// </summary>
        protected override Expression VisitUnary(UnaryExpression u)
        {
            switch (u.NodeType)
            {
                case ExpressionType.Not:
                    _unaryNotOperationCounter++;
                    VisitPredicate(u.Operand);
                    _unaryNotOperationCounter--;
                    break;
                // Casts such as (int)x.Status are looked through to the operand inside them.
                case ExpressionType.Convert:
                    Visit(u.Operand);
                    break;
                default:
                    throw new NotSupportedException(string.Format("The unary operator '{0}' is not supported", u.NodeType));
            }

            return u;
        }

        /// <summary>
        /// Each binary node becomes a bracketed group: start bracket, left side, operator or
        /// joiner, right side, end bracket. For example, x.Age &gt; 5 &amp;&amp; x.Name == "a"
        /// yields ( ( Age &gt; 5 ) AND ( Name == a ) ).
        /// </summary>
        protected override Expression VisitBinary(BinaryExpression b)
        {
            AddBracketStart();

            var left = b.Left;
            var right = b.Right;
            var type = b.NodeType;
            // For joiners, each side is a predicate in its own right, so a bare boolean field on
            // either side is expanded. For comparisons, the two sides only provide a field and a
            // value.
            var logical = type == ExpressionType.And || type == ExpressionType.AndAlso || type == ExpressionType.Or || type == ExpressionType.OrElse;

            // A value written before the field, for example 5 < x.Age, is read as x.Age > 5.
            if (!logical && !IsParameterMember(left) && IsParameterMember(right))
            {
                left = b.Right;
                right = b.Left;
                // Only ordering comparisons change direction, because Equal and NotEqual read the
                // same either way round.
                type = type switch
                {
                    ExpressionType.LessThan => ExpressionType.GreaterThan,
                    ExpressionType.LessThanOrEqual => ExpressionType.GreaterThanOrEqual,
                    ExpressionType.GreaterThan => ExpressionType.LessThan,
                    ExpressionType.GreaterThanOrEqual => ExpressionType.LessThanOrEqual,
                    _ => type
                };
            }

            // The left side is visited before the operator is pushed. For a comparison this pushes
            // the field path, and the value on the right later completes the condition.
            VisitPredicate(left, logical);

            // Under an odd Not count, joiners follow De Morgan and comparisons are inverted, so
            // !(x.A == 1 && x.B > 2) becomes ( ( A != 1 ) OR ( B <= 2 ) ). Every other node type
            // maps to Throw and reaches the default case below.
            if (HasUnaryNotOperation)
            {
                type = type switch
                {
                    ExpressionType.And => ExpressionType.Or,
                    ExpressionType.AndAlso => ExpressionType.OrElse,
                    ExpressionType.Or => ExpressionType.And,
                    ExpressionType.OrElse => ExpressionType.AndAlso,
                    ExpressionType.Equal => ExpressionType.NotEqual,
                    ExpressionType.NotEqual => ExpressionType.Equal,
                    ExpressionType.GreaterThan => ExpressionType.LessThanOrEqual,
                    ExpressionType.GreaterThanOrEqual => ExpressionType.LessThan,
                    ExpressionType.LessThan => ExpressionType.GreaterThanOrEqual,
                    ExpressionType.LessThanOrEqual => ExpressionType.GreaterThan,
                    _ => ExpressionType.Throw
                };
            }

            // Joiners go straight into the where list, while comparison operators wait on the
            // pending stack for their value.
            switch (type)
            {
                case ExpressionType.And:
                    AddOperatorAND();
                    break;
                case ExpressionType.AndAlso:
                    AddOperatorAND();
                    break;
                case ExpressionType.Or:
                    AddOperatorOR();
                    break;
                case ExpressionType.OrElse:
                    AddOperatorOR();
                    break;
                case ExpressionType.Equal:
                    _catchedWhereOperators.Add(WherePredictionOperator.Equals);
                    break;
                case ExpressionType.NotEqual:
                    _catchedWhereOperators.Add(WherePredictionOperator.NotEquals);
                    break;
                case ExpressionType.LessThan:
                    _catchedWhereOperators.Add(WherePredictionOperator.LessThan);
                    break;
                case ExpressionType.LessThanOrEqual:
                    _catchedWhereOperators.Add(WherePredictionOperator.LessThanOrEqual);
                    break;
                case ExpressionType.GreaterThan:
                    _catchedWhereOperators.Add(WherePredictionOperator.GreaterThan);
                    break;
                case ExpressionType.GreaterThanOrEqual:
                    _catchedWhereOperators.Add(WherePredictionOperator.GreaterThanOrEqual);
                    break;
                default:
                    throw new NotSupportedException(string.Format("The binary operator '{0}' is not supported", b.NodeType));
            }

            VisitPredicate(right, logical);
            AddBracketEnd();

            return b;
        }

        /// <summary>
        /// A query root constant (an IQueryable) adds nothing, and a null constant is kept as a
        /// null value, as in x.Name == null. Any other constant must have a TypeCode other than
        /// Object. Numbers, bool, char, string, DateTime, decimal and enums pass; other structs and
        /// classes throw.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression c)
        {
            IQueryable q = c.Value as IQueryable;

            if (q == null && c.Value == null)
            {
                _catchedValues.Add(null);
            }
            else if (q == null)
            {
                if (Type.GetTypeCode(c.Type) == TypeCode.Object)
                {
                    throw new NotSupportedException($"The constant for '{c.Value}' is not supported");
                }

                _catchedValues.Add(c.Value);
            }

            // Runs for every constant. With no pending value, as after the query root, its loop
            // does nothing.
            CreateWhereCondition();

            return c;
        }

        /// <summary>
        /// For a captured local, a field of one or a static member, TryGetValue returns the value.
        /// For a member on the lambda parameter it instead pushes the field path and returns false,
        /// and nothing more happens here.
        /// </summary>
        protected override Expression VisitMember(MemberExpression m)
        {
            if (TryGetValue(m, out var value))
            {
                // Enums are stored as int. Unboxing to int only succeeds when the enum's
                // underlying type is int, so an enum based on long or byte ends in the exception
                // below.
                if (value is Enum)
                {
                    try
                    {
                        value = (int)value;
                    }
                    catch
                    {
                        throw new Exception($"Cannot cast enum value '{value}' to int");
                    }
                }

                // Arrays of enums or nullable enums become int[] for InValues conditions. A null
                // element in a nullable enum array fails the unboxing and also ends in the
                // exception.
                if (value is Array v)
                {
                    try
                    {
                        var t = value.GetType().GetElementType();

                        if (t.IsEnum || (Nullable.GetUnderlyingType(t)?.IsEnum ?? false))
                        {
                            int[] newArray = new int[v.Length];

                            for (int i = 0; i < v.Length; i++)
                            {
                                newArray[i] = (int)v.GetValue(i);
                            }

                            value = newArray;
                        }
                    }
                    catch
                    {
                        throw new Exception($"Cannot cast enum value '{value}' to int");
                    }
                }

                _catchedValues.Add(value);
                CreateWhereCondition();
            }

            return m;
        }

        /// <summary>
        /// Recurses toward the root of a member chain, growing childPath so the dotted path is
        /// complete where the chain meets the parameter. For x.Address.City, the outer call has the
        /// path City, and the inner call on x.Address builds and pushes Address.City; then both
        /// return false. For a captured filter.Age, the inner call reads filter from the closure
        /// constant, the outer call reads Age from it, and the result is true.
        /// </summary>
        private bool TryGetValue(MemberExpression me, out object value, string childPath = null)
        {
            object next = null;

            // A null Expression means a static member, so next stays null and GetValue reads the
            // static value.
            if (me.Expression != null)
            {
                string fullPath = AppendPath(me, childPath);

                // A chain rooted at the parameter, directly or through a cast, is a field, so its
                // full path is pushed once at this level.
                if (me.Expression.NodeType == ExpressionType.Parameter
                    || me.Expression.NodeType == ExpressionType.Convert
                    || me.Expression.NodeType == ExpressionType.ConvertChecked)
                {
                    _catchedFieldPaths.Add(FieldPath.Create(fullPath, true));
                }

                if (me.Expression.NodeType == ExpressionType.Constant)
                {
                    next = ((ConstantExpression)me.Expression).Value;
                }
                else if (me.Expression.NodeType == ExpressionType.MemberAccess
                    && TryGetValue((MemberExpression)me.Expression, out next, fullPath))
                {
                }
                else
                {
                    value = null;
                    return false;
                }
            }

            if (me.Member is PropertyInfo info)
            {
                value = info.GetValue(next);
            }
            else
            {
                value = ((FieldInfo)me.Member).GetValue(next);
            }

            return true;
        }

        /// <summary>
        /// Reads the key lambda from the quoted argument and accepts only a member body, whose full
        /// dotted path comes from GetMemberExpressionPath. OrderBy(a).ThenBy(b) visits b before a,
        /// and inserting each key at index 0 leaves [a, b]. The values 0 and 1 are cast to
        /// SortPredictionOrder for ascending and descending.
        /// </summary>
        private bool ParseOrderByExpression(MethodCallExpression expression, bool ascending)
        {
            var unary = (UnaryExpression)expression.Arguments[1];
            var lambdaExpression = (System.Linq.Expressions.LambdaExpression)unary.Operand;

            if (lambdaExpression.Body is MemberExpression memberExpr)
            {
                var path = GetMemberExpressionPath(memberExpr);

                _sort.Insert(0, SortPrediction.Create(FieldPath.Create(path, true), (SortPredictionOrder)(ascending ? 0 : 1)));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the count from a constant argument through its text form. Text that does not parse
        /// as an int returns false, which makes the caller throw.
        /// </summary>
        private bool ParseTakeExpression(MethodCallExpression expression)
        {
            if (int.TryParse(((ConstantExpression)expression.Arguments[1]).Value.ToString(), out int take))
            {
                _take = take;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like ParseTakeExpression, but for the Skip count.
        /// </summary>
        private bool ParseSkipExpression(MethodCallExpression expression)
        {
            if (int.TryParse(((ConstantExpression)expression.Arguments[1]).Value.ToString(), out int skip))
            {
                _skip = skip;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Records only Member.Name, not a dotted path. For x =&gt; x.Name that is Name, and for x
        /// =&gt; new T { A = x.B, C = x.D } there is one entry each for A and C. Any other body,
        /// including an anonymous type built with new { }, returns false.
        /// </summary>
        private bool ParseSelectExpression(MethodCallExpression expression)
        {
            var lambda = (LambdaExpression)StripQuotes(expression.Arguments[1]);
            if (lambda.Body is MemberExpression memberExpression)
            {
                _what.Add(WhatPrediction.Create(FieldPath.Create(memberExpression.Member.Name, false)));
                return true;
            }
            else if (lambda.Body is MemberInitExpression memberExpressionInit)
            {
                foreach (var memberBinding in memberExpressionInit.Bindings)
                {
                    _what.Add(WhatPrediction.Create(FieldPath.Create(memberBinding.Member.Name, false)));
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// The predicate overload is accepted only when its source is not a method call. A
        /// default-value argument, or a call chain before it, throws. The predicate is then added
        /// like a Where condition, and the flag is set for either overload.
        /// </summary>
        private bool ParseFirstOrDefaultExpression(MethodCallExpression expression)
        {
            if (expression.Arguments.Count > 1)
            {
                if (!(expression.Arguments[1] is UnaryExpression unaryExpression) || expression.Arguments.Count > 2)
                {
                    throw new NotSupportedException("Cannot use FirstOrDefault() with default parameter");
                }

                if (expression.Arguments[0] is MethodCallExpression)
                {
                    throw new NotSupportedException("Cannot use FirstOrDefault() with any other predictions");
                }

                LambdaExpression lambda = (LambdaExpression)StripQuotes(unaryExpression);
                VisitPredicate(lambda.Body);
            }

            _firstOrDefault = true;
            return true;
        }

        private Expression ParseStringStartsWithExpression(MethodCallExpression expression)
        {
            return ParseStringMethodExpression(expression, WherePredictionOperator.BeginsWith);
        }

        private Expression ParseStringEndsWithExpression(MethodCallExpression expression)
        {
            return ParseStringMethodExpression(expression, WherePredictionOperator.EndsWith);
        }

        private Expression ParseStringContainsExpression(MethodCallExpression expression)
        {
            return ParseStringMethodExpression(expression, WherePredictionOperator.Contains);
        }

        /// <summary>
        /// Pushes the field path of the string member the method is called on, then the operator,
        /// and returns the method argument for the caller to visit as the value. For
        /// x.Name.StartsWith("a") that gives Name, then BeginsWith, then a.
        /// </summary>
        private Expression ParseStringMethodExpression(MethodCallExpression expression, WherePredictionOperator @operator)
        {
            VisitMember(expression.Object as MemberExpression);
            _catchedWhereOperators.Add(@operator);
            return expression.Arguments[0];
        }

        /// <summary>
        /// In the static form, Arguments[1] is the item and Arguments[0] the collection. The item,
        /// such as x.Id, is visited first to push its field path. The collection, a member or a
        /// conversion of one, is then returned so that its visit pushes the values and completes
        /// the InValues condition. Other argument shapes throw.
        /// </summary>
        private Expression ParseEnumerableContainsExpression(MethodCallExpression expression)
        {
            if (expression.Arguments.Count != 2)
            {
                throw new NotSupportedException("Cannot use Contains(). Two MemberExpressions are required");
            }

            Expression field = null;

            if (expression.Arguments[0] is UnaryExpression uUnaryExpression)
            {
                field = uUnaryExpression;
            }

            if (expression.Arguments[0] is MemberExpression uMemberExpression)
            {
                field = uMemberExpression;
            }

            if (!(expression.Arguments[1] is MemberExpression valueMemberExpression) || field == null)
            {
                throw new NotSupportedException("Cannot use Contains(). MemberExpression is required");
            }

            VisitMember(valueMemberExpression);
            _catchedWhereOperators.Add(WherePredictionOperator.InValues);
            return field;
        }

        /// <summary>
        /// In the instance List&lt;T&gt; form, the item is the single argument and the list is the
        /// call's Object. The operator and field path are pushed first, and the returned list is
        /// visited by the caller to supply the values.
        /// </summary>
        private Expression ParseListContainsExpression(MethodCallExpression expression)
        {
            if (expression.Arguments.Count != 1)
            {
                throw new NotSupportedException("Cannot use Contains(). One MemberExpressions is required");
            }

            if (!(expression.Arguments[0] is MemberExpression valueMemberExpression))
            {
                throw new NotSupportedException("Cannot use Contains(). MemberExpression is required");
            }

            _catchedWhereOperators.Add(WherePredictionOperator.InValues);
            Visit(valueMemberExpression);
            return expression.Object;
        }

        /// <summary>
        /// Takes the last field path, operator and value together and removes all three, so each
        /// value must arrive after its field and operator; Last throws on an empty stack. Only
        /// string and set operators are negated here. Comparisons were already inverted in
        /// VisitBinary, and the bare boolean case picked NotEquals itself.
        /// </summary>
        private void CreateWhereCondition()
        {
            while (_catchedValues.Any())
            {
                var field = _catchedFieldPaths.Last();
                var @operator = _catchedWhereOperators.Last();
                var value = _catchedValues.Last();

                if (HasUnaryNotOperation)
                {
                    @operator = @operator switch
                    {
                        WherePredictionOperator.BeginsWith => WherePredictionOperator.NotBeginsWith,
                        WherePredictionOperator.NotBeginsWith => WherePredictionOperator.BeginsWith,
                        WherePredictionOperator.EndsWith => WherePredictionOperator.NotEndsWith,
                        WherePredictionOperator.NotEndsWith => WherePredictionOperator.EndsWith,
                        WherePredictionOperator.Contains => WherePredictionOperator.NotContains,
                        WherePredictionOperator.NotContains => WherePredictionOperator.Contains,
                        WherePredictionOperator.InValues => WherePredictionOperator.NotInValues,
                        WherePredictionOperator.NotInValues => WherePredictionOperator.InValues,
                        WherePredictionOperator.Between => WherePredictionOperator.NotBetween,
                        WherePredictionOperator.NotBetween => WherePredictionOperator.Between,
                        _ => @operator,
                    };
                }

                AddWhere(CreateWherePredition(field, @operator, value));

                _catchedFieldPaths.RemoveAt(_catchedFieldPaths.Count - 1);
                _catchedWhereOperators.RemoveAt(_catchedWhereOperators.Count - 1);
                _catchedValues.RemoveAt(_catchedValues.Count - 1);
            }
        }

        /// <summary>
        /// _whereIndex counts finished Where calls, and _oldWhereIndex holds its value at the last
        /// AddWhere, so a difference marks the first entry of a new Where.
        /// </summary>
        private int _oldWhereIndex;
        private int _whereIndex;

        private void AddBracketStart()
        {
            AddWhere(CreateBracketStart());
        }

        private void AddBracketEnd()
        {
            AddWhere(CreateBracketEnd());
        }

        private void AddOperatorAND()
        {
            AddWhere(CreateOperatorAND());
        }

        private void AddOperatorOR()
        {
            AddWhere(CreateOperatorOR());
        }

        /// <summary>
        /// On the first entry of a new Where clause, everything already in the list is wrapped in
        /// brackets and followed by AND before the new entry is added. Where(a).Where(b) therefore
        /// gives ( a ) AND b, with a and b in the bracketed form VisitBinary produces.
        /// </summary>
        private void AddWhere(IWherePrediction wherePrediction)
        {
            if (_oldWhereIndex != _whereIndex)
            {
                _where.Insert(0, CreateBracketStart());
                _where.Add(CreateBracketEnd());
                _where.Add(CreateOperatorAND());
            }

            _where.Add(wherePrediction);

            _oldWhereIndex = _whereIndex;
        }

        private IComposePrediction CreateBracketStart()
        {
            return CreateComposePredition(WherePredictionType.StartBracket);
        }

        private IComposePrediction CreateBracketEnd()
        {
            return CreateComposePredition(WherePredictionType.EndBracket);
        }

        private IComposePrediction CreateOperatorAND()
        {
            return CreateComposePredition(WherePredictionType.AndBinaryOperator);
        }

        private IComposePrediction CreateOperatorOR()
        {
            return CreateComposePredition(WherePredictionType.OrBinaryOperator);
        }

        private IWherePrediction CreateWherePredition(IFieldPath field, WherePredictionOperator @operator, object value)
        {
            return CreateWherePredition(field, WherePredictionType.Where, @operator, value);
        }

        private IComposePrediction CreateComposePredition(WherePredictionType type)
        {
            return ComposePrediction.Create(type);
        }

        private IWherePrediction CreateWherePredition(IFieldPath field, WherePredictionType type, WherePredictionOperator @operator, object value)
        {
            return WherePrediction.Create(field, type, @operator, value);
        }

        /// <summary>
        /// Puts the member name in front of path and trims the dots left when either part is null
        /// or empty. City with null gives City, and Address with City gives Address.City.
        /// </summary>
        private string AppendPath(MemberExpression me, string path)
        {
            return (me?.Member?.Name + "." + path).Trim('.');
        }

        /// <summary>
        /// Builds the dotted path by climbing member accesses to the root, so x.Address.City gives
        /// Address.City. A static member has no Expression, never enters the loop and falls back to
        /// its own name.
        /// </summary>
        private string GetMemberExpressionPath(MemberExpression body)
        {
            string path = null;

            while (body?.Expression != null)
            {
                path = AppendPath(body, path);
                body = body.Expression as MemberExpression;
            }

            return path = path ?? body.Member.Name;
        }
    }
}
