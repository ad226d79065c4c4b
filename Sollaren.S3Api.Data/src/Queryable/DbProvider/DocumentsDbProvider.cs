/*
 * Specialises the shared query provider so that queries derived from it come back as
 * DocumentsDbSet instances; execution and adding are inherited unchanged from DbProviderBase.
 */
using System;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Bases;
using Sollaren.S3Api.Data.Queryable.DbSet;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.DbProvider
{
    public class DocumentsDbProvider<TEntityWrapper> : DbProviderBase<TEntityWrapper> where TEntityWrapper : IWrapper
    {
        /// <summary>
        /// Open generic type that CreateQuery closes over the stored entity type to wrap each
        /// derived query.
        /// </summary>
        protected override Type DbSetType => typeof(DocumentsDbSet<>);

        public DocumentsDbProvider(
            IExpressionPredictionsService expressionPredictionsService, 
            IS3QueryMapper s3QueryMapper, 
            IQueryContext<TEntityWrapper> queryContext,
            Type entityType
        ) : base(expressionPredictionsService, s3QueryMapper, queryContext, entityType)
        {}
    }
}
