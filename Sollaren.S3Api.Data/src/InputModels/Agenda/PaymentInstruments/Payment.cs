/*
 * Shapes for a payment, holding data only with no logic. A Payment carries flags, dates, an
 * optional total and nested objects, including two amount objects that share BaseAmount's currency
 * and amount pair, and an exchange-rate difference record.
 */
using System;
using System.Collections.Generic;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;

namespace Sollaren.S3Api.Data.InputModels.Agenda.PaymentInstruments;

/// <summary>
/// Amount is a non-nullable decimal, so a derived object always carries a number (0 if never set),
/// while Currency may stay null.
/// </summary>
public abstract class BaseAmount
{
    public CurrencyRef? Currency { get; set; }
    public decimal Amount { get; set; }
}

public class ExchangeRateDifference
{
    public RateDifferenceType Type { get; set; }
    public bool? Revaluation { get; set; }
    public decimal? Amount { get; set; }
}

/// <summary>
/// PaidAmount and PayedAmount add no members and differ only by type, each filling its own Payment
/// slot.
/// </summary>
public class PaidAmount : BaseAmount
{
}

public class PayedAmount : BaseAmount
{
}

public class Payment
{
    public bool? IsReceipt { get; set; }
    public DateOnly? DateOfPayment { get; set; }
    public DateOnly? DateOfVatApplication { get; set; }
    public decimal? Amount { get; set; }

    public PaymentMethod? PaymentMethod { get; set; }
    public NonMonetaryPaymentRef? NonMonetaryPayment { get; set; }
    public PaidAmount? PaidAmount { get; set; }
    public PayedAmount? PayedAmount { get; set; }
    public ExchangeRateDifference? ExchangeRateDifference { get; set; }
    public IEnumerable<PaymentTr>? PaymentTrs { get; set; }
}
