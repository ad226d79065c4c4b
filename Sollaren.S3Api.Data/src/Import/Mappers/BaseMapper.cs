/*
 * Converts the API's input models into the generated import models under the Models alias. The
 * inputs are companies, contact persons, branches, bank accounts, articles, stock items, payments,
 * relations, VAT summaries and currencies. Most methods follow one shape: a null input gives null,
 * or false for the methods ending in Base, and nested parts go to smaller map methods. Most
 * optional input values are split into a value plus a matching Specified flag. The class holds no
 * fields, so results depend only on the arguments and calls can run in any order. Stock items and
 * articles reach nested sub items and components by calling the same methods again.
 */
namespace Sollaren.S3Api.Data.Import.Mappers;

using Models = Sollaren.S3Api.Data.ImportModels.Models;
using Requests = InputModels.Agenda.AddressBook;
using System.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;

/// <summary>
/// Holds no fields. The protected members are reachable from derived classes, and the private ones
/// serve only as helpers for them inside this class.
/// </summary>
public class BaseMapper
{
    /// <summary>
    /// Formats with the "B" specifier: 32 hexadecimal digits in hyphen-separated groups, enclosed
    /// in braces. This is the Guid text form every mapper in this class writes into the models.
    /// </summary>
    protected string MapGuid(Guid guid)
    {
        return guid.ToString("B");
    }

    /// <summary>
    /// An absent Guid gives a null string rather than the text of a default Guid, so callers can
    /// assign the result straight to an optional field.
    /// </summary>
    protected string MapGuid(Guid? guid)
    {
        if (!guid.HasValue) return null;

        return MapGuid(guid.Value);
    }

    /// <summary>
    /// Produces a DateTime at midnight of the same calendar day with Kind set to Local. The date
    /// itself is not shifted, because no time zone conversion takes place.
    /// </summary>
    protected DateTime MapDateTime(DateOnly dateOnly)
    {
        return dateOnly.ToDateTime(new TimeOnly(), DateTimeKind.Local);
    }

    /// <summary>
    /// Same conversion as MapDateTime, but an absent date stays null. Callers then split the result
    /// into a value and a Specified flag with GetValueOrDefault and HasValue.
    /// </summary>
    protected DateTime? MapNullableDateTime(DateOnly? dateOnly)
    {
        if (!dateOnly.HasValue) return null;

        return dateOnly.Value.ToDateTime(new TimeOnly(), DateTimeKind.Local);
    }

    /// <summary>
    /// Joins the selected values with ";", so shortcuts "A", "B" and "C" give "A;B;C". A null
    /// source gives null, while an empty source gives an empty string, so the two cases stay
    /// distinct. ToString is called directly on each selected value, so for reference-typed results
    /// the selector must not return null.
    /// </summary>
    protected string MapDataSeparated<T, R>(IEnumerable<T> source, Func<T, R> selector)
    {
        if (source == null) return null;

        return string.Join(";", source.Select(b => selector(b).ToString()));
    }

    /// <summary>
    /// Creates a new FirmaType and fills it through MapCompanyBase. The result is null when company
    /// is null, because MapCompanyBase then reports false.
    /// </summary>
    protected Models.FirmaType MapCompany(Requests.Company company)
    {
        var result = new Models.FirmaType();
        return MapCompanyBase(company, result) ? result : null;
    }

    /// <summary>
    /// Fills a caller-supplied FirmaType instead of creating one. A caller can therefore pass an
    /// instance it already holds, including one of a type derived from FirmaType, and set further
    /// fields afterwards. Returns false without touching result when either argument is null, and
    /// true once every field below has been assigned.
    /// </summary>
    protected bool MapCompanyBase(Requests.Company company, Models.FirmaType result)
    {
        if (company is null || result is null) return false;

        // The four list inputs are flattened into ";"-separated strings of shortcuts or ids before
        // the object is filled. A null list leaves the matching field null.
        var cinnosti = MapDataSeparated(company.Operations, o => o.ShortCut);

        var adrKlice = MapDataSeparated(company.AddressKeys, ak => ak.ShortCut);

        var ceny = MapDataSeparated(company.PriceLevels, pl => pl.ShortCut);

        var ceniky = MapDataSeparated(company.PriceLists, pl => pl.Id);

        result.Guid = MapGuid(company.Guid);
        // Nazev and Adresa come from the delivery address, ObchNazev and ObchAdresa from the
        // business address, and FaktNazev and FaktAdresa from the billing address. Each name is
        // null when its address is missing.
        result.Nazev = company.DeliveryAddress?.Name;
        result.Adresa = MapAddress(company.DeliveryAddress);

        result.ObchNazev = company.BusinessAddress?.Name;
        result.ObchAdresa = MapAddress(company.BusinessAddress);

        result.FaktNazev = company.BillingAddress?.Name;
        result.FaktAdresa = MapAddress(company.BillingAddress);

        // Each number is assembled from its separate prefix, number and extension parts. It stays
        // null when all of those parts are blank, see MapPhoneNumber.
        result.Tel = MapPhoneNumber(company);
        result.Fax = MapFaxNumber(company);
        result.Mobil = MapMobileNumber(company);
        result.EMail = company.Email;
        result.EMailKopie = company.EmailCopy;
        result.EMailSkryt = company.EmailHidden;
        result.Www = company.Www;
        result.Spojeni = company.Contact;

        result.Ico = company.IdentificationNumber;
        result.Dic = company.VatIdentificationNumber;
        result.Dicsk = company.VatIdentificationNumberSk;
        // From here on, nullable inputs are split into a value and a Specified flag. An absent
        // IsVatPayer gives PlatceDph false with PlatceDphSpecified false, while a stored false
        // gives PlatceDphSpecified true, so the two cases stay distinguishable.
        result.PlatceDph = company.IsVatPayer.GetValueOrDefault();
        result.PlatceDphSpecified = company.IsVatPayer.HasValue;
        result.FyzOsoba = company.IsPerson.GetValueOrDefault();
        result.FyzOsobaSpecified = company.IsPerson.HasValue;
        // No input value feeds KodDanUr; it is set to null explicitly.
        result.KodDanUr = null;

        result.Banka = company.BankName;
        result.Ucet = company.AccountNumber;
        result.KodBanky = company.BankCode;
        result.VSymb = company.VariableSymbol;
        result.SpecSym = company.SpecificSymbol;

        result.Cinnosti = cinnosti;
        result.AdrKlice = adrKlice;
        result.Ceny = ceny;
        result.Ceniky = ceniky;

        // Numeric options follow the same pairing. An absent CreditValue gives KreditVal 0 with
        // KreditValSpecified false, whereas a CreditValue of 0 gives KreditValSpecified true.
        result.Kredit = company.IsCredit.GetValueOrDefault();
        result.KreditSpecified = company.IsCredit.HasValue;
        result.KreditVal = company.CreditValue.GetValueOrDefault();
        result.KreditValSpecified = company.CreditValue.HasValue;
        result.SplatPoh = company.IsMaturityReceivables.GetValueOrDefault();
        result.SplatPohSpecified = company.IsMaturityReceivables.HasValue;
        result.SplatZav = company.IsMaturityLiabilities.GetValueOrDefault();
        result.SplatZavSpecified = company.IsMaturityLiabilities.HasValue;
        result.SplPohDni = company.MaturityReceivablesDays.GetValueOrDefault();
        result.SplPohDniSpecified = company.MaturityReceivablesDays.HasValue;
        result.SplZavDni = company.MaturityLiabilitiesDays.GetValueOrDefault();
        result.SplZavDniSpecified = company.MaturityLiabilitiesDays.HasValue;

        result.ZpPlatbyPr = company.IsPaymentMethod.GetValueOrDefault();
        result.ZpPlatbyPrSpecified = company.IsPaymentMethod.HasValue;
        result.ZpPlatby = company.PaymentMethod;
        result.ZpDopravPr = company.IsShippingMethod.GetValueOrDefault();
        result.ZpDopravPrSpecified = company.IsShippingMethod.HasValue;
        result.ZpDopravy = company.ShippingMethod;

        result.Pojisteno = company.Insured.GetValueOrDefault();
        result.PojistenoSpecified = company.Insured.HasValue;
        result.OdeslUpom = company.IsSendReminders.GetValueOrDefault();
        result.OdeslUpomSpecified = company.IsSendReminders.HasValue;
        result.Sleva = company.Discount.GetValueOrDefault();
        result.SlevaSpecified = company.Discount.HasValue;
        result.FlagSleva = company.IsDiscount.GetValueOrDefault();
        result.FlagSlevaSpecified = company.IsDiscount.HasValue;
        result.Mail = company.IsSendMail.GetValueOrDefault();
        result.MailSpecified = company.IsSendMail.HasValue;
        result.Zprava = company.Message;
        result.Poznamka = company.Note;

        result.KodPartn = company.Code;

        // Shipping references carry only their shortcut into the model. ShippingServices is mapped
        // item by item, and a null list leaves PreprSeznamSluzeb null.
        result.PrepravcePr = company.IsShipping.GetValueOrDefault();
        result.PrepravcePrSpecified = company.IsShipping.HasValue;
        result.Prepravce = MapShipping(company.Shipping);
        result.TypZasilky = MapShippingType(company.ShippingType);
        result.PreprVyplatne = MapShippingAdd(company.ShippingPayroll);
        result.PreprUhradaDobirky = MapShippingAdd(company.ShippingPayment);
        result.PreprTrida = MapShippingAdd(company.ShippingClass);
        result.PreprSeznamSluzeb = company.ShippingServices?.Select(MapShippingAdd)?.ToArray();

        // Isdoc stays null when none of its four source values is set, see MapCompanyIsdoc. Eshop
        // is null when the company has no e-shop part.
        result.Isdoc = MapCompanyIsdoc(company);
        result.Eshop = MapCompanyEshop(company.Eshop);

        // Collections are mapped with Select, so a null input list gives a null array and an empty
        // list gives an empty array. A null item inside a list becomes a null entry, because each
        // item mapper returns null for null.
        result.Osoba = company.ContactPersons?.Select(MapContactPerson)?.ToArray();
        result.SeznamProvozoven = company.Branches?.Select(MapBranch)?.ToArray();
        result.SeznamBankSpojeni = company.BankAccounts?.Select(MapCompanyBankAccount)?.ToArray();
        result.Skupina = MapAddressGroupRef(company.AddressGroup);
        result.Dokumenty = company.AttachedDocuments?.Select(MapCompanyAttachedDocument)?.ToArray();

        return true;
    }

