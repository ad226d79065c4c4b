/*
 * Exposes a price level through GraphQL, including its calculation price, its currency and a
 * nested list of other price levels. Configure applies the base setup and the price levels read
 * policy, then binds the plain fields. PriceLevels is computed by a resolver that returns null for
 * a level without group prices and otherwise looks up the levels whose shortcut appears in the
 * parent's key list.
 */
using System.Linq;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Pricing;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class PriceLevelType : BaseS3ObjectType<IPriceLevel>
    {
        protected override void Configure(IObjectTypeDescriptor<IPriceLevel> descriptor)
        {
            base.Configure(descriptor);

            descriptor.AuthorizeWithAgenda(PriceLevelsPolicy.ReadPolicy);

            descriptor
                .Field(_ => _.LastChange)
                .Description("Date and time of last record change");

            descriptor
                .Field(_ => _.ShortCut)
                .Description("Shortcut of price level");

            descriptor
                .Field(_ => _.Name)
                .Description("Name of price level");

            descriptor
                .Field(_ => _.Note)
                .Description("Note");

            descriptor
                .Field(_ => _.IsGroupPrices)
                .Description("This variable determines whether the price group is enabled.");

            // CalculationPrice gets an explicit GraphQL type, CalculationPriceType, instead of one
            // inferred from the property.
            descriptor
                .Field(_ => _.CalculationPrice)
                .Type<CalculationPriceType>()
                .Description("Price calculation");

            descriptor
                .Field(_ => _.Currency)
                .Description("Price level currency")
                .AsCurrencyField<IPriceLevel>(pl => pl.Currency_FK);

            descriptor
                .Field(_ => _.PriceLevels)
                .Description("List of price levels")
                .Type<ListType<PriceLevelType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                    var pl = context.Parent<IPriceLevel>();

                    // When group prices are off, the field resolves to null rather than an empty
                    // list, whatever the stored keys hold.
                    if (!pl.IsGroupPrices)
                        return null;

                    // Inside the Where below, pl names the candidate row, so the parent's keys are
                    // read into this local first; rows match when their ShortCut is in it, and an
                    // empty key list yields no rows.
                    var priceLevelKeys = pl.PriceLevels_FKs;

                    return s3context.PriceLevels.Where(pl => priceLevelKeys.Contains(pl.ShortCut));
                });
        }
    }
}
