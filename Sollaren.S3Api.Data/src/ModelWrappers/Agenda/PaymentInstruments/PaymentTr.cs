/*
 * Presents a stored payment line entity as a read-only IPaymentTr, passing its keys, base amount,
 * VAT amounts and rate-difference amounts straight through from the wrapped entity. Instances come
 * only from the static Create factory, which hands the entity to the base wrapper.
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.Models.Agenda.PaymentInstruments;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.PaymentInstruments
{
	public class PaymentTr : IdentityWrapper<Models.Agenda.PaymentInstruments.PaymentTr>, IPaymentTr
	{
		/// <summary>
		/// Overrides the base identity so the wrapper's Id is the wrapped entity's Id.
		/// </summary>
		public override int Id => OriginalEntity.Id;

		/// <summary>
		/// Foreign keys are exposed as raw values: Payment_FK is numeric, while the other four keys
		/// are strings.
		/// </summary>
		public int Payment_FK => OriginalEntity.Payment_FK;

		public string AccountAssignmentTr_FK => OriginalEntity.AccountAssignmentTr_FK;

		public string Centre_FK => OriginalEntity.Centre_FK;

		public string JobOrder_FK => OriginalEntity.JobOrder_FK;

		public string Operation_FK => OriginalEntity.Operation_FK;

		public decimal BaseAmount => OriginalEntity.BaseAmount;

		public decimal VatBasic => OriginalEntity.VatBasic;

		public decimal VatReduced => OriginalEntity.VatReduced;

		public decimal Vat_3 => OriginalEntity.Vat_3;

		public decimal Vat_4 => OriginalEntity.Vat_4;

		public decimal Vat_5 => OriginalEntity.Vat_5;

		public decimal Vat_6 => OriginalEntity.Vat_6;

		/// <summary>
		/// Rate-difference amounts mirror the base amount and each VAT field one for one.
		/// </summary>
		public decimal RateDifferenceBaseAmount => OriginalEntity.RateDifferenceBaseAmount;

		public decimal RateDifferenceVatReduced => OriginalEntity.RateDifferenceVatReduced;

		public decimal RateDifferenceVatBasic => OriginalEntity.RateDifferenceVatBasic;

		public decimal RateDifferenceVat_3 => OriginalEntity.RateDifferenceVat_3;

		public decimal RateDifferenceVat_4 => OriginalEntity.RateDifferenceVat_4;

		public decimal RateDifferenceVat_5 => OriginalEntity.RateDifferenceVat_5;

		public decimal RateDifferenceVat_6 => OriginalEntity.RateDifferenceVat_6;

		public IAccountAssignmentTr AccountAssignmentTr { get; }

		public ICentre Centre { get; }

		public IJobOrder JobOrder { get; }

		public IOperation Operation { get; }

		/// <summary>
		/// Private so callers must use Create, which returns the interface rather than the concrete
		/// wrapper.
		/// </summary>
		private PaymentTr(Models.Agenda.PaymentInstruments.PaymentTr paymentTr) : base(paymentTr)
		{ }

		public static IPaymentTr Create(Models.Agenda.PaymentInstruments.PaymentTr paymentTr)
		{
			return new PaymentTr(paymentTr);
		}
	}
}