    /// <summary>
    /// Reuses MapBankAccountBase for the company-specific bank account type. A null account maps to
    /// null, so the null entry is kept in SeznamBankSpojeni.
    /// </summary>
    private Models.FirmaTypeSeznamBankSpojeniBankSpojeni MapCompanyBankAccount(BankAccount bankAccount)
    {
        var result = new Models.FirmaTypeSeznamBankSpojeniBankSpojeni();
        return MapBankAccountBase(bankAccount, result) ? result : null;
    }

    /// <summary>
    /// Only the group shortcut is carried over; a null reference gives null.
    /// </summary>
    private Models.SkupinaFiremType MapAddressGroupRef(AddressGroupRef addressGroup)
    {
        if (addressGroup is null) return null;

        return new()
        {
            Zkratka = addressGroup.ShortCut
        };
    }

    /// <summary>
    /// Maps one contact person. Both dates go through MapNullableDateTime first, so each becomes a
    /// midnight DateTime value plus a Specified flag.
    /// </summary>
    private Models.OsobaType MapContactPerson(ContactPerson contactPerson)
    {
        if (contactPerson == null) return null;

        var birthDate = MapNullableDateTime(contactPerson.BirthDate);

        var mailDatum = MapNullableDateTime(contactPerson.DateLastMail);

        // Pohlavi is true only when Sex is Female. An absent Sex gives false with PohlaviSpecified
        // false, and any other Sex value gives false with PohlaviSpecified true. Phone, fax and
        // mobile are each null when all of their parts are blank.
        return new()
        {
            Osloveni = contactPerson.Addressing,
            TitulPred = contactPerson.TitleBefore,
            TitulZa = contactPerson.TitleAfter,
            Jmeno = contactPerson.Name,
            Prijmeni = contactPerson.Surname,
            DatNar = birthDate.GetValueOrDefault(),
            DatNarSpecified = birthDate.HasValue,
            Pohlavi = contactPerson.Sex.GetValueOrDefault() == Abstraction.Enums.ModelWrappers.Agenda.AddressBook.ContactPersonSex.Female,
            PohlaviSpecified = contactPerson.Sex.HasValue,
            Funkce = contactPerson.Position,
            Adresa = MapAddress(contactPerson.Address),
            Tel = MapPhoneNumber(contactPerson),
            Fax = MapFaxNumber(contactPerson),
            Mobil = MapMobileNumber(contactPerson),
            Spojeni = contactPerson.Contact,
            EMail = contactPerson.Email,
            Mail = contactPerson.IsSendMail.GetValueOrDefault(),
            MailSpecified = contactPerson.IsSendMail.HasValue,
            MailDatum = mailDatum.GetValueOrDefault(),
            MailDatumSpecified = mailDatum.HasValue,
            Pozn = contactPerson.Note,
            KodPartn = contactPerson.Code,
            Guid = MapGuid(contactPerson.Guid),
            Jednatel = contactPerson.IsCeo.GetValueOrDefault(),
            JednatelSpecified = contactPerson.IsCeo.HasValue
        };
    }

    /// <summary>
    /// Maps a branch with its address, phone, mobile, e-mail, note and contact persons; no fax
    /// number is read for a branch. KonecPrijSpecified is always true, so an absent UseOnDocument
    /// is sent as false rather than left unspecified.
    /// </summary>
    protected Models.ProvozovnaType MapBranch(Requests.Branch branch)
    {
        if (branch is null) return null;

        var result = new Models.ProvozovnaType
        {
            Guid = MapGuid(branch.Guid),
            KodPartn = branch.Code,
            Adresa = MapBranchAddress(branch.Address),
            Tel = MapPhoneNumber(branch),
            Mobil = MapMobileNumber(branch),
            Email = branch.Email,
            Poznamka = branch.Note,
            SeznamOsob = branch.ContactPersons?.Select(MapContactPerson)?.ToArray(),
            KonecPrij = branch.UseOnDocument.GetValueOrDefault(),
            KonecPrijSpecified = true
        };

        return result;
    }

    /// <summary>
    /// Same address fields as MapAddress, plus Nazev taken from the address name. Psc and KodStatu
    /// are read through nullable references and become null when those references are missing.
    /// </summary>
    private Models.AdresaProvozovnyType MapBranchAddress(Address branchAddress)
    {
        if (branchAddress is null) return null;

        return new()
        {
            Ulice = branchAddress.Street,
            Misto = branchAddress.Municipality,
            Psc = branchAddress.MunicipalityPostalCode?.PostalCode,
            Stat = branchAddress.CountryName,
            KodStatu = branchAddress.Country?.Code,
            Nazev = branchAddress.Name
        };
    }

    /// <summary>
    /// Fills a caller-supplied BankSpojeniType. MapCompanyBankAccount passes its own model type
    /// here, so both share this code. Returns false without changes when either argument is null.
    /// DokladSpecified is set true unconditionally, so Doklad always counts as given.
    /// </summary>
    protected bool MapBankAccountBase(BankAccount bankAccount, Models.BankSpojeniType result)
    {
        if (bankAccount is null || result is null) return false;

        result.Ucet = bankAccount.AccountNumber;
        result.KodBanky = bankAccount.Bank?.Code;
        result.Mena = bankAccount.Currency?.Code;
        result.Ucel = bankAccount.Purpose;
        result.Doklad = bankAccount.UseOnDocument;
        result.DokladSpecified = true;

        return true;
    }

    /// <summary>
    /// Creates a new BankSpojeniType and fills it through MapBankAccountBase. A null account gives
    /// null.
    /// </summary>
    protected Models.BankSpojeniType MapBankAccount(BankAccount bankAccount)
    {
        var result = new Models.BankSpojeniType();
        return MapBankAccountBase(bankAccount, result) ? result : null;
    }

    /// <summary>
    /// Only the shortcut of the bank account or cash box reference is carried over; null gives
    /// null.
    /// </summary>
    protected Models.BanDoklTypeUcet MapBankAccountCashBox(InputModels.Agenda.CodeList.BankAccountCashBoxRef bankAccount)
    {
        if (bankAccount is null) return null;

        return new()
        {
            Zkrat = bankAccount.ShortCut
        };
    }

    /// <summary>
    /// Maps the company's e-shop settings. InExport is 0 when Export is absent, and otherwise the
    /// value MapCompanyExport returns, narrowed to byte. InIdSpecified is set true whatever Id
    /// holds, while the dealer and private-person flags keep their own Specified pairing.
    /// </summary>
    private Models.FirmaTypeEshop MapCompanyEshop(CompanyEshop eshop)
    {
        if (eshop is null) return null;

        return new()
        {
            InExport = (byte)(eshop.Export.HasValue ? eshop.Export.Value.MapCompanyExport() : 0),
            InExportSpecified = eshop.Export.HasValue,
            InId = eshop.Id,
            InIdSpecified = true,
            InJmeno = eshop.Login,
            InHeslo = eshop.Password,
            InDealer = eshop.IsDealer.GetValueOrDefault(),
            InDealerSpecified = eshop.IsDealer.HasValue,
            InDSkup = eshop.DealerGroup,
            InIndSlev = eshop.IndividualDiscount.ToString(),
            InSoukrom = eshop.IsPrivatePerson.GetValueOrDefault(),
            InSoukromSpecified = eshop.IsPrivatePerson.HasValue
        };
    }

    /// <summary>
    /// The document variant writes fewer fields: export, id, login and password only. It sets no
    /// InExportSpecified flag, and an absent Export still gives InExport 0.
    /// </summary>
    private Models.DokladFirmaTypeEshop MapDocumentCompanyEshop(CompanyEshop eshop)
    {
        if (eshop is null) return null;

        return new()
        {
            InExport = (byte)(eshop.Export.HasValue ? eshop.Export.Value.MapCompanyExport() : 0),
            InId = eshop.Id,
            InIdSpecified = true,
            InJmeno = eshop.Login,
            InHeslo = eshop.Password
        };
    }

    /// <summary>
    /// Returns null when company is null, or when the designation is blank and none of the three
    /// option values is set. In that case Isdoc stays null rather than becoming an object with
    /// every field empty. Each set option goes through its extension method and then ToString; an
    /// extension result of null leaves the field null.
    /// </summary>
    private Models.FirmaTypeIsdoc MapCompanyIsdoc(Requests.Company company)
    {
        if (
            company is null
            || (
                string.IsNullOrWhiteSpace(company.IsDocDocumentDesignation)
                && !company.IsDocProductIdentifier.HasValue
                && !company.IsDocCatalogue.HasValue
                && !company.IsDocPlu.HasValue
            )
        ) return null;

        return new()
        {
            OznacDok = company.IsDocDocumentDesignation,
            IdZboziKupujici = company.IsDocProductIdentifier.HasValue 
                ? company.IsDocProductIdentifier.MapCompanyIsdocProductIdentifier()?.ToString() 
                : null,
            Katalog = company.IsDocCatalogue.HasValue
                ? company.IsDocCatalogue.MapCompanyIsdocCatalogue()?.ToString()
                : null,
            UzivCode = company.IsDocPlu.HasValue
                ? company.IsDocPlu.MapCompanyIsdocPlu()?.ToString()
                : null
        };
    }

    /// <summary>
    /// Same as MapCompanyIsdoc, but it also carries the three seller product identifiers. Any one
    /// of them being non-blank is enough to produce an object.
    /// </summary>
    private Models.DokladFirmaTypeIsdoc MapDocumentCompanyIsdoc(Requests.Company company)
    {
        if (
            company is null
            || (
                string.IsNullOrWhiteSpace(company.IsDocDocumentDesignation)
                && string.IsNullOrWhiteSpace(company.IsDocIdZboziProdejce1)
                && string.IsNullOrWhiteSpace(company.IsDocIdZboziProdejce2)
                && string.IsNullOrWhiteSpace(company.IsDocIdZboziProdejce3)
                && !company.IsDocProductIdentifier.HasValue
                && !company.IsDocCatalogue.HasValue
                && !company.IsDocPlu.HasValue
            )
        ) return null;

        return new()
        {
            OznacDok = company.IsDocDocumentDesignation,
            IdZboziKupujici = company.IsDocProductIdentifier.HasValue
                ? company.IsDocProductIdentifier.MapCompanyIsdocProductIdentifier()?.ToString()
                : null,
            IdZboziProdejce1 = company.IsDocIdZboziProdejce1,
            IdZboziProdejce2 = company.IsDocIdZboziProdejce2,
            IdZboziProdejce3 = company.IsDocIdZboziProdejce3,
            Katalog = company.IsDocCatalogue.HasValue
                ? company.IsDocCatalogue.MapCompanyIsdocCatalogue()?.ToString()
                : null,
            UzivCode = company.IsDocPlu.HasValue
                ? company.IsDocPlu.MapCompanyIsdocPlu()?.ToString()
                : null
        };
    }

