namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// interní číselník pro označení jednorázové/grouped platby
    /// </summary>
    public enum PaymentOrderPaymentService
    {
        /// <summary>
        /// jednorázová
        /// </summary>
        OneTimePayment = 1,

        /// <summary>
        /// grouped
        /// </summary>
        BulkPayment = 2
    }
}
