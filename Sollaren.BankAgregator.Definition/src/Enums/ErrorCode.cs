namespace Sollaren.BankAgregator.Definition.Enums
{
    /// <summary>
    /// error kódy
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// required parameter missing
        /// </summary>
        ParameterRequired = 100,

        /// <summary>
        /// invalid parameter value
        /// </summary>
        InvalidParameterValue = 101,

        /// <summary>
        /// required http header parameter missing
        /// </summary>
        HeaderParameterRequired = 102,

        /// <summary>
        /// required attribute missing
        /// </summary>
        AttributeRequired = 110,

        /// <summary>
        /// invalid attribute value
        /// </summary>
        InvalidAttributeValue = 111,

        /// <summary>
        /// invalid account registration to the bank
        /// </summary>
        InvalidAccountBankRegistration = 120,

        /// <summary>
        /// no registration found for the account in bank
        /// </summary>
        NoRegistrationFoundForAccount = 121,

        /// <summary>
        /// authorization flow for the account not supported
        /// </summary>
        AuthorizationNotSupported = 122,

        /// <summary>
        /// no record found for external appId
        /// </summary>
        NoRecordFoundForExternalAppId = 123,

        /// <summary>
        /// missing API key
        /// </summary>
        ApiKeyNotFound = 131,

        /// <summary>
        /// missing certificate file content
        /// </summary>
        MissingCertificateFileContent = 140,

        /// <summary>
        /// failed to load the certificate content from the file
        /// </summary>
        FailedToLoadCertificateContentFromFile = 141,

        /// <summary>
        /// certificate not found
        /// </summary>
        CertificateInStorageNotFound = 142,

        /// <summary>
        /// certificate has expired
        /// </summary>
        CertificateHasExpired = 143,

        /// <summary>
        /// authorization not found
        /// </summary>
        AuthorizationNotFound = 150,

        /// <summary>
        /// access token already expired
        /// </summary>
        AccessTokenAlreadyExpired = 160,

        /// <summary>
        /// external identification already expired
        /// </summary>
        ExternalIdentificationAlreadyExpired = 170,

        /// <summary>
        /// external identification not found
        /// </summary>
        ExternalIdentificationNotFound = 171,

        /// <summary>
        /// transaction is not supported by the bank
        /// </summary>
        TransactionNotSupported = 200,

        /// <summary>
        /// transaction is not supported by the bank
        /// </summary>
        LastTransactionNotSupported = 201,

        /// <summary>
        /// transaction is not supported by the bank
        /// </summary>
        LastTransactionsSetNotSupported = 202,

        /// <summary>
        ///  badly used token (reserver or expired or no transactions)
        /// </summary>
        TransactionsNonExistentOrExpiredToken = 210,

        /// <summary>
        /// certificate not exists or expired
        /// </summary>
        TransactionsNonExistentOrExpiredCertificate = 211,

        /// <summary>
        /// from date must be <= than to date
        /// </summary>
        FromDateGreatherThenToDate = 220,

        /// <summary>
        /// date must be <= than current date
        /// </summary>
        DateGreatherThenCurrentDate = 221,

        /// <summary>
        /// novest date must newer that 90 days
        /// </summary>
        FromDateNotOlder90Days = 222,

        /// <summary>
        /// statement is not supported by the bank
        /// </summary>
        StatementNotSupported = 301,

        /// <summary>
        /// last statement is not supported by the bank
        /// </summary>
        LastStatementNotSupported = 302,

        /// <summary>
        ///  badly used token (reserver or expired or no statements)
        /// </summary>
        StatementsNonExistentOrExpiredToken = 310,

        /// <summary>
        /// certificate not exists or expired
        /// </summary>
        StatementsNonExistentOrExpiredCertificate = 311,

        /// <summary>
        /// no account statement was found
        /// </summary>
        NoAccountStatementWasFound = 350,

        /// <summary>
        /// internal server error
        /// </summary>
        InternalServerError = 500,

        #region payment orders

        /// <summary>
        /// payment order bad token
        /// </summary>
        PaymentOrderNonExistentOrExpiredToken = 1010,

        /// <summary>
        /// payment order bad certificate
        /// </summary>
        PaymentOrderNonExistentOrExpiredCertificate = 1011,

        /// <summary>
        /// payment order body empty
        /// </summary>
        PaymentOrderBodyEmptyList = 1020,

        /// <summary>
        /// payment order is invalid
        /// </summary>
        PaymentOrderInvalid = 1030,

        /// <summary>
        /// number of payment orders for KB in one request is more than 100
        /// </summary>
        PaymentOrderCreateKbMaximumReached = 1040,

        /// <summary>
        /// number of payment orders is more than 1000
        /// </summary>
        PaymentOrderCreateMaximumReached = 1041,

        /// <summary>
        /// payment type is invalid
        /// </summary>
        PaymentOrderPaymentTypeInvalid = 1050,

        /// <summary>
        /// payment type is invalid
        /// </summary>
        PaymentOrderMultiplePaymentTypes = 1051,

        /// <summary>
        /// not supported currency for domestic payment
        /// </summary>
        PaymentOrderInvalidDomesticCurrency = 1052,

        /// <summary>
        /// not supported currency for SEPA payment
        /// </summary>
        PaymentOrderInvalidSepaPaymentCurrency = 1053,

        /// <summary>
        /// not supported currency for Foreign payment
        /// </summary>
        PaymentOrderInvalidForeignPaymentMethod = 1054,

        /// <summary>
        /// bulk payment is limited to 50 000 000 CZK
        /// </summary>
        PaymentOrderBulkPaymentLimited = 1060,

        /// <summary>
        /// in both or neither domestic and SEPA bulk payment must be SEPA
        /// </summary>
        PaymentOrderBulkPaymentSepaRequired = 1061,

        /// <summary>
        /// bulk payment must be the same date
        /// </summary>
        PaymentOrderBulkPaymentSameDateRequired = 1062,

        /// <summary>
        /// foreign payment maximum value is 2000000000 CZK
        /// </summary>
        PaymentOrderForeignPaymentLimited = 1063,

        /// <summary>
        /// authorization flow for payment order not supported
        /// </summary>
        PaymentOrderAuthorizationNotSupported = 1210,

        /// <summary>
        /// no payment order to authorize
        /// </summary>
        NoPaymentOrderToAuthorize = 1220,

        /// <summary>
        /// only one payment order must be authorized at a time
        /// </summary>
        OnlyOnePaymentOrderAuthorizationAllowed = 1230,

        /// <summary>
        /// double-signature (multikey) isn't supported (person with authorization)
        /// </summary>
        PaymentOrderIdRequired = 1240,

        /// <summary>
        /// double-signature (multikey) isn't supported (third part)
        /// </summary>
        PaymentOrderHashRequired = 1250,

        /// <summary>
        /// more than 1000 payments orders in request
        /// </summary>
        PaymentOrdersCountExceeded = 1251,

        /// <summary>
        /// payment order status detail for authorized payment orders not supported
        /// </summary>
        PaymentOrderAuthorizationStatusNonSupported = 1310,

        /// <summary>
        /// payment order status for downloaded payment orders not supported
        /// </summary>
        PaymentOrderStatusNonSupported = 1410,

        /// <summary>
        /// certificate not exists or expired
        /// </summary>
        PaymentOrderStatusNonExistentOrExpiredCertificate = 1420,

        #endregion payment orders

        /// <summary>
        /// the connection here or to the bank failed
        /// </summary>
        BankCommunicationFailed = 5000,

        /// <summary>
        /// wrong token time settings or token is expired
        /// </summary>
        AccountAuthorizationExpired = 5100,

        /// <summary>
        /// UOB communication general error
        /// </summary>
        BankCommunicationGeneralError = 5200,

        /// <summary>
        /// DBS accounts assignment
        /// </summary>
        AccountsAssignmentConsent = 5300,

        /// <summary>
        /// invalid body model
        /// </summary>
        InvalidJsonModel = 109,
    }
}
