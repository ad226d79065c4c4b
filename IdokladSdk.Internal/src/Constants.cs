/*
 * Holds shared constants: a table naming the required properties of each request model, the
 * client-type strings for the two mobile apps, and the Firebase instance header name. The table is
 * keyed by model type and refers to properties through nameof, so renaming a property breaks the
 * build instead of leaving a stale string behind.
 */
using System;
using System.Collections.Generic;

using IdokladSdk.Internal.Models.Account;
using IdokladSdk.Internal.Models.DeviceToken;
using IdokladSdk.Internal.Models.Registration;
using IdokladSdk.Internal.Models.Support;

namespace IdokladSdk.Internal
{
    public static class Constants
    {
        /// <summary>
        /// Each list repeats exactly the properties marked [Required] on its model, in alphabetical
        /// order. Conditionally required fields such as IdentificationNumber, whose rules depend on
        /// HasNoIdentificationNumber, are not listed. A [Required] property added to one of these
        /// models belongs here too, so that the attributes and the table stay in step.
        /// </summary>
        public static Dictionary<Type, IEnumerable<string>> RequiredFields = new Dictionary<Type, IEnumerable<string>>
        {
            {typeof(AgendaBankAccountPostModel), new List<string>{nameof(AgendaBankAccountPostModel.Name)}},
            {
                typeof(AgendaPostModel),
                new List<string>
                {
                    nameof(AgendaPostModel.City),
                    nameof(AgendaPostModel.HasNoIdentificationNumber),
                    nameof(AgendaPostModel.Legislation),
                    nameof(AgendaPostModel.Name),
                    nameof(AgendaPostModel.PostalCode),
                    nameof(AgendaPostModel.Street)
                }
            }, {
                typeof(DeviceTokenPutModel),
                new List<string>
                {
                    nameof(DeviceTokenPutModel.AppType),
                    nameof(DeviceTokenPutModel.AppVersion),
                    nameof(DeviceTokenPutModel.DeviceOs),
                    nameof(DeviceTokenPutModel.DeviceOsVersion),
                    nameof(DeviceTokenPutModel.HasEnabledNotification),
                    nameof(DeviceTokenPutModel.LanguageId),
                    nameof(DeviceTokenPutModel.Token)
                }
            },
            {
                typeof(RegistrationPostModel),
                new List<string>
                {
                    nameof(RegistrationPostModel.Email),
                    nameof(RegistrationPostModel.HasNoIdentificationNumber),
                    nameof(RegistrationPostModel.Legislation),
                    nameof(RegistrationPostModel.Password)
                }
            },
            {typeof(UserExistsPostModel), new List<string> {nameof(UserExistsPostModel.Email)}}, {
                typeof(SupportRegistrationPostModel),
                new List<string>
                {
                    nameof(SupportRegistrationPostModel.City),
                    nameof(SupportRegistrationPostModel.CompanyName),
                    nameof(SupportRegistrationPostModel.Email),
                    nameof(SupportRegistrationPostModel.Firstname),
                    nameof(SupportRegistrationPostModel.HasNoIdentificationNumber),
                    nameof(SupportRegistrationPostModel.Phone),
                    nameof(SupportRegistrationPostModel.PostalCode),
                    nameof(SupportRegistrationPostModel.Street),
                    nameof(SupportRegistrationPostModel.Surname)
                }
            }
        };
        /// <summary>
        /// A struct used only to hold the two mobile app client-type strings; it has no instance
        /// members.
        /// </summary>
        public struct ClientType{
            public const string IdokladMobileAppAndroid = "iDokladMobileAppAndroid";
            public const string IdokladMobileAppIOS = "iDokladMobileAppIOS";
        }

        public struct Header
        {
            /// <summary>
            /// The same header name that ApiContextExtensions.AddFireBaseAppInstanceId writes as a
            /// literal string.
            /// </summary>
            public const string FireBase = "X-FireBase-App-InstanceId";
        }
    }
}