    /// <summary>
    /// Carries the warehouse code and its Guid in braced form. A null Guid gives a null Guid
    /// string.
    /// </summary>
    protected Models.SkladType MapWarehouseRef(InputModels.Agenda.Inventory.WarehouseRef warehouseRef)
    {
        if (warehouseRef is null) return null;

        return new()
        {
            KodSkladu = warehouseRef.Code,
            Guid = MapGuid(warehouseRef.Guid)
        };
    }

    /// <summary>
    /// Each payment mean becomes one NepPlatbaType holding price, amount and a code-only reference
    /// to its non-monetary payment. Null input gives null. The items themselves are not
    /// null-checked, so the sequence must not contain null entries.
    /// </summary>
    protected Models.NepPlatbaType[] MapPaymentMeans(IEnumerable<InputModels.Agenda.PaymentInstruments.PaymentMean> paymentMeans)
    {
        if (paymentMeans is null) return null;

        return paymentMeans.Select(pm => new Models.NepPlatbaType
        {
            Castka = pm.Price,
            MnozstviMj = pm.Amount,
            Platidlo = MapNonMonetaryPaymentRef(pm.NonMonetaryPayment)
        }).ToArray();
    }

    /// <summary>
    /// Both dates of each payment are converted before the object is built, so each yields a value
    /// and a Specified flag. When PaymentMethod is absent, its default value is still passed
    /// through MapPaymentMethod and narrowed to sbyte, but ZpusobUhrSpecified is then false.
    /// DokladUhr is always null here.
    /// </summary>
    protected Models.UhradaType[] MapPayments(IEnumerable<InputModels.Agenda.PaymentInstruments.Payment> payments)
    {
        if (payments is null) return null;

        return payments.Select(p =>
        {
            var datePayment = MapNullableDateTime(p.DateOfPayment);
            var dateVatApplication = MapNullableDateTime(p.DateOfVatApplication);

            return new Models.UhradaType()
            {
                DokladUhr = null,
                PrijemSpecified = p.IsReceipt.HasValue,
                Prijem = p.IsReceipt.GetValueOrDefault(),
                Datum = datePayment.GetValueOrDefault(),
                DatumSpecified = datePayment.HasValue,
                DatUplDph = dateVatApplication.GetValueOrDefault(),
                DatUplDphSpecified = dateVatApplication.HasValue,
                Castka = p.Amount.GetValueOrDefault(),
                CastkaSpecified = p.Amount.HasValue,
                ValutyHraz = MapPaidAmount(p.PaidAmount),
                ValutyUhr = MapPayedAmount(p.PayedAmount),
                KurzRozd = MapExchangeRateDifference(p.ExchangeRateDifference),
                ZpusobUhr = (sbyte)p.PaymentMethod.GetValueOrDefault().MapPaymentMethod(),
                ZpusobUhrSpecified = p.PaymentMethod.HasValue,
                Platidlo = p.NonMonetaryPayment?.Code,
                SeznamPdUhrad = MapPaymentTrs(p.PaymentTrs)
            };
        }).ToArray();
    }

    /// <summary>
    /// Maps the per-payment account lines. The account assignment, centre, job order and operation
    /// shortcuts become null when their references are missing. Each of the six amounts is paired
    /// with its own Specified flag.
    /// </summary>
    private Models.UhradaTypeSeznamPdUhradUhradaPdUhrada[] MapPaymentTrs(IEnumerable<InputModels.Agenda.PaymentInstruments.PaymentTr> paymentTrs)
    {
        if (paymentTrs is null) return null;

        return paymentTrs.Select(ptr => new Models.UhradaTypeSeznamPdUhradUhradaPdUhrada
        {
            Kontace = ptr.AccountAssignmentTr?.ShortCut,
            Stredisko = ptr.Centre?.ShortCut,
            Zakazka = ptr.JobOrder?.ShortCut,
            Cinnost = ptr.Operation?.ShortCut,
            Zaklad = ptr.BaseAmount.GetValueOrDefault(),
            ZakladSpecified = ptr.BaseAmount.HasValue,
            Dphzs = ptr.VatBasic.GetValueOrDefault(),
            DphzsSpecified = ptr.VatBasic.HasValue,
            Dphss = ptr.VatReduced.GetValueOrDefault(),
            DphssSpecified = ptr.VatReduced.HasValue,
            WlZaklady = ptr.RateDifferenceBaseAmount.GetValueOrDefault(),
            WlZakladySpecified = ptr.RateDifferenceBaseAmount.HasValue,
            Wldph1 = ptr.RateDifferenceVatReduced.GetValueOrDefault(),
            Wldph1Specified = ptr.RateDifferenceVatReduced.HasValue,
            Wldph2 = ptr.RateDifferenceVatBasic.GetValueOrDefault(),
            Wldph2Specified = ptr.RateDifferenceVatBasic.HasValue,
        }).ToArray();
    }

    /// <summary>
    /// The switch yields a nullable enum, so a Type outside the four listed values gives Typ at its
    /// default with TypSpecified false instead of throwing. Doklad is always set to null.
    /// </summary>
    private Models.UhradaTypeKurzRozd MapExchangeRateDifference(InputModels.Agenda.PaymentInstruments.ExchangeRateDifference exchangeRateDifference)
    {
        if (exchangeRateDifference is null) return null;

        var typ = exchangeRateDifference.Type switch
        {
            Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments.RateDifferenceType.ExchangeLoss => Models.UhradaTypeKurzRozdTyp.Ztráta,
            Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments.RateDifferenceType.ExchangeProfit => Models.UhradaTypeKurzRozdTyp.Zisk,
            Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments.RateDifferenceType.FinalPayment => Models.UhradaTypeKurzRozdTyp.ZtrátaÚhrada,
            Abstraction.Enums.ModelWrappers.Agenda.PaymentInstruments.RateDifferenceType.IncreasePayment => Models.UhradaTypeKurzRozdTyp.ZiskÚhrada,
            _ => (Models.UhradaTypeKurzRozdTyp?)null
        };

        return new()
        {
            Typ = typ.GetValueOrDefault(),
            TypSpecified = typ.HasValue,
            Preceneni = exchangeRateDifference.Revaluation.GetValueOrDefault(),
            PreceneniSpecified = exchangeRateDifference.Revaluation.HasValue,
            Castka = exchangeRateDifference.Amount.GetValueOrDefault(),
            CastkaSpecified = exchangeRateDifference.Amount.HasValue,
            Doklad = null
        };
    }

    /// <summary>
    /// Pairs the currency reference from MapCurrencyRef with the amount. MapPayedAmount below maps
    /// its own type in the same way.
    /// </summary>
    private Models.UhradaTypeValutyHraz MapPaidAmount(InputModels.Agenda.PaymentInstruments.PaidAmount paidAmount)
    {
        if (paidAmount is null) return null;

        return new()
        {
            Mena = MapCurrencyRef(paidAmount.Currency),
            Castka = paidAmount.Amount
        };
    }

    /// <summary>
    /// Same shape as MapPaidAmount, filling the ValutyUhr model type instead of ValutyHraz.
    /// </summary>
    private Models.UhradaTypeValutyUhr MapPayedAmount(InputModels.Agenda.PaymentInstruments.PayedAmount payedAmount)
    {
        if (payedAmount is null) return null;

        return new()
        {
            Mena = MapCurrencyRef(payedAmount.Currency),
            Castka = payedAmount.Amount
        };
    }

    /// <summary>
    /// Null input gives null. A null entry in relations becomes a null entry in the array, because
    /// MapRelation returns null for it.
    /// </summary>
    protected Models.VazbaType[] MapRelations(IEnumerable<InputModels.Agenda.Base.Relation> relations)
    {
        if (relations is null) return null;

        return relations.Select(MapRelation)?.ToArray();
    }

    /// <summary>
    /// Typ always goes through MapRelationType, while PodTyp stays null when SubType is absent.
    /// </summary>
    protected Models.VazbaType MapRelation(InputModels.Agenda.Base.Relation relation)
    {
        if (relation is null) return null;

        return new()
        {
            Typ = relation.Type.MapRelationType(),
            PodTyp = relation.SubType.HasValue ? relation.SubType.Value.MapRelationSubType() : null,
            Doklad = MapRelationDocument(relation.Document)
        };
    }

    /// <summary>
    /// DateOfIssue is not nullable and always becomes Vystaveno at local midnight. The
    /// accounting-event and taxing dates stay null when absent, and Rok stays null when
    /// DocumentYear is absent.
    /// </summary>
    private Models.VazbaTypeDoklad MapRelationDocument(InputModels.Agenda.Base.RelationDocument relationDocument)
    {
        if (relationDocument is null) return null;

        var documentDate = MapDateTime(relationDocument.DateOfIssue);
        var datePayment = MapNullableDateTime(relationDocument.DateOfAccountingEvent);
        var dateVatApplication = MapNullableDateTime(relationDocument.DateOfTaxing);

        return new()
        {
            Rok = relationDocument.DocumentYear != null ? relationDocument.DocumentYear.Value : null,
            Druh = relationDocument.DocumentType.MapRelatedDocumentDocumentType(),
            Cislo = relationDocument.DocumentNumber,
            Guid = MapGuid(relationDocument.Guid),
            PrijatDokl = relationDocument.DocumentReceivedNumber,
            VarSymbol = relationDocument.VariableSymbol,
            Vystaveno = documentDate,
            DatUcPr = datePayment != null ? datePayment : null,
            PlnenoDph = dateVatApplication != null ? dateVatApplication : null,
        };
    }

    /// <summary>
    /// Only the code of the non-monetary payment reference is carried over.
    /// </summary>
    private Models.NepPlatidloType MapNonMonetaryPaymentRef(InputModels.Agenda.CodeList.NonMonetaryPaymentRef nonMonetaryPayment)
    {
        if (nonMonetaryPayment is null) return null;

        return new()
        {
            Kod = nonMonetaryPayment.Code
        };
    }

