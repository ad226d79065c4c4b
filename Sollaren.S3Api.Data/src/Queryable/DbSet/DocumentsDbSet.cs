/*
 * Queryable set for document wrappers that builds its provider on first use. It creates a
 * DocumentsQueryContext by reflection from the model type, the wrapper type and four injected
 * services, including the agenda context, then wraps it in a DocumentsDbProvider along with a
 * mapper for the model type. The service constructor makes a query root. Sets derived by the
 * provider's CreateQuery come through the second constructor and share the provider.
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
    public class DocumentsDbSet<TEntityWrapper> : DbSetBase<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        private readonly IMonS3ApiContext _monS3ApiContext;
        private readonly IAgendaContext _agendaContext;
        private readonly IWrapperFactory _mapper;
        private readonly IMS3QueryModelMapperFactory _modelMapperFactory;
        private IQueryProvider _provider;

        public override IQueryProvider Provider
        {
            get
            {
                // The provider is built once per set and cached, so the context and mapper are
                // created a single time.
                if (_provider == null)
                {
                    // The argument order must match a DocumentsQueryContext constructor, since
                    // reflection resolves it at run time; a mismatch throws
                    // MissingMethodException.
                    var context = (IQueryContext<TEntityWrapper>)Activator.CreateInstance(
                        typeof(DocumentsQueryContext<,>).MakeGenericType(EntityType, EntityWrapperType),
                        _monS3ApiContext,
                        _agendaContext,
                        _mapper,
                        _modelMapperFactory);

                    // The wrapper type given here is what CreateQuery uses to close DocumentsDbSet
                    // for derived queries.
                    _provider = new DocumentsDbProvider<TEntityWrapper>(
                        ExpressionPredictionsService, 
                        new QueryMapperFactory<TEntityWrapper>().CreateMapper(EntityType), 
                        context,
                        EntityWrapperType
                    );
                }

                return _provider;
            }
        }

        public DocumentsDbSet(
            IExpressionPredictionsService expressionPredictionsService,
            IMonS3ApiContext monS3ApiContext,
            IAgendaContext agendaContext,
            IWrapperFactory mapper,
            IMS3QueryModelMapperFactory modelMapperFactory
        ) : base(expressionPredictionsService)
        {
            _monS3ApiContext = monS3ApiContext ?? throw new ArgumentNullException(nameof(monS3ApiContext));
            _agendaContext = agendaContext ?? throw new ArgumentNullException(nameof(agendaContext));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _modelMapperFactory = modelMapperFactory ?? throw new ArgumentNullException(nameof(modelMapperFactory));
        }

        /// <summary>
        /// Called through reflection by the provider. Because _provider is preset, the getter does
        /// not create a context, so the unset service fields are not read.
        /// </summary>
        public DocumentsDbSet(IQueryProvider provider, Expression expression) : base(expression)
        {
            _provider = provider;
        }
    }
}
