/*
 * Describes a VAT classification as a GraphQL object type, configured after the base type's setup
 * and guarded by the VAT classifications read policy. Almost all fields are stored scalar
 * properties passed through with descriptions, including predecessor and successor shortcuts,
 * flags, control report settings and last change stamps. DateFrom is given an explicit date
 * scalar, and CreditNoteVatClassification passes through the Slovak legislation restriction.
 * VatPeriod is resolved by an id lookup against the S3 database context, in the same way as on
 * VatAccountingPeriodTrType.
 */
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;
using System;
using System.Linq;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

/// <summary>
/// Graph QL model VAT classification
/// </summary>
public class VatClassificationType : BaseS3ObjectType<IVatClassification>
{
    /// <see cref="BaseS3ObjectType{T}.Configure"/>
    protected override void Configure(IObjectTypeDescriptor<IVatClassification> descriptor)
    {
        base.Configure(descriptor);

        // Uses the classifications policy rather than the VAT accounting transaction policy
        // applied by the accounting types.
        descriptor.AuthorizeWithAgenda(VatClassificationsPolicy.ReadPolicy);

        descriptor
            .Field(v => v.ShortCut)
            .Description("Shortcut of VAT classification");

        // The predecessor and successor fields return only the stored shortcut strings, not
        // resolved classification objects, so a client must look up the linked classification
        // itself.
        descriptor
            .Field(v => v.ShortCutPredecessor)
            .Description("Shortcut of the VAT classification for the related classification in the previous VAT time period");

        descriptor
            .Field(v => v.ShortCutSuccesor)
            .Description("Shortcut of the VAT classification for the related classification in the following VAT time period");

        descriptor
            .Field(v => v.IsCsw)
            .Description("Flag indicating the VAT classification supplied by the producer of the program");

        // DateType makes this a date-only scalar, so any time part held in DateFrom is not part of
        // the serialized value.
        descriptor
            .Field(v => v.DateFrom)
            .Type<DateType>()
            .Description("Date of the start of the VAT classification");

        descriptor
            .Field(v => v.Description)
            .Description("Description of the VAT classification");

        descriptor
            .Field(v => v.Type)
            .Description("Type of VAT classification");

        descriptor
            .Field(v => v.VatReturnRow)
            .Description("Column in the VAT tax");

        descriptor
            .Field(v => v.FulfillmentCode)
            .Description("Fulfillment code");

        // IsWithoutReduce and IsNoCoefficient are returned as stored. Their descriptions limit
        // them to supplies made, but nothing here checks Type before returning them.
        descriptor
            .Field(v => v.IsWithoutReduce)
            .Description("No tax deduction for the supply received. Defined only for supplies made.");

        descriptor
            .Field(v => v.IsNoCoefficient)
            .Description("It does not affect the calculation of the settlement coefficient for the reduction of the tax on the benefits received. It is defined only for transactions carried out.");

        descriptor
            .Field(v => v.AssetsInfluence)
            .Description("Impact on the acquisition of assets");

        descriptor
            .Field(v => v.Moss)
            .Description("One Stop Scheme (OSS)");

        descriptor
            .Field(v => v.Note)
            .Description("Note");

        descriptor
            .Field(v => v.LastChangeDate)
            .Description("System date of last record change");

        descriptor
            .Field(v => v.LastChangeTime)
            .Description("System time of last record change");

        descriptor
            .Field(v => v.ReverseChargeCode)
            .Description("Subject of fulfillment (reverse charge code)");

        descriptor
            .Field(v => v.MeasureUnit)
            .Description("Unit of measure of the subject of performance");

        // The six control report fields are plain passthroughs, and any grouping into report
        // sections is left to the client.
        descriptor
            .Field(v => v.ControlReportVatPersons)
            .Description("Section of the VAT control report for taxable persons or from VAT payers");

        descriptor
            .Field(v => v.ControlReportOtherPersons)
            .Description("Section of the VAT control report for or from other persons");

        descriptor
            .Field(v => v.ControlReportLimit)
            .Description("Limit for taxable persons");

        descriptor
            .Field(v => v.ControlReportRegime)
            .Description("VAT compliance regime");

        descriptor
            .Field(v => v.ControlReportRatio)
            .Description("Ratio used");

        descriptor
            .Field(v => v.ControlReportInsolvency)
            .Description("Correction of bad debt");

        // RestrictForSkLegislation is applied before the description, so this field's exposure
        // depends on that extension as well as on the read policy.
        descriptor
            .Field(v => v.CreditNoteVatClassification)
            .RestrictForSkLegislation()
            .Description("For credit notes replace with VAT classification (SK version only)");

        descriptor
            .Field(v => v.VatPeriod)
            .Type<VatPeriodType>()
            .ResolveOnS3DbContext((context, s3context) =>
            {
                // The parent classification's VatPeriodId drives the FirstOrDefault lookup below,
                // so an id with no matching period yields null for the field instead of an error.
                var vatPeriodId = context.Parent<IVatClassification>().VatPeriodId;
                var result = s3context.VatPeriods
                    .FirstOrDefault(p => p.Id == vatPeriodId);
                return result;
            })
            .Description("VAT period");
    }
}