    /// <summary>
    /// Psc and KodStatu are read through nullable references and are null when the postal code or
    /// country reference is missing. Stat takes the country name as plain text.
    /// </summary>
    protected Models.AdresaType MapAddress(InputModels.Agenda.AddressBook.Parts.Address address)
    {
        if (address is null) return null;

        return new()
        {
            Ulice = address.Street,
            Misto = address.Municipality,
            Psc = address.MunicipalityPostalCode?.PostalCode,
            Stat = address.CountryName,
            KodStatu = address.Country?.Code
        };
    }

    /// <summary>
    /// Returns null only when prefix, number and extension are all null, empty or whitespace. If
    /// any one of them holds text, all three are copied as given. A prefix with a blank number
    /// therefore still produces an object, with that prefix and the blank Cislo.
    /// </summary>
    protected Models.TelefonType MapPhoneNumber(Company company)
    {
        if (company is null || (
            string.IsNullOrWhiteSpace(company.PhonePrefix)
            && string.IsNullOrWhiteSpace(company.PhoneNumber)
            && string.IsNullOrWhiteSpace(company.PhoneClapper)
        )) return null;

        return new()
        {
            Pred = company.PhonePrefix,
            Cislo = company.PhoneNumber,
            Klap = company.PhoneClapper
        };
    }

    /// <summary>
    /// Applies the same all-blank rule as the company overload to the branch's phone fields.
    /// </summary>
    protected Models.TelefonType MapPhoneNumber(Branch branch)
    {
        if (branch is null || (
            string.IsNullOrWhiteSpace(branch.PhonePrefix)
            && string.IsNullOrWhiteSpace(branch.PhoneNumber)
            && string.IsNullOrWhiteSpace(branch.PhoneClapper)
        )) return null;

        return new()
        {
            Pred = branch.PhonePrefix,
            Cislo = branch.PhoneNumber,
            Klap = branch.PhoneClapper
        };
    }

    /// <summary>
    /// Applies the same all-blank rule to the contact person's phone fields.
    /// </summary>
    protected Models.TelefonType MapPhoneNumber(ContactPerson cp)
    {
        if (cp is null || (
            string.IsNullOrWhiteSpace(cp.PhonePrefix)
            && string.IsNullOrWhiteSpace(cp.PhoneNumber)
            && string.IsNullOrWhiteSpace(cp.PhoneClapper)
        )) return null;

        return new()
        {
            Pred = cp.PhonePrefix,
            Cislo = cp.PhoneNumber,
            Klap = cp.PhoneClapper
        };
    }

    /// <summary>
    /// Fax numbers follow the phone rule: null only when prefix, number and extension are all
    /// blank.
    /// </summary>
    protected Models.TelefonType MapFaxNumber(Company company)
    {
        if (company is null || (
            string.IsNullOrWhiteSpace(company.FaxPrefix)
            && string.IsNullOrWhiteSpace(company.FaxNumber)
            && string.IsNullOrWhiteSpace(company.FaxClapper)
        )) return null;

        return new()
        {
            Pred = company.FaxPrefix,
            Cislo = company.FaxNumber,
            Klap = company.FaxClapper
        };
    }

    /// <summary>
    /// Applies the same fax rule to a contact person's fax fields.
    /// </summary>
    protected Models.TelefonType MapFaxNumber(ContactPerson cp)
    {
        if (cp is null || (
            string.IsNullOrWhiteSpace(cp.FaxPrefix)
            && string.IsNullOrWhiteSpace(cp.FaxNumber)
            && string.IsNullOrWhiteSpace(cp.FaxClapper)
        )) return null;

        return new()
        {
            Pred = cp.FaxPrefix,
            Cislo = cp.FaxNumber,
            Klap = cp.FaxClapper
        };
    }

    /// <summary>
    /// Mobile numbers have no extension, so only prefix and number decide the outcome: the result
    /// is null when both are blank.
    /// </summary>
    protected Models.TelefonType MapMobileNumber(Company company)
    {
        if (company is null || (
            string.IsNullOrWhiteSpace(company.MobilePrefix)
            && string.IsNullOrWhiteSpace(company.MobileNumber)
        )) return null;

        return new()
        {
            Pred = company.MobilePrefix,
            Cislo = company.MobileNumber
        };
    }

    /// <summary>
    /// Applies the same two-part mobile rule to a contact person.
    /// </summary>
    protected Models.TelefonType MapMobileNumber(ContactPerson cp)
    {
        if (cp is null || (
            string.IsNullOrWhiteSpace(cp.MobilePrefix)
            && string.IsNullOrWhiteSpace(cp.MobileNumber)
        )) return null;

        return new()
        {
            Pred = cp.MobilePrefix,
            Cislo = cp.MobileNumber
        };
    }

    /// <summary>
    /// Applies the same two-part mobile rule to a branch.
    /// </summary>
    protected Models.TelefonType MapMobileNumber(Branch branch)
    {
        if (branch is null || (
            string.IsNullOrWhiteSpace(branch.MobilePrefix)
            && string.IsNullOrWhiteSpace(branch.MobileNumber)
        )) return null;

        return new()
        {
            Pred = branch.MobilePrefix,
            Cislo = branch.MobileNumber
        };
    }

    /// <summary>
    /// Fills a caller-supplied KmKartaType and returns false only for a null article. Result is not
    /// checked, so callers must pass an instance. The three enum inputs are converted first, so
    /// each yields a nullable model enum that splits into a value and a Specified flag.
    /// </summary>
    protected bool MapArticleBase(Article article, Models.KmKartaType result)
    {
        if (article is null) return false;

        var barCodeType = MapArticleBarCodeType(article.BarCodeType);

        var warrantyType = MapArticleWarrantyType(article.WarrantyType);
        
        var set = MapArticleSet(article.ArticleItemType);

        result.BarCode = article.BarCode;
        result.Katalog = article.Catalogue;
        result.UzivCode = article.PriceLookupCode;
        result.Guid = MapGuid(article.Guid);
        result.Popis = article.Description;
        result.Zkrat = article.ShortCut;
        result.Pozn = article.Note;
        result.Mj = article.MainMeasureUnit;
        result.BcTyp = barCodeType.GetValueOrDefault();
        result.BcTypSpecified = barCodeType.HasValue;
        result.TypZarDoby = warrantyType.GetValueOrDefault();
        result.TypZarDobySpecified = warrantyType.HasValue;
        result.ZarDoba = article.Warranty.GetValueOrDefault();
        result.ZarDobaSpecified = article.Warranty.HasValue;
        result.ZbozKuch = article.IsGoodsKitchen.GetValueOrDefault();
        result.ZbozKuchSpecified = article.IsGoodsKitchen.HasValue;
        result.EvVyrCis = article.IsRecordSerialNumber.GetValueOrDefault();
        result.EvVyrCisSpecified = article.IsRecordSerialNumber.HasValue;
        // DecimalPlacesMeasureUnit is narrowed to short; an absent value gives 0 with
        // DesMistSpecified false.
        result.DesMist = (short)article.DecimalPlacesMeasureUnit.GetValueOrDefault();
        result.DesMistSpecified = article.DecimalPlacesMeasureUnit.HasValue;
        result.Obrazek = MapArticleSmallPicture(article.SmallPicture);
        result.Obrazek2 = MapArticleLargePicture(article.LargePicture);
        // Konfigurace and DefiniceCeny are built from nested parts of the same article, see
        // MapSaleConfiguration and MapCalculationSalePrice.
        result.Konfigurace = MapSaleConfiguration(article);
        result.DefiniceCeny = MapCalculationSalePrice(article.CalculationSalePrice);
        result.Ceny = MapDataSeparated(article.PriceLevels, pl => pl.ShortCut);
        result.Nastav = article.IsSettingFromArticle.GetValueOrDefault();
        result.NastavSpecified = article.IsSettingFromArticle.HasValue;
        result.Popis1 = article.ExtendedDescription1;
        result.Pozn1 = article.Note1;
        result.Popis2 = article.ExtendedDescription2;
        result.Pozn2 = article.Note2;
        result.Popis3 = article.ExtendedDescription3;
        result.Pozn3 = article.Note3;
        result.Hmotnost = article.Weight.GetValueOrDefault();
        result.HmotnostSpecified = article.Weight.HasValue;
        result.Objem = article.Volume.GetValueOrDefault();
        result.ObjemSpecified = article.Volume.HasValue;
        result.KodKn = article.CombinedNomenclature?.Code;
        result.PredmPln = article.ReverseChargeCode?.Code;
        result.KodStatu = article.CountryOfOrigin?.Code;
        result.TypKarty = set.GetValueOrDefault();
        result.TypKartySpecified = set.HasValue;
        // Components go through MapArticleComponent, which calls MapArticle again for each
        // component's article. Nested articles are therefore mapped recursively, to whatever depth
        // the input holds.
        result.Slozeni = article.Components?.Select(MapArticleComponent)?.ToArray();
        result.SeznamParametruKarty = article.Parameters?.Select(MapProductParameter)?.ToArray();
        result.Dokumenty = article.AttachedDocuments?.Select(MapArticleAttachedDocument)?.ToArray();

        return true;
    }

    /// <summary>
    /// Creates a KmKartaType and fills it through MapArticleBase; a null article gives null.
    /// </summary>
    protected Models.KmKartaType MapArticle(Article article)
    {
        var result = new Models.KmKartaType();
        return MapArticleBase(article, result) ? result : null;
    }

    /// <summary>
    /// An absent bar code type, or a value outside the listed cases, gives null, which leaves
    /// BcTypSpecified false in MapArticleBase.
    /// </summary>
    private Models.KmKartaTypeBcTyp? MapArticleBarCodeType(Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType? barCodeType)
    {
        if (!barCodeType.HasValue) return null;

        return barCodeType.Value switch
        {
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Code128 => Models.KmKartaTypeBcTyp.Item12,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Matrix => Models.KmKartaTypeBcTyp.Item2M,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.UpcA => Models.KmKartaTypeBcTyp.Up,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.UpcE => Models.KmKartaTypeBcTyp.Ue,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Ean8 => Models.KmKartaTypeBcTyp.E8,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Ean13 => Models.KmKartaTypeBcTyp.E1,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.InterLeaved => Models.KmKartaTypeBcTyp.Item2I,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Codabar => Models.KmKartaTypeBcTyp.Cb,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Code39 => Models.KmKartaTypeBcTyp.Item39,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Code93 => Models.KmKartaTypeBcTyp.Item93,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.Standard => Models.KmKartaTypeBcTyp.Item2S,
            Abstraction.Enums.ModelWrappers.Agenda.Base.BarCodeType.NotPrint => Models.KmKartaTypeBcTyp.N,
            _ => null
        };
    }

