/*
 * General queryable set that builds its provider on first use. It creates a QueryContext by
 * reflection from the model type, the wrapper type and the injected services, then wraps it in a
 * DbProvider along with a mapper for the model type. The service constructor makes a query root.
 * Sets derived through the provider's CreateQuery arrive via the second constructor and reuse that
 * same provider.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext;
using Sollaren.S3Api.Data.Queryable.DbProvider;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using Sollaren.S3Api.Data.Queryable.QueryContext;

namespace Sollaren.S3Api.Data.Queryable.DbSet
{
    public class DbSet<TEntityWrapper> : DbSetBase<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        private readonly IMonS3ApiContext _monS3ApiContext;
        private readonly IWrapperFactory _mapper;
        private readonly IMS3QueryModelMapperFactory _modelMapperFactory;
        private IQueryProvider _provider;

        public override IQueryProvider Provider
        {
            get
            {
                // The provider is built once and cached for the life of this set.
                if (_provider == null)
                {
                    // The arguments are matched to a QueryContext constructor at run time, so
                    // their order and types must follow it; a mismatch throws
                    // MissingMethodException.
                    var context = (IQueryContext<TEntityWrapper>)Activator.CreateInstance(
                        typeof(QueryContext<,>).MakeGenericType(EntityType, EntityWrapperType),
                        _monS3ApiContext,
                        _mapper,
                        _modelMapperFactory);

                    // The wrapper type given as the entity type lets the provider's CreateQuery
                    // close DbSet over the wrapper.
                    _provider = new DbProvider<TEntityWrapper>(
                        ExpressionPredictionsService, 
                        new QueryMapperFactory<TEntityWrapper>().CreateMapper(EntityType), 
                        context,
                        EntityWrapperType
                    );
                }

                return _provider;
            }
        }

        public DbSet(
            IExpressionPredictionsService expressionPredictionsService,
            IMonS3ApiContext monS3ApiContext,
            IWrapperFactory mapper,
            IMS3QueryModelMapperFactory modelMapperFactory
        ) : base(expressionPredictionsService)
        {
            _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _modelMapperFactory = modelMapperFactory ?? throw new ArgumentNullException(nameof(modelMapperFactory));
        }

        /// <summary>
        /// Used by the provider through reflection. Since _provider is preset, the getter skips
        /// context creation and the unset service fields.
        /// </summary>
        public DbSet(IQueryProvider provider, Expression expression) : base(expression)
        {
            _provider = provider;
        }
    }
}
