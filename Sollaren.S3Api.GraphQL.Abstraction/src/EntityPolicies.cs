/*
 * Defines per-entity access rules derived from a single right name. EntityPolicies.Create builds a
 * pair of EntityPolicy objects, a read policy and a create/update policy, which check the same
 * claim type. An EntityPolicy holds a policy name, the claim type and the claim values that
 * satisfy it. Static fields on EntityPolicy pre-build one pair for each entity area.
 * AuthorizedClaimsRequirement copies Claim and AllowedClaimValues from one of these policies for
 * AuthorizedClaimsHandler, and equality and hashing use the policy name alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sollaren.S3Api.Definition;

namespace Sollaren.S3Api.GraphQL.Abstraction
{
    /// <summary>
    /// A pair of policies that share one claim type; it can be obtained only through Create, so
    /// neither member is null.
    /// </summary>
    public class EntityPolicies
    {
        public EntityPolicy ReadPolicy { get; }
        public EntityPolicy CreateUpdatePolicy { get; }

        /// <summary>
        /// The constructor is private; its null checks cannot fire through Create, because both
        /// factory methods always return new objects.
        /// </summary>
        private EntityPolicies(EntityPolicy readPolicy, EntityPolicy createUpdatePolicy)
        {
            this.ReadPolicy = readPolicy ?? throw new ArgumentNullException(nameof(readPolicy));
            this.CreateUpdatePolicy = createUpdatePolicy ?? throw new ArgumentNullException(nameof(createUpdatePolicy));
        }

        /// <summary>
        /// Example: Create("Zasoby") gives a ReadPolicy named "Zasoby_Read" and a
        /// CreateUpdatePolicy named "Zasoby_CreateUpdate", both on the claim "Zasoby".
        /// </summary>
        public static EntityPolicies Create(string right)
        {
            // An empty string is rejected as well as null, and both raise ArgumentNullException.
            if (string.IsNullOrEmpty(right))
            {
                throw new ArgumentNullException(nameof(right));
            }

            return new EntityPolicies(EntityPolicy.CreateReadPolicy(right), EntityPolicy.CreateUpdatePolicy(right));
        }
    }

    /// <summary>
    /// Holds the name, claim type and accepted claim values of one policy; because the constructor
    /// is private, instances come only from CreateReadPolicy and CreateUpdatePolicy.
    /// </summary>
    public class EntityPolicy
    {
         /// <summary>
         /// Each field below builds the read and create/update pair for one right name when the
         /// type is initialized. The string serves both as the claim type and as the policy-name
         /// prefix, so two fields that share a string would yield equal policies.
         /// </summary>
         public static readonly EntityPolicies CompanyPolicy = EntityPolicies.Create("SzAdresar");
         public static readonly EntityPolicies StockPolicy = EntityPolicies.Create("Zasoby");
         public static readonly EntityPolicies ParametersPolicy = EntityPolicies.Create("SzParam");
         public static readonly EntityPolicies StockMovementsPolicy = EntityPolicies.Create("Pohyby");
         public static readonly EntityPolicies StockListPolicy = EntityPolicies.Create("Sklady");
         public static readonly EntityPolicies ArticlePolicy = EntityPolicies.Create("KmenKarty");
         public static readonly EntityPolicies StockDocumentsPolicy = EntityPolicies.Create("SzSkladDokladu");
         public static readonly EntityPolicies CentresPolicy = EntityPolicies.Create("Strediska");
         public static readonly EntityPolicies OperationsPolicy = EntityPolicies.Create("Cinnosti");
         public static readonly EntityPolicies JobOrderPolicy = EntityPolicies.Create("Zakazky");
         public static readonly EntityPolicies AddressKeyListPolicy = EntityPolicies.Create("SzAdKlic");
         public static readonly EntityPolicies BankListPolicy = EntityPolicies.Create("PenezniUstavy");
         public static readonly EntityPolicies CombinedNomenclaturesPolicy = EntityPolicies.Create("SezKN");
         public static readonly EntityPolicies MunicipalityPostalCodesPolicy = EntityPolicies.Create("SeznamPSC");
         public static readonly EntityPolicies CountriesPolicy = EntityPolicies.Create("SezStatu");
         public static readonly EntityPolicies VatClassificationsPolicy = EntityPolicies.Create("SeznamCleneniDPH");
         public static readonly EntityPolicies AccountChartsPolicy = EntityPolicies.Create("UctovaOsnova");
         public static readonly EntityPolicies AccountMovementsPolicy = EntityPolicies.Create("JUSeznamUcetnichPohy");
         public static readonly EntityPolicies VatAccountingTrsPolicy = EntityPolicies.Create("ZauctDPH_JU");
         public static readonly EntityPolicies VatAccountingAccsPolicy = EntityPolicies.Create("ZauctDPH");
         public static readonly EntityPolicies AccountAssignmentTrsPolicy = EntityPolicies.Create("JUSeznamPredkontaci");
         public static readonly EntityPolicies AccountAssignmentAccsPolicy = EntityPolicies.Create("SeznamPredkontaci");
         public static readonly EntityPolicies NumericalSeriesPolicy = EntityPolicies.Create("CiselneRady");
         public static readonly EntityPolicies BankAccountCashBoxesPolicy = EntityPolicies.Create("BankovniUctyAPokladn");
         public static readonly EntityPolicies NonMonetaryPaymentsPolicy = EntityPolicies.Create("SezPlaPP");
         public static readonly EntityPolicies ConstantSymbolsPolicy = EntityPolicies.Create("KonstantniSymboly");
         public static readonly EntityPolicies DefinitionXMLTransfersPolicy = EntityPolicies.Create("SeznamXMLPrenosu");
         public static readonly EntityPolicies PriceLevelsPolicy = EntityPolicies.Create("ProdCeny");
         public static readonly EntityPolicies ActivitiesPolicy = EntityPolicies.Create("AdrAkce");
         public static readonly EntityPolicies AgendaChangePolicy = EntityPolicies.Create("ZmenaAgendy");
         public static readonly EntityPolicies AgendaSettingsPolicy = EntityPolicies.Create("NastaveniAgendy");
         public static readonly EntityPolicies RightsPolicy = EntityPolicies.Create("PristupovaPrava");
         public static readonly EntityPolicies EshopPolicy = EntityPolicies.Create("NastIMoney");
         public static readonly EntityPolicies StockTakingDocumentsPolicy = EntityPolicies.Create("SeznamInvD");
         public static readonly EntityPolicies ReceivedOrdersPolicy = EntityPolicies.Create("SeznamPrijatychObjed");
         public static readonly EntityPolicies IssuedOrdersPolicy = EntityPolicies.Create("SeznamVystavenychObj");
         public static readonly EntityPolicies ServicesPolicy = EntityPolicies.Create("Servisy");
         public static readonly EntityPolicies RepairsPolicy = EntityPolicies.Create("Opravy");
         public static readonly EntityPolicies IssuedInvoicePolicy = EntityPolicies.Create("VystaveneFaktury");
         public static readonly EntityPolicies ReceivedInvoicePolicy = EntityPolicies.Create("PrijateFaktury");
         public static readonly EntityPolicies ReceivedOffersPolicy = EntityPolicies.Create("SeznamPNab");
         public static readonly EntityPolicies IssuedOffersPolicy = EntityPolicies.Create("SeznamNabidek");
         public static readonly EntityPolicies ReceivedInquiriesPolicy = EntityPolicies.Create("SeznamPPop");
         public static readonly EntityPolicies IssuedInquiriesPolicy = EntityPolicies.Create("SeznamVPop");
         public static readonly EntityPolicies JournalAccPolicy = EntityPolicies.Create("UcetniDenik");
         public static readonly EntityPolicies JournalTrPolicy = EntityPolicies.Create("JUPenDen");
         public static readonly EntityPolicies CashVoucherAccPolicy = EntityPolicies.Create("SeznamPokladnichDokl");
         public static readonly EntityPolicies CashVoucherTrPolicy = EntityPolicies.Create("JUSzPkDok");
         public static readonly EntityPolicies BankStatementTrPolicy = EntityPolicies.Create("JUSeznamBankovnichDo");
         public static readonly EntityPolicies BankStatementAccPolicy = EntityPolicies.Create("SeznamBankovnichDokl");
         public static readonly EntityPolicies ReceiptPolicy = EntityPolicies.Create("Prijemka");
         public static readonly EntityPolicies SaleSlipPolicy = EntityPolicies.Create("Prodejka");
         public static readonly EntityPolicies IssuedSlipPolicy = EntityPolicies.Create("Vydejka");
         public static readonly EntityPolicies BillOfTransferPolicy = EntityPolicies.Create("Prevodka");
         public static readonly EntityPolicies ProductionNotePolicy = EntityPolicies.Create("Vyrobka");
         public static readonly EntityPolicies IssuedDeliveryNotePolicy = EntityPolicies.Create("DodaciList");
         public static readonly EntityPolicies ReceivedDeliveryNotePolicy = EntityPolicies.Create("PrijDodaciList");

        /// <summary>
        /// The right plus "_Read" or "_CreateUpdate"; this is also what ToString returns and what
        /// equality compares.
        /// </summary>
        public string Policy { get; }
        public string Claim { get; }
        /// <summary>
        /// The order follows the rights array passed in, which is the order the claims handler's
        /// error message lists.
        /// </summary>
        public IEnumerable<string> AllowedClaimValues { get; }

        private EntityPolicy(string policy, string claim, Right[] rights)
        {
            this.Policy = policy;
            this.Claim = claim;

            if (rights == null)
                throw new ArgumentNullException(nameof(rights));

            // Only each Right's Name is kept, and claim values are compared against these names; a
            // deferred Select re-runs on every enumeration.
            this.AllowedClaimValues = rights.Select(p => p.Name);
        }

        /// <summary>
        /// Read access is granted by either the read right or the create/update right, so a user
        /// who may write may also read.
        /// </summary>
        internal static EntityPolicy CreateReadPolicy(string right) => new EntityPolicy(right + "_Read", right, new[] { Right.Read, Right.CreateUpdate });
        /// <summary>
        /// Create/update access needs the create/update right alone.
        /// </summary>
        internal static EntityPolicy CreateUpdatePolicy(string right) => new EntityPolicy(right + "_CreateUpdate", right, new[] { Right.CreateUpdate });

        /// <summary>
        /// Two policies are equal when their names match, whatever their claims or allowed values;
        /// for example, two results of CreateReadPolicy("Sklady") are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            EntityPolicy p = obj as EntityPolicy;
            return p != null && p.Policy == Policy;
        }

        public override string ToString()
        {
            return Policy;
        }

        /// <summary>
        /// Hashes the same Policy string that Equals compares, so equal policies produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
        {
            return Policy.GetHashCode();
        }
    }
}