    /// <summary>
    /// Maps the five listed warranty types. Any other value, or an absent one, gives null.
    /// </summary>
    private Models.KmKartaTypeTypZarDoby? MapArticleWarrantyType(Abstraction.Enums.ModelWrappers.Agenda.Base.WarrantyType? warrantyType)
    {
        if (!warrantyType.HasValue) return null;

        return warrantyType.Value switch
        {
            Abstraction.Enums.ModelWrappers.Agenda.Base.WarrantyType.Undefined => Models.KmKartaTypeTypZarDoby.N,
            Abstraction.Enums.ModelWrappers.Agenda.Base.WarrantyType.Days => Models.KmKartaTypeTypZarDoby.D,
            Abstraction.Enums.ModelWrappers.Agenda.Base.WarrantyType.Months => Models.KmKartaTypeTypZarDoby.M,
            Abstraction.Enums.ModelWrappers.Agenda.Base.WarrantyType.Years => Models.KmKartaTypeTypZarDoby.R,
            Abstraction.Enums.ModelWrappers.Agenda.Base.WarrantyType.Constant => Models.KmKartaTypeTypZarDoby.S,
            _ => null
        };
    }

    /// <summary>
    /// Maps the five listed article item types. Any other value, or an absent one, gives null, so
    /// TypKartySpecified stays false.
    /// </summary>
    private Models.KmKartaTypeTypKarty? MapArticleSet(Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType? articleSet)
    {
        if (!articleSet.HasValue) return null;

        return articleSet.Value switch
        {
            Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType.SimpleCard => Models.KmKartaTypeTypKarty.Jednoducha,
            Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType.Service => Models.KmKartaTypeTypKarty.Sluzba,
            Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType.Set => Models.KmKartaTypeTypKarty.Sada,
            Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType.Complete => Models.KmKartaTypeTypKarty.Komplet,
            Abstraction.Enums.ModelWrappers.Agenda.Product.ArticleItemType.Product => Models.KmKartaTypeTypKarty.Vyrobek,
            _ => null
        };
    }

    /// <summary>
    /// TypPripojeni is "1" when the image is saved in storage and "2" otherwise. Value carries the
    /// path in both cases.
    /// </summary>
    private Models.KmKartaTypeObrazek MapArticleSmallPicture(InputModels.Agenda.Product.Parts.ArticleImage articleImage)
    {
        if (articleImage is null) return null;

        return new()
        {
            TypPripojeni = articleImage.SaveImageInStorage ? "1" : "2",
            Value = articleImage.Path
        };
    }

    /// <summary>
    /// Same rule as for the small picture, but it fills the separate Obrazek2 model type.
    /// </summary>
    private Models.KmKartaTypeObrazek2 MapArticleLargePicture(InputModels.Agenda.Product.Parts.ArticleImage articleImage)
    {
        if (articleImage is null) return null;

        return new()
        {
            TypPripojeni = articleImage.SaveImageInStorage ? "1" : "2",
            Value = articleImage.Path
        };
    }

    /// <summary>
    /// Maps the four listed stock types. An absent input, or any other value, falls through to
    /// null.
    /// </summary>
    private Models.KonfiguraceDruhZas? MapArticleWarehouseStockType(Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockType? warehouseStockType)
    {
        if (warehouseStockType.HasValue)
        {
            switch (warehouseStockType.Value)
            {
                case Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockType.Goods:
                    return Models.KonfiguraceDruhZas.Z;

                case Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockType.Material:
                    return Models.KonfiguraceDruhZas.M;

                case Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockType.Production:
                    return Models.KonfiguraceDruhZas.V;

                case Abstraction.Enums.ModelWrappers.Agenda.Stock.WarehouseStockType.Other:
                    return Models.KonfiguraceDruhZas.O;
            }
        }

        return null;
    }

    /// <summary>
    /// Only the group shortcut is carried over; null gives null.
    /// </summary>
    protected Models.SkupinaZasobType MapWarehouseGroup(InputModels.Agenda.Inventory.WarehouseGroupRef warehouseGroupRef)
    {
        if (warehouseGroupRef is null) return null;

        return new()
        {
            Zkratka = warehouseGroupRef.ShortCut
        };
    }

    /// <summary>
    /// Gives 1 for true and 0 for false or absent, as a signed byte.
    /// </summary>
    protected sbyte MapIsNotAccounting(bool? isNotAccounting)
    {
        return (sbyte)(isNotAccounting.GetValueOrDefault() ? 1 : 0);
    }

    /// <summary>
    /// All summaries go into one SouhrnDphType as SeznamDalsiSazby entries, in input order. An
    /// empty sequence gives an empty array and null gives null. Each rate, base and VAT amount
    /// keeps its own Specified flag.
    /// </summary>
    protected Models.SouhrnDphType MapVatRates(IEnumerable<InputModels.Agenda.Base.VatRateSummary> vatRateSummaries)
    {
        if (vatRateSummaries is null) return null;

        return new()
        {
            SeznamDalsiSazby = vatRateSummaries.Select(vr => new Models.SouhrnDphTypeSeznamDalsiSazbyDalsiSazba
            {
                Sazba = vr.VatRate.GetValueOrDefault(),
                SazbaSpecified = vr.VatRate.HasValue,
                Zaklad = vr.TotalWithoutVat.GetValueOrDefault(),
                ZakladSpecified = vr.TotalWithoutVat.HasValue,
                Dph = vr.TotalVat.GetValueOrDefault(),
                DphSpecified = vr.TotalVat.HasValue
            }).ToArray()
        };
    }

    /// <summary>
    /// Wraps a single summary as a one-element SeznamDalsiSazby array, with the same field pairing
    /// as MapVatRates.
    /// </summary>
    protected Models.SouhrnDphType MapVatRate(InputModels.Agenda.Base.VatRateSummary vatRateSummary)
    {
        if (vatRateSummary is null) return null;

        var result = new Models.SouhrnDphType();

        result.SeznamDalsiSazby = new Models.SouhrnDphTypeSeznamDalsiSazbyDalsiSazba[] {
            new Models.SouhrnDphTypeSeznamDalsiSazbyDalsiSazba {
                Sazba = vatRateSummary.VatRate.GetValueOrDefault(),
                SazbaSpecified = vatRateSummary.VatRate.HasValue,
                Zaklad = vatRateSummary.TotalWithoutVat.GetValueOrDefault(),
                ZakladSpecified = vatRateSummary.TotalWithoutVat.HasValue,
                Dph = vatRateSummary.TotalVat.GetValueOrDefault(),
                DphSpecified = vatRateSummary.TotalVat.HasValue
            }
        };

        return result;
    }

    /// <summary>
    /// Copies the code, and the exchange rate with its Specified flag. Mnozstvi is assigned only
    /// when ExchangeRateAmount has a value, converted with an explicit cast to long. Otherwise it
    /// keeps whatever value a new MenaType starts with.
    /// </summary>
    protected Models.MenaType MapCurrencyRef(InputModels.Agenda.CodeList.CurrencyRef currency)
    {
        if (currency is null) return null;

        var result = new Models.MenaType {
            Kod = currency.Code,
            Kurs = currency.ExchangeRate.GetValueOrDefault(),
            KursSpecified = currency.ExchangeRate.HasValue
        };

        if (currency.ExchangeRateAmount.HasValue)
            result.Mnozstvi = (long)currency.ExchangeRateAmount.Value;

        return result;
    }

    /// <summary>
    /// Builds one XmlElement per user field, named by XmlName with Value as its text; null or empty
    /// input gives null. The elements are created by one XmlDocument but never appended to it; they
    /// travel only in the Any array. CreateElement throws when XmlName is not a valid XML name, and
    /// fields sharing a name give repeated elements.
    /// </summary>
    protected Models.UzivatelskePoleType MapUserFields(IEnumerable<InputModels.Bases.BaseUserField> userFields)
    {
        if (userFields is not null && userFields.Any())
        {
            var doc = new XmlDocument();
            var elements = new List<XmlElement>();
            
            foreach (var userField in userFields)
            {
                var element = doc.CreateElement(userField.XmlName);
                // Setting InnerText stores the value as text, so characters such as "<" or "&" are
                // escaped rather than parsed as markup.
                element.InnerText = userField.Value;
                elements.Add(element);
            }

            return new() { Any = elements.ToArray() };
        }

        return null;
    }

    /// <summary>
    /// Null or empty input gives null rather than an empty array. DatumVyrob uses ToDateTime
    /// without a kind, so its Kind is Unspecified, unlike MapDateTime. An absent production date
    /// gives DateTime.MinValue with DatumVyrobSpecified false.
    /// </summary>
    protected Models.VyrobniCisloType[] MapSerialNumbers(IEnumerable<InputModels.Agenda.Stock.SerialNumber> serialNumbers)
    {
        if (serialNumbers is not null && serialNumbers.Any())
        {
            return serialNumbers.Select(sn => new Models.VyrobniCisloType()
                {
                    VyrobniCis = sn.Description,
                    CarovyKod = sn.BarCode,
                    DatumVyrob = sn.DateOfProduction.GetValueOrDefault().ToDateTime(new TimeOnly()),
                    DatumVyrobSpecified = sn.DateOfProduction.HasValue
                })
                .ToArray();
        }

        return null;
    }

