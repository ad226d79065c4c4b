/*
 * Shared base for the queryable sets. It derives the model type from the wrapper type, roots the
 * expression tree at the set itself, and runs enumeration and adding through the provider that
 * each subclass supplies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Queryable.DbProvider;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.DbSet
{
    public abstract class DbSetBase<TEntityWrapper> : IDbSet<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        protected TypeInfo EntityWrapperType { get; }
        protected Type EntityType { get; }
        protected IExpressionPredictionsService ExpressionPredictionsService { get; }

        public Type ElementType => typeof(TEntityWrapper);
        public Expression Expression { get; }
        public virtual IQueryProvider Provider { get; protected set; }

        public DbSetBase(IExpressionPredictionsService expressionPredictionsService)
        {
            EntityWrapperType = typeof(TEntityWrapper) as TypeInfo;
            // Example: a wrapper implementing a generic interface assignable to IWrapper with type
            // argument Order gets EntityType Order. With no such interface, FirstOrDefault yields
            // null and the next line throws NullReferenceException.
            var modelWrapperInterfaceType = EntityWrapperType.ImplementedInterfaces
                .FirstOrDefault(p => p.IsAssignableTo(typeof(IWrapper)) && p.IsGenericType);

            EntityType = modelWrapperInterfaceType.GenericTypeArguments.First();
            ExpressionPredictionsService = expressionPredictionsService;
            // A constant node holding this set is the root that LINQ operators build on.
            Expression = Expression.Constant(this);
        }

        public DbSetBase(Expression expression)
        {
            Expression = expression;
        }

        /// <summary>
        /// Adding needs the concrete base provider; any other provider type raises
        /// NotSupportedException.
        /// </summary>
        private IDbProvider<TEntityWrapper> DbProvider => 
            Provider as DbProviderBase<TEntityWrapper> ?? throw new System.NotSupportedException();

        public IEnumerator<TEntityWrapper> GetEnumerator()
        {
            // Each enumeration runs the query again through the provider.
            return Provider.Execute<IEnumerable<TEntityWrapper>>(Expression).GetEnumerator();
        }

        public virtual Task<TEntityWrapper> AddAsync(TEntityWrapper entity)
        {
            return DbProvider.AddAsync(entity);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
