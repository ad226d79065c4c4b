/*
 * Implements a LINQ query provider for wrapper types. CreateQuery wraps each derived query in a
 * set type chosen by the subclass. Execution turns the expression tree into predictions, maps them
 * to a query and hands that query to a query context. The set built by CreateQuery receives this
 * provider, so a whole chain of operators shares one context and one mapper. Adding an entity
 * skips the expression pipeline and goes straight to the context.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.DbProvider
{
    public abstract class DbProviderBase<TEntityWrapper> :
        IDbProvider<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        private readonly IExpressionPredictionsService _expressionPredictionsService;
        private readonly IS3QueryMapper _s3QueryMapper;
        private readonly IQueryContext<TEntityWrapper> _queryContext;
        /// <summary>
        /// The sets pass their wrapper type here, and CreateQuery uses it to close DbSetType.
        /// </summary>
        private readonly Type _entityType;

        protected abstract Type DbSetType { get; }

        public DbProviderBase(
            IExpressionPredictionsService expressionPredictionsService, 
            IS3QueryMapper s3QueryMapper, 
            IQueryContext<TEntityWrapper> queryContext,
            Type entityType
        )
        {
            _expressionPredictionsService = expressionPredictionsService;
            _s3QueryMapper = s3QueryMapper;
            _queryContext = queryContext;
            _entityType = entityType;
        }

        public IQueryable CreateQuery(Expression expression)
        {
            throw new NotImplementedException("CreateQuery");
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            try
            {
                // Reflection selects the set's (IQueryProvider, Expression) constructor. The cast
                // throws InvalidCastException if the built set does not implement
                // IQueryable<TElement>.
                return (IQueryable<TElement>)Activator.CreateInstance(
                    DbSetType.MakeGenericType(_entityType),
                    this,
                    expression
                );
            }
            catch (TargetInvocationException tie)
            {
                // Rethrows the exception that the set constructor raised, so callers see it
                // instead of the reflection wrapper.
                throw tie.InnerException;
            }
        }

        public object Execute(Expression expression)
        {
            throw new System.NotImplementedException("Execute");
        }

        public TResult Execute<TResult>(Expression expression)
        {
            var predictions = _expressionPredictionsService.CreatePredictions(expression);
            var s3Query = _s3QueryMapper.Map(predictions);

            // The second argument marks a sequence result by type name alone.
            // Execute<IEnumerable<T>>, as called from GetEnumerator, gives "IEnumerable`1" and so
            // true. An int result gives "Int32" and so false. Null Any or Count flags count as
            // false.
            return (TResult)_queryContext.Execute(
                s3Query, 
                typeof(TResult).Name == "IEnumerable`1",
                predictions.Any.GetValueOrDefault(),
                predictions.Count.GetValueOrDefault()
            );
        }

        public Task<TEntityWrapper> AddAsync(TEntityWrapper entity)
        {
            return _queryContext.AddAsync(entity);
        }
    }
}