    /// <summary>
    /// Company, ContactPerson and Branch may each be missing from the delivery address. Every field
    /// read through Company then falls back to null, or to false for the boolean pairs. KodPartn
    /// comes from the contact person, and the branch list holds at most the single Branch. Lists
    /// are never null on this path.
    /// </summary>
    protected Models.KonecPrijFirmaType MapDeliveryAddress(InputModels.Agenda.Base.DeliveryAddress deliveryAddress)
    {
        if (deliveryAddress is null) return null;

        return new()
        {
            Nazev = deliveryAddress.Name,
            Adresa = MapAddress(deliveryAddress.Address),
            Tel = MapPhoneNumber(deliveryAddress.Company),
            Fax = MapFaxNumber(deliveryAddress.Company),
            Mobil = MapMobileNumber(deliveryAddress.Company),
            EMail = deliveryAddress.Company?.Email,
            EMailKopie = deliveryAddress.Company?.EmailCopy,
            EMailSkryt = deliveryAddress.Company?.EmailHidden,
            Www = deliveryAddress.Company?.Www,
            Ico = deliveryAddress.Company?.IdentificationNumber,
            Dic = deliveryAddress.Company?.VatIdentificationNumber,
            Dicsk = deliveryAddress.Company?.VatIdentificationNumberSk,
            PlatceDph = deliveryAddress.Company?.IsVatPayer.GetValueOrDefault() ?? false,
            PlatceDphSpecified = deliveryAddress.Company?.IsVatPayer.GetValueOrDefault() ?? false,
            FyzOsoba = deliveryAddress.Company?.IsPerson.GetValueOrDefault() ?? false,
            FyzOsobaSpecified = deliveryAddress.Company?.IsPerson.GetValueOrDefault() ?? false,
            Banka = deliveryAddress.Company?.BankName,
            Ucet = deliveryAddress.Company?.AccountNumber,
            KodBanky = deliveryAddress.Company?.BankCode,
            VSymb = deliveryAddress.Company?.VariableSymbol,
            SpecSym = deliveryAddress.Company?.SpecificSymbol,
            KodPartn = deliveryAddress.ContactPerson?.Code,
            Isdoc = MapDeliveryAddressIsdoc(deliveryAddress.Company),
            Eshop = MapDeliveryAddressEshop(deliveryAddress.Company?.Eshop),
            SeznamProvozoven = MapDeliveryAddressBranches(deliveryAddress.Branch),
            SeznamBankSpojeni = MapDeliveryAddressBankAccounts(deliveryAddress.Company?.BankAccounts),
        };
    }

    /// <summary>
    /// Name, contact and tax fields come from the company itself, and Adresa from its delivery
    /// address. Branch and bank account lists are never null here: null input gives empty arrays,
    /// and null items are dropped.
    /// </summary>
    protected Models.KonecPrijFirmaType MapDeliveryAddress(InputModels.Agenda.AddressBook.Company company)
    {
        if (company is null) return null;

        return new()
        {
            Nazev = company.Name,
            Adresa = MapAddress(company.DeliveryAddress),
            Tel = MapPhoneNumber(company),
            Fax = MapFaxNumber(company),
            Mobil = MapMobileNumber(company),
            EMail = company.Email,
            EMailKopie = company.EmailCopy,
            EMailSkryt = company.EmailHidden,
            Www = company.Www,
            Ico = company.IdentificationNumber,
            Dic = company.VatIdentificationNumber,
            Dicsk = company.VatIdentificationNumberSk,
            PlatceDph = company.IsVatPayer.GetValueOrDefault(),
            PlatceDphSpecified = company.IsVatPayer.GetValueOrDefault(),
            FyzOsoba = company.IsPerson.GetValueOrDefault(),
            FyzOsobaSpecified = company.IsPerson.GetValueOrDefault(),
            Banka = company.BankName,
            Ucet = company.AccountNumber,
            KodBanky = company.BankCode,
            VSymb = company.VariableSymbol,
            SpecSym = company.SpecificSymbol,
            KodPartn = company.Code,
            Isdoc = MapDeliveryAddressIsdoc(company),
            Eshop = MapDeliveryAddressEshop(company.Eshop),
            SeznamProvozoven = MapDeliveryAddressBranches(company.Branches),
            SeznamBankSpojeni = MapDeliveryAddressBankAccounts(company.BankAccounts)
        };
    }

    /// <summary>
    /// There is no emptiness check here, unlike MapCompanyIsdoc, so any non-null company yields an
    /// Isdoc object even when all of its fields are null.
    /// </summary>
    private Models.KonecPrijFirmaTypeIsdoc MapDeliveryAddressIsdoc(Requests.Company company)
    {
        if (company is null) return null;

        return new()
        {
            OznacDok = company.IsDocDocumentDesignation,
            IdZboziKupujici = company.IsDocProductIdentifier.HasValue 
                ? company.IsDocProductIdentifier.MapCompanyIsdocProductIdentifier()?.ToString() 
                : null,
            Katalog = company.IsDocCatalogue.HasValue
                ? company.IsDocCatalogue.MapCompanyIsdocCatalogue()?.ToString()
                : null,
            UzivCode = company.IsDocPlu.HasValue
                ? company.IsDocPlu.MapCompanyIsdocPlu()?.ToString()
                : null,
            IdZboziProdejce1 = company.IsDocIdZboziProdejce1,
            IdZboziProdejce2 = company.IsDocIdZboziProdejce2,
            IdZboziProdejce3 = company.IsDocIdZboziProdejce3
        };
    }

    /// <summary>
    /// When Export is absent, the default Export value is still passed through MapCompanyExport and
    /// narrowed to byte. No InExportSpecified flag is set.
    /// </summary>
    private Models.KonecPrijFirmaTypeEshop MapDeliveryAddressEshop(Requests.Parts.CompanyEshop eshop)
    {
        if (eshop is null) return null;

        return new()
        {
            InExport = (byte)eshop.Export.GetValueOrDefault().MapCompanyExport(),
            InId = eshop.Id,
            InIdSpecified = true,
            InJmeno = eshop.Login,
            InHeslo = eshop.Password,
            InDealer = eshop.IsDealer.GetValueOrDefault(),
            InDealerSpecified = eshop.IsDealer.HasValue,
            InDSkup = eshop.DealerGroup,
            InIndSlev = eshop.IndividualDiscount.ToString(),
            InSoukrom = eshop.IsPrivatePerson.GetValueOrDefault(),
            InSoukromSpecified = eshop.IsPrivatePerson.HasValue
        };
    }

    /// <summary>
    /// A null branch gives an empty array and a mapped branch gives a one-element array, so
    /// SeznamProvozoven is never null on this path.
    /// </summary>
    private Models.ProvozovnaType[] MapDeliveryAddressBranches(Requests.Branch branch)
    {
        var result = MapBranch(branch);
        if (result is null) return Array.Empty<Models.ProvozovnaType>();

        return new[] { result };        
    }

