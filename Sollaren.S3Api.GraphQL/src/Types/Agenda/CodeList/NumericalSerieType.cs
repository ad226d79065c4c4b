/*
 * Describes a numerical serie to GraphQL: its prefix, sequence number and formatting values, a
 * long run of boolean flags whose descriptions mark which document kinds the serie is valid for,
 * its centre, and a computed list of free numbers. Configure calls the base setup, applies the
 * numerical-series read policy, then declares the fields. Only FreeNumbers has its own resolver,
 * which queries the S3 database context for the free numbers that belong to the parent serie.
 */
using System.Linq;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList
{
    public class NumericalSerieType : BaseS3ObjectType<INumericalSerie>
    {
        protected override void Configure(IObjectTypeDescriptor<INumericalSerie> descriptor)
        {
            // Base setup runs first so this type's policy and fields are layered on top of it.
            base.Configure(descriptor);

            // Reads of this type require the numerical-series read policy, checked through the
            // agenda-aware extension.
            descriptor.AuthorizeWithAgenda(NumericalSeriesPolicy.ReadPolicy);

            descriptor
                .Field(_ => _.Prefix)
                .Description("Prefix of the numerical serie");

            descriptor
                .Field(_ => _.Number)
                .Description("Sequence number");

            // IsNonSignificantZeros and NumberOfPlaces are exposed exactly as stored; this type
            // does no padding or formatting of Number with them.
            descriptor
                .Field(_ => _.IsNonSignificantZeros)
                .Description("Indicate meaningless zeros");

            descriptor
                .Field(_ => _.NumberOfPlaces)
                .Description("Number of places");

            descriptor
                .Field(_ => _.Name)
                .Description("Name of the numerical serie");

            // Each Is... flag from here down is exposed as a separate boolean field; this type
            // applies no rule tying the flags together.
            descriptor
                .Field(_ => _.IsInvoicesIssued)
                .Description("Valid for issued invoices");

            descriptor
                .Field(_ => _.IsInvoicesReceived)
                .Description("Valid for received invoices");

            descriptor
                .Field(_ => _.IsCashVouchersReceived)
                .Description("Valid for received cash vourchers");

            descriptor
                .Field(_ => _.IsCashVouchersIssued)
                .Description("Valid for issued cash vouchers");

            descriptor
                .Field(_ => _.IsBankStatementsReceived)
                .Description("Valid for received bank statements");

            descriptor
                .Field(_ => _.IsBankStatementsIssued)
                .Description("Valid for issued bank statements");

            descriptor
                .Field(_ => _.IsLiabilities)
                .Description("Valid for liabilities");

            descriptor
                .Field(_ => _.IsReceivables)
                .Description("Valid for receivable");

            descriptor
                .Field(_ => _.IsInternalDocuments)
                .Description("Valid for internal documents");

            descriptor
                .Field(_ => _.IsSaleSlips)
                .Description("Valid for saleslips");

            descriptor
                .Field(_ => _.IsIssueSlips)
                .Description("Valid for issued slips");

            descriptor
                .Field(_ => _.IsIssuedDeliveryNotes)
                .Description("Valid for issued delivery notes");

            descriptor
                .Field(_ => _.IsReceivedSlips)
                .Description("Valid for receipt slips");

            descriptor
                .Field(_ => _.IsReceivedDeliveryNotes)
                .Description("Valid for received delivery notes");

            descriptor
                .Field(_ => _.IsTransferNotes)
                .Description("Valid for bills of transfer");

            descriptor
                .Field(_ => _.IsProductionNotes)
                .Description("Valid for production notes");

            descriptor
                .Field(_ => _.IsReceivedOrders)
                .Description("Valid for received orders");

            descriptor
                .Field(_ => _.IsIssuedOrders)
                .Description("Valid for issued orders");

            descriptor
                .Field(_ => _.IsIssuedOffers)
                .Description("Valid for issued offers");

            descriptor
                .Field(_ => _.IsReceivedOffers)
                .Description("Valid for received offers");

            descriptor
                .Field(_ => _.IsIssuedInquiries)
                .Description("Valid for issued enquiries");

            descriptor
                .Field(_ => _.IsReceivedInquiries)
                .Description("Valid for received enquiries");

            descriptor
                .Field(_ => _.IsStocktakingDocuments)
                .Description("Valid for stock taking documents");

            descriptor
                .Field(_ => _.IsJobOrders)
                .Description("Valid for job orders");

            descriptor
                .Field(_ => _.IsTravelingOrders)
                .Description("Valid for traveling orders");

            descriptor
                .Field(_ => _.Note)
                .Description("Note");

            descriptor
                .Field(_ => _.IsServices)
                .Description("Valid for services");

            descriptor
                .Field(_ => _.IsRepairs)
                .Description("Valid for repairs");

            // Year is also one of the two values the FreeNumbers resolver matches on, together
            // with Prefix.
            descriptor
                .Field(_ => _.Year)
                .Description("Year");

            // Centre goes through AsCentreField with the Centre_FK selector, which hands the
            // extension the foreign key of the centre.
            descriptor
                .Field(_ => _.Centre)
                .Description("")
                .AsCentreField<INumericalSerie>(ns => ns.Centre_FK)
                .Description("Shortcut of the centre");

            // FreeNumbers is not read from the parent object: the field is declared as a list of
            // FreeNumberType, and the resolver below computes it per serie through
            // ResolveOnS3DbContext, which supplies both the resolver context and the S3 data
            // context.
            descriptor
                .Field(_ => _.FreeNumbers)
                .Description("Free numbers")
                .Type<ListType<FreeNumberType>>()
                .ResolveOnS3DbContext((context, s3context) =>
                {
                    // The parent is the INumericalSerie whose field is being resolved; its Prefix
                    // and Year select the rows.
                    var numericalSerie = context.Parent<INumericalSerie>();

                    // A free number belongs to the serie only when its Id equals the serie's
                    // Prefix and its Year equals the serie's Year; for example, a serie with
                    // prefix P and year Y gets the free numbers with Id P and year Y, while free
                    // numbers with Id P from any other year are left out. With no match the result
                    // is an empty sequence.
                    return s3context.FreeNumbers.Where(fn => fn.Id == numericalSerie.Prefix && fn.Year == numericalSerie.Year);
                });
        }
    }
}
