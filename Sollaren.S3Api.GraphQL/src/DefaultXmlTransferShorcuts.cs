/*
 * Gives a fixed set of short codes names as internal string constants, so code in this assembly
 * can refer to each code by name instead of repeating the literal.
 */
namespace Sollaren.S3Api.GraphQL
{
    /// <summary>
    /// These are const fields, so each value is compiled into every place in the assembly that
    /// reads it, and a changed value takes effect only after those callers are rebuilt.
    /// </summary>
    internal static class DefaultXmlTransferShorcuts
    {
        /// <summary>
        /// Some values join several codes with a plus sign, as this one does; each is kept as one
        /// whole string, and nothing here splits it.
        /// </summary>
        internal const string Invoices = "_FP+FV";
        internal const string Companies = "_ADR";
        internal const string Articles = "_KK";
        internal const string WarehouseStocks = "_ZAS";
        internal const string Documents = "_S";
        internal const string OrdersOffersInquiries = "_O+P+N";
        internal const string StockTakingDocuments = "_INVD";
        internal const string Operations = "_CIN";
        internal const string Centres = "_STR";
        internal const string Parametres = "_PAR";
        internal const string VatClassification = "_CLNDPH";
        internal const string AccountChartsMovements = "_UCOSN+POH";
        internal const string AccountAssigment = "_PREDK";
        internal const string VatAccouting = "_ZAUCDPH";
        internal const string BankAccountCashBoxes = "_BU+POKL";
        internal const string JobOrders = "_ZAK";
        internal const string CashVouchers = "_PD";
        internal const string BankStatements = "_BD";

    }
}
