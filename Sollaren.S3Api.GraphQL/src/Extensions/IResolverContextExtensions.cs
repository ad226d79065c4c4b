/*
 * Gives resolvers shortcuts to fetch a data source from the request's services by type, and to
 * read the DefinitionXMLTransferRef argument under the name FieldExtensions defines.
 */
using HotChocolate.Resolvers;
using Sollaren.S3Api.Data.Abstraction.Enums;
using Sollaren.S3Api.Data.DataSources;
using Sollaren.S3Api.Data.InputModels.Agenda;
using Sollaren.S3Api.Data.Interfaces;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.GraphQL.Extensions
{
    internal static class IResolverContextExtensions
    {
        /// <summary>
        /// IServiceProvider.GetService returns null for an unregistered type instead of throwing,
        /// so callers may receive null here.
        /// </summary>
        internal static T GetDataSource<T>(this IResolverContext ctx) where T : IDataSource => (T)ctx.Services.GetService(typeof(T));
        internal static Data.InputModels.Agenda.CodeList.DefinitionXMLTransferRef GetDefinitionXMLTransferArgumentValue(this IResolverContext ctx)
            => ctx.ArgumentValue<Data.InputModels.Agenda.CodeList.DefinitionXMLTransferRef>(FieldExtensions.DefinitionXMLTransferArgumentName);
    }
}
