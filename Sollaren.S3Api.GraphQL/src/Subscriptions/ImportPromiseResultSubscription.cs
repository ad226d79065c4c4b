/*
 * Adds the importPromiseResultAdded field to the GraphQL subscription root; each
 * ImportPromiseResult message published on that topic is sent to subscribers through
 * ImportPromiseResultType.
 */
using Sollaren.S3Api.Definition.Import;
using Sollaren.S3Api.GraphQL.Types;
using HotChocolate.Subscriptions;
using HotChocolate.Types;


namespace Sollaren.S3Api.GraphQL.Subscriptions
{
    public class ImportPromiseResultSubscription : ObjectTypeExtension<Subscription>
    {
        protected override void Configure(IObjectTypeDescriptor<Subscription> descriptor)
        {
            // The topic string passed to SubscribeAsync must match the one publishers send on, or
            // subscribers receive nothing.
            descriptor.Field("importPromiseResultAdded")
                .Type<ImportPromiseResultType>()
                .Resolve(context => context.GetEventMessage<ImportPromiseResult>())
                .Subscribe(async context => await context.Service<ITopicEventReceiver>().SubscribeAsync<ImportPromiseResult>("importPromiseResultAdded"));
        }
    }
}
