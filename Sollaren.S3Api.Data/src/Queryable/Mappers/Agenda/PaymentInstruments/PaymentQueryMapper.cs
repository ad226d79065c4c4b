/*
 * Maps where conditions on IPayment's two enums, the payment's own document type and the paid
 * document's type, to same-named columns. Each goes through its own converter extension, and
 * neither gets a sort mapping here.
 */
using System;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Base;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.PaymentInstruments;

public class PaymentQueryMapper : QueryMapper<IPayment>
{
	public PaymentQueryMapper(Type entityType) : base(entityType)
	{
		this.MapWhereEnum(_ => _.PaymentDocumentType, "PaymentDocumentType", e => e.MapPaymentDocumentType());
		this.MapWhereEnum(_ => _.PaidDocumentType, "PaidDocumentType", e => e.MapPaidDocumentType());
	}
}
