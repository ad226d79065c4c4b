/*
 * Queryable set for API wrappers that builds its provider on first use. It creates an
 * ApiQueryContext by reflection from the model type, the wrapper type and the three injected
 * services, then wraps it in an ApiDbProvider along with a mapper for the model type. The service
 * constructor makes a query root. The provider's CreateQuery uses the second constructor so that
 * derived sets share its provider.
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
    public class ApiDbSet<TEntityWrapper> : DbSetBase<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        private readonly IMonS3ApiContext _monS3ApiContext;
        private readonly IWrapperFactory _mapper;
        private readonly IMS3QueryModelMapperFactory _modelMapperFactory;
        private IQueryProvider _provider;

        public override IQueryProvider Provider
        {
            get
            {
                // The provider is built once per set and cached, so every later read reuses the
                // same context.
                if (_provider == null)
                {
                    // The argument order must match an ApiQueryContext constructor, because
                    // reflection resolves it at run time; a mismatch throws
                    // MissingMethodException.
                    var context = (IQueryContext<TEntityWrapper>)Activator.CreateInstance(
                        typeof(ApiQueryContext<,>).MakeGenericType(EntityType, EntityWrapperType),
                        _monS3ApiContext,
                        _mapper,
                        _modelMapperFactory);

                    // The wrapper type passed here is what CreateQuery later uses to close
                    // ApiDbSet for derived queries.
                    _provider = new ApiDbProvider<TEntityWrapper>(
                        ExpressionPredictionsService,
                        new QueryMapperFactory<TEntityWrapper>().CreateMapper(EntityType),
                        context,
                        EntityWrapperType
                    );
                }

                return _provider;
            }
        }

        public ApiDbSet(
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
        /// Reached through reflection from the provider. With _provider already set, the getter
        /// never builds a context, so the unset service fields are not read.
        /// </summary>
        public ApiDbSet(IQueryProvider provider, Expression expression) : base(expression)
        {
            _provider = provider;
        }
    }
}
