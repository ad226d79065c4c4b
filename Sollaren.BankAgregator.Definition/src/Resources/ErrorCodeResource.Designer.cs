namespace Sollaren.BankAgregator.Definition.Resources {
    using System;
    
    
    /// <summary>
    ///   Třída prostředku se silnými typy pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky vygenerována třídou StronglyTypedResourceBuilder.
    // pomocí nástroje, jako je ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a potom spusťte ResGen
    // s argumentem /str, nebo obnovte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class ErrorCodeResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorCodeResource() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sollaren.BankAgregator.Definition.Resources.ErrorCodeResource", typeof(ErrorCodeResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Nahradí vlastnost CurrentUICulture aktuálního vlákna pro všechny
        ///   vyhledání prostředků pomocí této třídy prostředku se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The consent to access token with ID: {0} is already expired.
        /// </summary>
        public static string AccessTokenAlreadyExpired {
            get {
                return ResourceManager.GetString("AccessTokenAlreadyExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Account number and bank code you provide differ from what you authenticated with..
        /// </summary>
        public static string AccountAuthorizationExpired {
            get {
                return ResourceManager.GetString("AccountAuthorizationExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Account assignment consent {0} does not contain any account for assignment..
        /// </summary>
        public static string AccountsAssignmentConsent {
            get {
                return ResourceManager.GetString("AccountsAssignmentConsent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Account assignment consent {0} does not contain the provided account.
        /// </summary>
        public static string AccountsAssignmentConsentAccount {
            get {
                return ResourceManager.GetString("AccountsAssignmentConsentAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je ApiKey {0} cannot be found.
        /// </summary>
        public static string ApiKeyNotFound {
            get {
                return ResourceManager.GetString("ApiKeyNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Attribute with name {0} is not valid..
        /// </summary>
        public static string AttributeNotValid {
            get {
                return ResourceManager.GetString("AttributeNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Attribute with name {0} is required..
        /// </summary>
        public static string AttributeRequired {
            get {
                return ResourceManager.GetString("AttributeRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Authorization {0} cannot be found.
        /// </summary>
        public static string AuthorizationNotFound {
            get {
                return ResourceManager.GetString("AuthorizationNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The type of authorization is not supported..
        /// </summary>
        public static string AuthorizationNotSupported {
            get {
                return ResourceManager.GetString("AuthorizationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Communication with bank failed: {0}.
        /// </summary>
        public static string BankCommunicationFailed {
            get {
                return ResourceManager.GetString("BankCommunicationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The communication with a bank failed.
        /// </summary>
        public static string BankCommunicationGeneralError {
            get {
                return ResourceManager.GetString("BankCommunicationGeneralError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The certificate was expired on {0} and thus rejected..
        /// </summary>
        public static string CertificateHasExpired {
            get {
                return ResourceManager.GetString("CertificateHasExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The certificate signing your request cannot be found in the certificate store associated with Bank Agregator..
        /// </summary>
        public static string CertificateInStorageNotFound {
            get {
                return ResourceManager.GetString("CertificateInStorageNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je &apos;to date&apos; parameter cannot be greater than current date..
        /// </summary>
        public static string DateGreatherThenCurrentDate {
            get {
                return ResourceManager.GetString("DateGreatherThenCurrentDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je ExternalIdentificationToken with ID: {0} is already expired.
        /// </summary>
        public static string ExternalIdentificationAlreadyExpired {
            get {
                return ResourceManager.GetString("ExternalIdentificationAlreadyExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je ExternalIdentificationToken with ID: {0} cannot be found.
        /// </summary>
        public static string ExternalIdentificationNotFound {
            get {
                return ResourceManager.GetString("ExternalIdentificationNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Failed to load the certificate content from file: {0}.
        /// </summary>
        public static string FailedToLoadCertificateContentFromFile {
            get {
                return ResourceManager.GetString("FailedToLoadCertificateContentFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The value of parameter ‚fromDate‘ has to be equal or lower than the value of parameter ‚toDate‘..
        /// </summary>
        public static string FromDateGreatherOrEqualThenToDate {
            get {
                return ResourceManager.GetString("FromDateGreatherOrEqualThenToDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Value of parameter ‚fromDate‘ is older than 90 days..
        /// </summary>
        public static string FromDateNotOlder90Days {
            get {
                return ResourceManager.GetString("FromDateNotOlder90Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Missing required request header with name {0}..
        /// </summary>
        public static string HeaderParameterRequired {
            get {
                return ResourceManager.GetString("HeaderParameterRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The error on internal API server occurred..
        /// </summary>
        public static string InternalServerError {
            get {
                return ResourceManager.GetString("InternalServerError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Account number {0} and bank code {1} mention bank {2} but your consent was created at a different bank..
        /// </summary>
        public static string InvalidAccountBankRegistration {
            get {
                return ResourceManager.GetString("InvalidAccountBankRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Attribute with name &apos;{0}&apos; has invalid value..
        /// </summary>
        public static string InvalidAttributeValue {
            get {
                return ResourceManager.GetString("InvalidAttributeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Parameter &apos;{0}&apos; has invalid value..
        /// </summary>
        public static string InvalidParameterValue {
            get {
                return ResourceManager.GetString("InvalidParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Retrieving a last account statement is not supported from {0}..
        /// </summary>
        public static string LastStatementNotSupported {
            get {
                return ResourceManager.GetString("LastStatementNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Retrieving the last account transaction is not supported by bank {0}..
        /// </summary>
        public static string LastTransactionNotSupported {
            get {
                return ResourceManager.GetString("LastTransactionNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Retrieving the last 50 account transactions is not supported by bank {0}..
        /// </summary>
        public static string LastTransactionsSetNotSupported {
            get {
                return ResourceManager.GetString("LastTransactionsSetNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The certificate with private key cannot be load from file..
        /// </summary>
        public static string MissingCertificateFileContent {
            get {
                return ResourceManager.GetString("MissingCertificateFileContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je No account statement was found..
        /// </summary>
        public static string NoAccountStatementWasFound {
            get {
                return ResourceManager.GetString("NoAccountStatementWasFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je No payment order to authorize was found..
        /// </summary>
        public static string NoPaymentOrderToAuthorize {
            get {
                return ResourceManager.GetString("NoPaymentOrderToAuthorize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je No record found for external application ID {0}..
        /// </summary>
        public static string NoRecordFoundForAppExternalId {
            get {
                return ResourceManager.GetString("NoRecordFoundForAppExternalId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je No active bank registration found for account {0}..
        /// </summary>
        public static string NoRegistrationFoundForAccount {
            get {
                return ResourceManager.GetString("NoRegistrationFoundForAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je It is possible to authorize only one payment order..
        /// </summary>
        public static string OnlyOnePaymentOrderAuthorizationAllowed {
            get {
                return ResourceManager.GetString("OnlyOnePaymentOrderAuthorizationAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Missing required parameter with name {0}..
        /// </summary>
        public static string ParameterRequired {
            get {
                return ResourceManager.GetString("ParameterRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Attribute with name &apos;paymentOrderAuthorizationId&apos; is required..
        /// </summary>
        public static string PaymentOrderAuthorizationIdRequired {
            get {
                return ResourceManager.GetString("PaymentOrderAuthorizationIdRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Authorization for payment orders is not supported by bank {0}..
        /// </summary>
        public static string PaymentOrderAuthorizationNotSupported {
            get {
                return ResourceManager.GetString("PaymentOrderAuthorizationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Authorization of payment orders is not supported by bank {0}..
        /// </summary>
        public static string PaymentOrderAuthorizationStatusNonSupported {
            get {
                return ResourceManager.GetString("PaymentOrderAuthorizationStatusNonSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je There have to be at least one instance between &lt;payment&gt;&lt;/payment&gt;..
        /// </summary>
        public static string PaymentOrderBodyEmptyList {
            get {
                return ResourceManager.GetString("PaymentOrderBodyEmptyList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Multiple payment orders is not supported by bank {0}..
        /// </summary>
        public static string PaymentOrderBulkPaymentLimited {
            get {
                return ResourceManager.GetString("PaymentOrderBulkPaymentLimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je If more than one Payment Order entry is found in single pain.001 request then all of them must have the same due date value..
        /// </summary>
        public static string PaymentOrderBulkPaymentSameDateRequired {
            get {
                return ResourceManager.GetString("PaymentOrderBulkPaymentSameDateRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je If more than one Payment Order entry is found in single pain.001 request then all of them must have the same payment type (SEPA or non-SEPA)..
        /// </summary>
        public static string PaymentOrderBulkPaymentSepaRequired {
            get {
                return ResourceManager.GetString("PaymentOrderBulkPaymentSepaRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Maximum of pain.001 instances in the pain.001.001.03_CZ_FIANET_APG document was reached ({0})..
        /// </summary>
        public static string PaymentOrderCreateMaximumReached {
            get {
                return ResourceManager.GetString("PaymentOrderCreateMaximumReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Foreign payment(s) is not supported by bank {0}..
        /// </summary>
        public static string PaymentOrderForeignPaymentLimited {
            get {
                return ResourceManager.GetString("PaymentOrderForeignPaymentLimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The required hash parameter in the request does not fit the rules for the bank {0}..
        /// </summary>
        public static string PaymentOrderHashRequired {
            get {
                return ResourceManager.GetString("PaymentOrderHashRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je PMNT.ID query parameter is required..
        /// </summary>
        public static string PaymentOrderIdRequired {
            get {
                return ResourceManager.GetString("PaymentOrderIdRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Payment order is not valid..
        /// </summary>
        public static string PaymentOrderInvalid {
            get {
                return ResourceManager.GetString("PaymentOrderInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Domestic payment order does not support foreign currency..
        /// </summary>
        public static string PaymentOrderInvalidDomesticCurrency {
            get {
                return ResourceManager.GetString("PaymentOrderInvalidDomesticCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Foreign payment order does not support value {0} for &quot;{1}&quot;..
        /// </summary>
        public static string PaymentOrderInvalidForeignPaymentMethod {
            get {
                return ResourceManager.GetString("PaymentOrderInvalidForeignPaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je SEPA payment order does not support foreign currency..
        /// </summary>
        public static string PaymentOrderInvalidSepaPaymentCurrency {
            get {
                return ResourceManager.GetString("PaymentOrderInvalidSepaPaymentCurrency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Either domestic, SEPA or non-SEPA (foreign) payment order shoud be specified (pain.001.001.03)..
        /// </summary>
        public static string PaymentOrderMultiplePaymentTypes {
            get {
                return ResourceManager.GetString("PaymentOrderMultiplePaymentTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Non-existent or expired certificate (when retrieving payment order status)..
        /// </summary>
        public static string PaymentOrderNonExistentOrExpiredCertificate {
            get {
                return ResourceManager.GetString("PaymentOrderNonExistentOrExpiredCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Neexistující nebo prošlý token..
        /// </summary>
        public static string PaymentOrderNonExistentOrExpiredToken {
            get {
                return ResourceManager.GetString("PaymentOrderNonExistentOrExpiredToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Payment Type {0} is not a valid payment order type..
        /// </summary>
        public static string PaymentOrderPaymentTypeInvalid {
            get {
                return ResourceManager.GetString("PaymentOrderPaymentTypeInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Payment orders count exceeded (maximum: {0})..
        /// </summary>
        public static string PaymentOrdersCountExceeded {
            get {
                return ResourceManager.GetString("PaymentOrdersCountExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je The certificate from the &apos;Signature&apos; SOAP header doesn&apos;t exist or has expired..
        /// </summary>
        public static string PaymentOrderStatusNonExistentOrExpiredCertificate {
            get {
                return ResourceManager.GetString("PaymentOrderStatusNonExistentOrExpiredCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Checking status of a payment order is not supported by bank {0}..
        /// </summary>
        public static string PaymentOrderStatusNonSupported {
            get {
                return ResourceManager.GetString("PaymentOrderStatusNonSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Retrieving account statement is not supported from {0}..
        /// </summary>
        public static string StatementNotSupported {
            get {
                return ResourceManager.GetString("StatementNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Non-existent or expired certificate (when retrieving account statements)..
        /// </summary>
        public static string StatementsNonExistentOrExpiredCertificate {
            get {
                return ResourceManager.GetString("StatementsNonExistentOrExpiredCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Neexistující nebo prošlý token..
        /// </summary>
        public static string StatementsNonExistentOrExpiredToken {
            get {
                return ResourceManager.GetString("StatementsNonExistentOrExpiredToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Retrieving a list of transactions is not supported by {0}..
        /// </summary>
        public static string TransactionNotSupported {
            get {
                return ResourceManager.GetString("TransactionNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Non-existent or expired certificate (when retrieving transactions)..
        /// </summary>
        public static string TransactionsNonExistentOrExpiredCertificate {
            get {
                return ResourceManager.GetString("TransactionsNonExistentOrExpiredCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá přeložený řetězec, jako je Neexistující nebo prošlý token..
        /// </summary>
        public static string TransactionsNonExistentOrExpiredToken {
            get {
                return ResourceManager.GetString("TransactionsNonExistentOrExpiredToken", resourceCulture);
            }
        }
    }
}
