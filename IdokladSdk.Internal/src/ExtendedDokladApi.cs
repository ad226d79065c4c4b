/*
 * Extends DokladApi with the internal clients for accounts, agenda and device push notifications,
 * application versions, billing, contacts and customer-board registration. Each client is built on
 * first access from the inherited ApiContext and then cached. All clients on one ExtendedDokladApi
 * therefore share one context, and repeated access returns the same instance.
 */
using IdokladSdk.Internal.Clients.Account;
using IdokladSdk.Internal.Clients.Application;
using IdokladSdk.Internal.Clients.Billing;
using IdokladSdk.Internal.Clients.Contact;
using IdokladSdk.Internal.Clients.PushNotification;
using IdokladSdk.Internal.Clients.PushNotification.Annonymous;
using IdokladSdk.Internal.Clients.Registration;

namespace IdokladSdk.Internal
{
    public class ExtendedDokladApi : DokladApi
    {
        /// <summary>
        /// Requires an ExtendedApiContext specifically, so the context is always built from
        /// ExtendedApiSettings and carries its IAuthentication.
        /// </summary>
        public ExtendedDokladApi(ExtendedApiContext context) : base(context)
        {
        }

        private AccountClient _accountInternalClient;
        public AccountClient AccountInternalClient => _accountInternalClient ?? (_accountInternalClient = new AccountClient(ApiContext));

        private AgendaPushNotificationClient _agendaPushNotificationClient;
        public AgendaPushNotificationClient AgendaPushNotificationClient => _agendaPushNotificationClient ?? (_agendaPushNotificationClient = new AgendaPushNotificationClient(ApiContext));

        private ApplicationClient _applicationClient;
        public ApplicationClient ApplicationClient => _applicationClient ?? (_applicationClient = new ApplicationClient(ApiContext));

        private BillingClient _billingClient;
        public BillingClient BillingClient => _billingClient ?? (_billingClient = new BillingClient(ApiContext));

        private ContactClient _contactClient;
        public ContactClient ContactInternalClient => _contactClient ?? (_contactClient = new ContactClient(ApiContext));

        private DevicePushNotificationClient _devicePushNotificationClient;
        public DevicePushNotificationClient DevicePushNotificationClient => _devicePushNotificationClient ?? (_devicePushNotificationClient = new DevicePushNotificationClient(ApiContext));

        private RegistrationClient _registrationClient;
        public RegistrationClient RegistrationClient => _registrationClient ?? (_registrationClient = new RegistrationClient(ApiContext));

    }
}
