/*
 * Queryable set for agenda wrappers that builds its provider on first use. It creates a query
 * context by reflection, closed over the model and wrapper types and fed with the injected
 * services, then wraps it in an AgendaDbProvider along with a mapper for the model type. A set
 * made with the service constructor is a query root. Sets made by the provider's CreateQuery
 * receive that provider and an expression through the second constructor and reuse the provider.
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
    public class AgendaDbSet<TEntityWrapper> : DbSetBase<TEntityWrapper> where TEntityWrapper : IWrapper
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
                // The provider is built once per set and cached, so later reads return the same
                // provider and context.
                if (_provider == null)
                {
                    // The arguments must match an AgendaQueryContext constructor in order and
                    // type, because the match is made at run time; a mismatch throws
                    // MissingMethodException.
                    var context = (IQueryContext<TEntityWrapper>)Activator.CreateInstance(
                        typeof(AgendaQueryContext<,>).MakeGenericType(EntityType, EntityWrapperType),
                        _monS3ApiContext,
                        _agendaContext,
                        _mapper,
                        _modelMapperFactory);

                    // The wrapper type is passed as the provider's entity type, so its CreateQuery
                    // builds AgendaDbSet closed over the wrapper.
                    _provider = new AgendaDbProvider<TEntityWrapper>(
                        ExpressionPredictionsService, 
                        new QueryMapperFactory<TEntityWrapper>().CreateMapper(EntityType), 
                        context,
                        EntityWrapperType
                    );
                }

                return _provider;
            }
        }

        public AgendaDbSet(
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
        /// The provider calls this through reflection. Because _provider is already set, the lazy
        /// branch is skipped and the service fields, which stay unset, are not read.
        /// </summary>
        public AgendaDbSet(IQueryProvider provider, Expression expression) : base(expression)
        {
            _provider = provider;
        }
    }
}