    /// <summary>
    /// Skips null branches, so the array can be shorter than the input: three branches with one
    /// null give two entries. Null input gives an empty array.
    /// </summary>
    private Models.ProvozovnaType[] MapDeliveryAddressBranches(IEnumerable<Requests.Branch> branches)
    {
        var result = new List<Models.ProvozovnaType>();
        if (branches is not null)
        {
            foreach (var branch in branches)
            {
                var item = MapBranch(branch);
                if (item is not null) result.Add(item);
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// Null input gives an empty array. Accounts are mapped first, and the null results from null
    /// items are filtered out afterwards.
    /// </summary>
    private Models.BankSpojeniType[] MapDeliveryAddressBankAccounts(IEnumerable<Requests.BankAccount> bankAccounts)
    {
        if (bankAccounts is null) return Array.Empty<Models.BankSpojeniType>();

        return bankAccounts.Select(MapBankAccount).Where(b => b is not null).ToArray();
    }

    /// <summary>
    /// Overload for the base address type, which holds postal code and country as plain values. Psc
    /// and KodStatu are copied directly, and Stat is not set.
    /// </summary>
    protected Models.AdresaType MapAddress(InputModels.Agenda.Base.Address address)
    {
        if (address is null) return null;

        return new()
        {
            Ulice = address.Street,
            Misto = address.Municipality,
            Psc = address.PostalCode,
            KodStatu = address.Country
        };
    }

    /// <summary>
    /// The shipping reference carries only its shortcut; null gives null.
    /// </summary>
    protected Models.PrepravceType MapShipping(InputModels.Main.CodeList.ShippingRef shipping)
    {
        if (shipping is null) return null;

        return new()
        {
            Zkrat = shipping.ShortCut
        };
    }

    /// <summary>
    /// The shipping type reference carries only its shortcut; null gives null.
    /// </summary>
    protected Models.TypZasilkyType MapShippingType(InputModels.Main.CodeList.ShippingTypeRef shippingType)
    {
        if (shippingType is null) return null;

        return new()
        {
            Zkrat = shippingType.ShortCut
        };
    }

    /// <summary>
    /// Shared by the payroll, payment, class and service list fields of a company; only the
    /// shortcut is carried over.
    /// </summary>
    protected Models.PreprDoplnUdajType MapShippingAdd(InputModels.Main.CodeList.ShippingAddRef shippingAdd)
    {
        if (shippingAdd is null) return null;

        return new()
        {
            Zkrat = shippingAdd.ShortCut
        };
    }

    /// <summary>
    /// Maps one stock document item. The three enum inputs are converted up front into nullable
    /// numbers, so each splits into a value and a Specified flag. An absent input gives 0 with the
    /// flag false.
    /// </summary>
    protected Models.PolSklDoklType MapStockItem(InputModels.Agenda.Stock.Document.StockItem stockItem)
    {
        if (stockItem is null) return null;

        var priceType = stockItem.PriceType != null ? (int?)stockItem.PriceType.Value.MapPriceType() : null;
        var vatSpecialRegime = stockItem.VatSpecialRegime != null ? (sbyte?)stockItem.VatSpecialRegime.Value.MapVatSpecialRegime() : null;
        var eetRegime = stockItem.EetRegime != null ? (sbyte?)stockItem.EetRegime.Value.MapEetRegime() : null;

        // Sub items call MapStockItem again, each wrapped in a DefSubPolType with its per-set
        // amount. An absent SubItemAmount gives 0, and a null SubStockItems list leaves Slozeni
        // null. KmKarta goes through MapArticle, so article components recurse as well.
        var result = new Models.PolSklDoklType()
        {
            Nazev = stockItem.Name,
            PocetMj = stockItem.UnitOfMeasure.GetValueOrDefault(),
            PocetMjSpecified = stockItem.UnitOfMeasure.HasValue,
            Cena = stockItem.UnitPriceHc.GetValueOrDefault(),
            CenaSpecified = stockItem.UnitPriceHc.HasValue,
            Valuty = stockItem.UnitPrice.GetValueOrDefault(),
            ValutySpecified = stockItem.UnitPrice.HasValue,
            Dph = stockItem.VatRate.GetValueOrDefault(),
            DphSpecified = stockItem.VatRate.HasValue,
            CenaTyp = (short)(priceType.GetValueOrDefault()),
            CenaTypSpecified = priceType.HasValue,
            Sleva = stockItem.DiscountPercentage.GetValueOrDefault(),
            SlevaSpecified = stockItem.DiscountPercentage.HasValue,
            Cinnost = stockItem.Operation?.ShortCut,
            Zakazka = stockItem.JobOrder?.ShortCut,
            Stredisko = stockItem.Centre?.ShortCut,
            CenovaHlad = stockItem.PriceLevel?.ShortCut,
            Poznamka = stockItem.Note,
            Vratka = stockItem.IsReverse.GetValueOrDefault(),
            VratkaSpecified = stockItem.IsReverse.HasValue,
            UcetMd = stockItem.AccountDebits?.Account,
            UcetD = stockItem.AccountCredits?.Account,
            KodStatuPuv = stockItem.CountryOfOrigin?.Code,
            TypTransakce = stockItem.TransactionType,
            Hmotnost = stockItem.Weight.GetValueOrDefault(),
            HmotnostSpecified = stockItem.Weight.HasValue,
            ZvlRezim = vatSpecialRegime.GetValueOrDefault(),
            ZvlRezimSpecified = vatSpecialRegime.HasValue,
            ZvlDph = stockItem.VatRateSpecialRegime.GetValueOrDefault(),
            ZvlDphSpecified = stockItem.VatRateSpecialRegime.HasValue,
            RezimEet = eetRegime.GetValueOrDefault(),
            RezimEetSpecified = eetRegime.HasValue,
            CenaPoSleve = stockItem.DiscountApplied.GetValueOrDefault(),
            CenaPoSleveSpecified = stockItem.DiscountApplied.HasValue,
            SeznamVc = MapSerialNumbers(stockItem.SerialNumbers),
            Sklad = MapWarehouseRef(stockItem.Warehouse),
            KmKarta = MapArticle(stockItem.Article),
            Slozeni = stockItem.SubStockItems?.Select((subStockItem) => new Models.DefSubPolType
            {
                MjNaSadu = subStockItem.SubItemAmount.GetValueOrDefault(),
                Polozka = MapStockItem(subStockItem)
            })?.ToArray(),
            UzivatelskaPole = MapUserFields(stockItem.UserFields),
            PorizCena = stockItem.PurchasePrice
        };

        return result;
    }

    /// <summary>
    /// Builds the company block of a document. The address argument supplies Adresa, separately
    /// from the company's own addresses, while the business and billing addresses still come from
    /// the company. Lists are mapped with Select, so a null list stays null and null items stay as
    /// null entries, unlike in MapDeliveryAddress.
    /// </summary>
    protected Models.DokladFirmaType MapDocumentCompany(
        InputModels.Agenda.AddressBook.Company company,
        InputModels.Agenda.AddressBook.Parts.Address address
    )
    {
        if (company is null) return null;

        return new()
        {
            ObchNazev = company.BusinessAddress?.Name,
            ObchAdresa = MapAddress(company.BusinessAddress),
            FaktNazev = company?.Name,
            Ico = company.IdentificationNumber,
            Dic = company.VatIdentificationNumber,
            Dicsk = company.VatIdentificationNumberSk,
            FaktAdresa = MapAddress(company.BillingAddress),
            Guid = MapGuid(company.Guid),
            Nazev = company.Name,
            Adresa = MapAddress(address),
            Tel = MapPhoneNumber(company),
            Fax = MapFaxNumber(company),
            Mobil = MapMobileNumber(company),
            EMail = company.Email,
            EMailKopie = company.EmailCopy,
            EMailSkryt = company.EmailHidden,
            Www = company.Www,
            PlatceDph = company.IsVatPayer.GetValueOrDefault(),
            PlatceDphSpecified = company.IsVatPayer.HasValue,
            FyzOsoba = company.IsPerson.GetValueOrDefault(),
            FyzOsobaSpecified = company.IsPerson.HasValue,
            Banka = company.BankName,
            Ucet = company.AccountNumber,
            KodBanky = company.BankCode,
            VSymb = company.VariableSymbol,
            SpecSym = company.SpecificSymbol,
            KodPartn = company.Code,
            Isdoc = MapDocumentCompanyIsdoc(company),
            Eshop = MapDocumentCompanyEshop(company.Eshop),
            SeznamProvozoven = company.Branches?.Select(MapBranch)?.ToArray(),
            SeznamBankSpojeni = company.BankAccounts?.Select(MapBankAccount)?.ToArray()
        };

    }

    /// <summary>
    /// Maps the three listed rounding modes. Any other value, or an absent one, gives null, which
    /// leaves ZpusobZaoSpecified false.
    /// </summary>
    private Models.DefiniceCenyZpusobZao? MapArticleRoundingMode(Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode? articleRoundingMode)
    {
        if (articleRoundingMode.HasValue)
        {
            switch (articleRoundingMode.Value)
            {
                case Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode.Mathematically:
                    return Models.DefiniceCenyZpusobZao.M;

                case Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode.Up:
                    return Models.DefiniceCenyZpusobZao.H;

                case Abstraction.Enums.ModelWrappers.Agenda.Pricing.ArticleRoundingMode.Down:
                    return Models.DefiniceCenyZpusobZao.D;
            }
        }

        return null;
    }

    /// <summary>
    /// Limits are sorted by Sequence, and the first five fill Sleva1 to Sleva5. Missing positions
    /// are null and limits past the fifth are dropped. For sequences 3, 1 and 2, Sleva1 gets 1,
    /// Sleva2 gets 2, Sleva3 gets 3, and Sleva4 and Sleva5 stay null. A null limit list leaves all
    /// five null.
    /// </summary>
    private Models.DefiniceCeny MapCalculationSalePrice(InputModels.Agenda.Pricing.CalculationSalePrice calculationSalePrice)
    {
        if (calculationSalePrice is null) return null;

        var roundingMode = MapArticleRoundingMode(calculationSalePrice.RoundingMode);
        
        // OrderBy is stable, so limits with the same Sequence keep their input order.
        var cls = calculationSalePrice.CalculationLimits?.OrderBy(b => b.Sequence)?.ToList();

        return new()
        {
            Sdph = calculationSalePrice.IsWithVat.GetValueOrDefault(),
            SdphSpecified = calculationSalePrice.IsWithVat.HasValue,
            Zaok = calculationSalePrice.RoundingSystem.MapArticleRoundingSystem(),
            ZpusobZao = roundingMode.GetValueOrDefault(),
            ZpusobZaoSpecified = roundingMode.HasValue,
            VychA = calculationSalePrice.PriceCalculation.MapArticlePriceCalculation(),
            ZpusobZmA = calculationSalePrice.PriceCalculationMode.MapArticlePriceCalculationMode(),
            VychB = calculationSalePrice.PriceCalculation2_5.MapArticlePriceCalculation2_5(),
            ZpusobZmB = calculationSalePrice.PriceCalculationMode2_5.MapArticlePriceCalculationMode2_5(),
            Sleva1 = MapCalculationLimit(cls?.ElementAtOrDefault(0)),
            Sleva2 = MapCalculationLimit(cls?.ElementAtOrDefault(1)),
            Sleva3 = MapCalculationLimit(cls?.ElementAtOrDefault(2)),
            Sleva4 = MapCalculationLimit(cls?.ElementAtOrDefault(3)),
            Sleva5 = MapCalculationLimit(cls?.ElementAtOrDefault(4)),
        };
    }

    /// <summary>
    /// Limit is paired with its Specified flag, while the percentage is copied as given.
    /// </summary>
    private Models.SlevaType MapCalculationLimit(InputModels.Agenda.Pricing.CalculationLimit calculationLimit)
    {
        if (calculationLimit is null) return null;

        return new()
        {
            Limit = calculationLimit.Limit.GetValueOrDefault(),
            LimitSpecified = calculationLimit.Limit.HasValue,
            Sleva = calculationLimit.PercentageCalculation
        };
    }

    /// <summary>
    /// Maps one component. Its article goes through MapArticle, which recurses into that article's
    /// own components. Sequence is cast to long, and an absent Sequence gives 0 with
    /// PoradiSpecified false.
    /// </summary>
    private Models.KomponentaType MapArticleComponent(InputModels.Agenda.Product.Component component)
    {
        if (component is null) return null;

        return new()
        {
            PocMj = component.ComponentAmount.GetValueOrDefault(),
            PocMjSpecified = component.ComponentAmount.HasValue,
            KmKarta = MapArticle(component.Article),
            Sklad = MapWarehouseRef(component.Warehouse),
            Poradi = (long)component.Sequence.GetValueOrDefault(),
            PoradiSpecified = component.Sequence.HasValue
        };
    }

    /// <summary>
    /// Pairs the parameter definition from MapParameter with the value stored on the article.
    /// </summary>
    private Models.ParametrKartaType MapProductParameter(InputModels.Agenda.Product.ArticleParameter parameter)
    {
        if (parameter is null) return null;

        return new()
        {
            Parametr = MapParameter(parameter.Parameter),
            Value = parameter.Value
        };
    }

    /// <summary>
    /// Values are joined with ";", so "S", "M" and "L" give "S;M;L". DruhSpecified is always true,
    /// so Druh is always given, falling back to Hodnota when Type is absent.
    /// </summary>
    protected Models.ParametrType MapParameter(InputModels.Agenda.CodeList.Parameter parameter)
    {
        if (parameter is null) return null;

        var values = MapDataSeparated(parameter.Values, p => p);

        return new()
        {
            Nazev = parameter.Name,
            Druh = MapParameterType(parameter.Type),
            DruhSpecified = true,
            Typ = parameter.UserType,
            Mj = parameter.MeasureUnit,
            UzivCode = parameter.UserCode,
            Hodnoty = values
        };
    }

    /// <summary>
    /// Numerical maps to Hodnota, Enumerative to Hodnoty and Textual to Intervaly. Null or any
    /// other value maps to Hodnota.
    /// </summary>
    private Models.ParametrTypeDruh MapParameterType(Abstraction.Enums.ModelWrappers.Agenda.CodeList.ParameterType? type)
    {
        return type switch
        {
            Abstraction.Enums.ModelWrappers.Agenda.CodeList.ParameterType.Numerical => Models.ParametrTypeDruh.Hodnota,
            Abstraction.Enums.ModelWrappers.Agenda.CodeList.ParameterType.Enumerative => Models.ParametrTypeDruh.Hodnoty,
            Abstraction.Enums.ModelWrappers.Agenda.CodeList.ParameterType.Textual => Models.ParametrTypeDruh.Intervaly,
            _ => Models.ParametrTypeDruh.Hodnota
        };
    }

    /// <summary>
    /// Builds the sale configuration from the article's stock type, operations, VAT and EET
    /// regimes, VAT rates, quantity limits, measure units and account assignment shortcuts. The
    /// regimes are converted to int and then narrowed to sbyte; an absent regime gives 0 with its
    /// flag false. MjNakup and MjProdej stay null when absent and have no Specified flag.
    /// </summary>
    protected Models.Konfigurace MapSaleConfiguration(Article article)
    {
        if (article is null) return null;

        var warehouseStockType = MapArticleWarehouseStockType(article.WarehouseStockType);

        var vatSpecialRegime = article.VatSpecialRegime != null ? (int?)article.VatSpecialRegime.Value.MapVatSpecialRegime() : null;
        var eetRegime = article.EetRegime != null ? (int?)article.EetRegime.Value.MapEetRegime() : null;

        var result = new Models.Konfigurace()
        {
            DruhZas = warehouseStockType.GetValueOrDefault(),
            DruhZasSpecified = warehouseStockType.HasValue,
            Cinnosti = MapDataSeparated(article.Operations, o => o.ShortCut),
            ZvlRezim = (sbyte)vatSpecialRegime.GetValueOrDefault(),
            ZvlRezimSpecified = vatSpecialRegime.HasValue,
            ZvlDph = article.VatRateSpecialRegime.GetValueOrDefault(),
            ZvlDphSpecified = article.VatRateSpecialRegime.HasValue,
            RezimEet = (sbyte)eetRegime.GetValueOrDefault(),
            RezimEetSpecified = eetRegime.HasValue,
            SdphNakup = article.PurchaseVatRate.GetValueOrDefault(),
            SdphNakupSpecified = article.PurchaseVatRate.HasValue,
            SdphProd = article.SalesVatRate.GetValueOrDefault(),
            SdphProdSpecified = article.SalesVatRate.HasValue,
            EvMin = article.IsCheckMinimumQuantity.GetValueOrDefault(),
            EvMinSpecified = article.IsCheckMinimumQuantity.HasValue,
            EvMax = article.IsCheckMaximumQuantity.GetValueOrDefault(),
            EvMaxSpecified = article.IsCheckMaximumQuantity.HasValue,
            Minimum = article.MinimumQuantity.GetValueOrDefault(),
            MinimumSpecified = article.MinimumQuantity.HasValue,
            Maximum = article.MaximumQuantity.GetValueOrDefault(),
            MaximumSpecified = article.MaximumQuantity.HasValue,
            MjNakup = article.PurchaseMeasureUnit != null ? (int?)article.PurchaseMeasureUnit.Value.MapArticleMeasureUnit() : null,
            MjProdej = article.SalesMeasureUnit != null ? (int?)article.SalesMeasureUnit.Value.MapArticleMeasureUnit() : null,
            UcPrJNakup = article.AccountAssignmentPurchaseTr?.ShortCut,
            UcPrJProde = article.AccountAssignmentSaleTr?.ShortCut,
            UcPrPNakup = article.AccountAssignmentPurchaseAcc?.ShortCut,
            UcPrPProde = article.AccountAssignmentSaleAcc?.ShortCut
        };

        return result;
    }

    /// <summary>
    /// Same mapping as the Article overload, field for field, but read from a warehouse stock
    /// record.
    /// </summary>
    protected Models.Konfigurace MapSaleConfiguration(InputModels.Agenda.Stock.WarehouseStock warehouseStock)
    {
        if (warehouseStock is null) return null;

        var warehouseStockType = MapArticleWarehouseStockType(warehouseStock.WarehouseStockType);

        var vatSpecialRegime = warehouseStock.VatSpecialRegime != null ? (int?)warehouseStock.VatSpecialRegime.Value.MapVatSpecialRegime() : null;
        var eetRegime = warehouseStock.EetRegime != null ? (int?)warehouseStock.EetRegime.Value.MapEetRegime() : null;

        var result = new Models.Konfigurace()
        {
            DruhZas = warehouseStockType.GetValueOrDefault(),
            DruhZasSpecified = warehouseStockType.HasValue,
            Cinnosti = MapDataSeparated(warehouseStock.Operations, o => o.ShortCut),
            ZvlRezim = (sbyte)vatSpecialRegime.GetValueOrDefault(),
            ZvlRezimSpecified = vatSpecialRegime.HasValue,
            ZvlDph = warehouseStock.VatRateSpecialRegime.GetValueOrDefault(),
            ZvlDphSpecified = warehouseStock.VatRateSpecialRegime.HasValue,
            RezimEet = (sbyte)eetRegime.GetValueOrDefault(),
            RezimEetSpecified = eetRegime.HasValue,
            SdphNakup = warehouseStock.PurchaseVatRate.GetValueOrDefault(),
            SdphNakupSpecified = warehouseStock.PurchaseVatRate.HasValue,
            SdphProd = warehouseStock.SalesVatRate.GetValueOrDefault(),
            SdphProdSpecified = warehouseStock.SalesVatRate.HasValue,
            EvMin = warehouseStock.IsCheckMinimumQuantity.GetValueOrDefault(),
            EvMinSpecified = warehouseStock.IsCheckMinimumQuantity.HasValue,
            EvMax = warehouseStock.IsCheckMaximumQuantity.GetValueOrDefault(),
            EvMaxSpecified = warehouseStock.IsCheckMaximumQuantity.HasValue,
            Minimum = warehouseStock.MinimumQuantity.GetValueOrDefault(),
            MinimumSpecified = warehouseStock.MinimumQuantity.HasValue,
            Maximum = warehouseStock.MaximumQuantity.GetValueOrDefault(),
            MaximumSpecified = warehouseStock.MaximumQuantity.HasValue,
            MjNakup = warehouseStock.PurchaseMeasureUnit != null ? (int?)warehouseStock.PurchaseMeasureUnit.Value.MapArticleMeasureUnit() : null,
            MjProdej = warehouseStock.SalesMeasureUnit != null ? (int?)warehouseStock.SalesMeasureUnit.Value.MapArticleMeasureUnit() : null,
            UcPrJNakup = warehouseStock.AccountAssignmentPurchaseTr?.ShortCut,
            UcPrJProde = warehouseStock.AccountAssignmentSaleTr?.ShortCut,
            UcPrPNakup = warehouseStock.AccountAssignmentPurchaseAcc?.ShortCut,
            UcPrPProde = warehouseStock.AccountAssignmentSaleAcc?.ShortCut
        };

        return result;
    }

    /// <summary>
    /// Only the price level shortcut is carried over; null gives null.
    /// </summary>
    protected Models.CenovaHladinaType MapPriceLevelRef(InputModels.Agenda.CodeList.PriceLevelRef priceLevel)
    {
        if (priceLevel is null) return null;

        return new()
        {
            Zkrat = priceLevel.ShortCut
        };
    }

    /// <summary>
    /// Mathematically gives 1 and Coefficient gives 2. Null or any other value gives 0.
    /// </summary>
    protected sbyte MapVatCalculationMethod(Abstraction.Enums.InputModels.Agenda.Invoicing.VatCalculationMethod? vatCalculationMethod)
    {
        return vatCalculationMethod switch
        {
            Abstraction.Enums.InputModels.Agenda.Invoicing.VatCalculationMethod.Mathematically => 1,
            Abstraction.Enums.InputModels.Agenda.Invoicing.VatCalculationMethod.Coefficient => 2,
            _ => 0
        };
    }

    /// <summary>
    /// Copies the unit and total amounts, each paired with its Specified flag; a null summary gives
    /// null.
    /// </summary>
    protected Models.SouhrnDphPolType MapItemVatRateSummary(InputModels.Agenda.Invoicing.Parts.ItemVatRateSummary vatRateSummary)
    {
        if (vatRateSummary is null) return null;

        return new()
        {
            ZakladMj = vatRateSummary.UnitPrice.GetValueOrDefault(),
            ZakladMjSpecified = vatRateSummary.UnitPrice.HasValue,
            DphMj = vatRateSummary.Vat.GetValueOrDefault(),
            DphMjSpecified = vatRateSummary.Vat.HasValue,
            Zaklad = vatRateSummary.TotalWithoutVat.GetValueOrDefault(),
            ZakladSpecified = vatRateSummary.TotalWithoutVat.HasValue,
            Dph = vatRateSummary.VatRate.GetValueOrDefault(),
            DphSpecified = vatRateSummary.VatRate.HasValue,
            Valuty = MapItemVatRateSummaryForeign(null)
        };
    }

    /// <summary>
    /// Foreign-currency counterpart with the same four value and flag pairs; null gives null.
    /// </summary>
    private Models.SouhrnDphPolTypeValuty MapItemVatRateSummaryForeign(InputModels.Agenda.Invoicing.Parts.ItemVatRateSummaryForeign itemVatRateSummaryForeign)
    {
        if (itemVatRateSummaryForeign is null) return null;

        return new()
        {
            ZakladMj = itemVatRateSummaryForeign.UnitPrice.GetValueOrDefault(),
            ZakladMjSpecified = itemVatRateSummaryForeign.UnitPrice.HasValue,
            DphMj = itemVatRateSummaryForeign.Vat.GetValueOrDefault(),
            DphMjSpecified = itemVatRateSummaryForeign.Vat.HasValue,
            Zaklad = itemVatRateSummaryForeign.TotalWithoutVat.GetValueOrDefault(),
            ZakladSpecified = itemVatRateSummaryForeign.TotalWithoutVat.HasValue,
            Dph = itemVatRateSummaryForeign.VatRate.GetValueOrDefault(),
            DphSpecified = itemVatRateSummaryForeign.VatRate.HasValue
        };
    }

    /// <summary>
    /// An attached document carries only its name as the element value; null gives null.
    /// </summary>
    private Models.FirmaTypeDokumentyDokument MapCompanyAttachedDocument(InputModels.Agenda.CodeList.AttachedDocument attachedDocument)
    {
        if (attachedDocument is null) return null;

        return new()
        {
            Value = attachedDocument.Name
        };
    }

    /// <summary>
    /// Same as the company version, but it fills the article's document model type.
    /// </summary>
    private Models.KmKartaTypeDokumentyDokument MapArticleAttachedDocument(InputModels.Agenda.CodeList.AttachedDocument attachedDocument)
    {
        if (attachedDocument is null) return null;

        return new()
        {
            Value = attachedDocument.Name
        };
    }
}
