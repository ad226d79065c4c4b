/*
 * Groups an AccountAssignmentTrRef, centre, job order and operation references with base, VAT and
 * rate-difference amounts. The four references are declared non-nullable while every amount is
 * nullable, so nullable analysis treats the references as always present even though nothing here
 * sets them.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;

namespace Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;

public class PaymentTr
{
    public AccountAssignmentTrRef AccountAssignmentTr { get; set; }

    public CentreRef Centre { get; set; }

    public JobOrderRef JobOrder { get; set; }

    public OperationRef Operation { get; set; }

    public decimal? BaseAmount { get; set; }

    public decimal? VatBasic { get; set; }

    public decimal? VatReduced { get; set; }

    public decimal? RateDifferenceBaseAmount { get; set; }

    public decimal? RateDifferenceVatReduced { get; set; }

    public decimal? RateDifferenceVatBasic { get; set; }
}
