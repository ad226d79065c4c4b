/*
 * Converts address-book company records between the MonS3API row and value-list types and the
 * Company model, in both directions. Reading goes through the public Map(selectResult,
 * columnNames), which checks its arguments, creates an empty Company and hands it to MapColumns to
 * fill from the row's named columns. Writing goes through Map(Company), which builds a
 * MonS3APIDataValueList keyed by the same column names. The column names in the two directions
 * mirror each other line for line, in the same order. A column renamed or added in one method has
 * to be changed in the other as well, or data read and data written will disagree.
 */
using System;
using System.Collections.Generic;
using MonS3API;


namespace Sollaren.S3Api.Data.Queryable.QueryContext.Mappers.Agenda.AddressBook
{
    using Models.Agenda.AddressBook;
    using Extensions;

    /// <summary>
    /// Stateless mapper for the Company model. It has no fields, so one instance can serve any
    /// number of reads and writes. Each call works only on the objects passed in.
    /// </summary>
    public class CompanyMapper : Sollaren.S3Api.Data.Interfaces.Queryable.QueryContext.IModelMapper<Company>
    {
        /// <summary>
        /// Builds one Company from the current row of a select result. Both arguments must be
        /// non-null, or ArgumentNullException is thrown before any column is touched. The column
        /// data itself comes from selectResult alone, through MapColumns.
        /// </summary>
        public Company Map(MonS3APIDataSelectResult selectResult, IEnumerable<string> columnNames)
        {
            if(selectResult == null)
            {
                throw new ArgumentNullException(nameof(selectResult));
            }

            if (columnNames == null)
            {
                throw new ArgumentNullException(nameof(columnNames));
            }

            // A fresh model is created for each call, so no values from an earlier row can carry
            // over into this one.
            Company company = new Company();

            // MapColumns sets the properties and returns the same instance it was given.
            return this.MapColumns(company, selectResult);
        }

        /// <summary>
        /// The write direction: turns a Company into named values for the API. A null entity
        /// throws. The Id goes out under "Cislo" together with all other properties, so the list
        /// carries the record's key as well as its data.
        /// </summary>
        public MonS3APIDataValueList Map(Company entity)
        {
            if(entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // A new list is created on every call. Two entities mapped one after the other
            // therefore never share or mix values.
            MonS3APIDataValueList dataValueList = new MonS3APIDataValueList();

            // Each property is passed through the ConvertToApiValue extension that matches its
            // type and is stored under the same column name MapColumns reads it from. For example,
            // a Company with Id 42 adds the converted 42 under "Cislo", and reading that row back
            // sets Id to 42 again.
            dataValueList.AddValue("Cislo", entity.Id.ConvertToApiValue());
            dataValueList.AddValue("GUID", entity.Guid.ConvertToApiValue());
            dataValueList.AddValue("Skupina", entity.AddressGroup_FK.ConvertToApiValue());
            // Columns without a prefix ("Nazev", "Ulice", "Misto", "PSC", "Stat", "GPSSir",
            // "GPSDel") belong to the Delivery* properties. Those prefixed "Obch" go to Business*,
            // and those prefixed "Fakt" go to Billing*.
            dataValueList.AddValue("Nazev", entity.DeliveryName.ConvertToApiValue());
            dataValueList.AddValue("Ulice", entity.DeliveryStreet.ConvertToApiValue());
            dataValueList.AddValue("Misto", entity.DeliveryMunicipality.ConvertToApiValue());
            dataValueList.AddValue("PSC", entity.DeliveryPostalCode.ConvertToApiValue());
            dataValueList.AddValue("Stat", entity.DeliveryCountryName.ConvertToApiValue());
            // Both GPS properties are read with AsInt and written back through ConvertToApiValue
            // on that same value. Changing the property type would need both sides updated
            // together.
            dataValueList.AddValue("GPSSir", entity.DeliveryGpsLatitude.ConvertToApiValue());
            dataValueList.AddValue("GPSDel", entity.DeliveryGpsLongitude.ConvertToApiValue());
            dataValueList.AddValue("ObchNazev", entity.BusinessName.ConvertToApiValue());
            dataValueList.AddValue("ObchUlice", entity.BusinessStreet.ConvertToApiValue());
            dataValueList.AddValue("ObchMisto", entity.BusinessMunicipality.ConvertToApiValue());
            dataValueList.AddValue("ObchPsc", entity.BusinessPostalCode.ConvertToApiValue());
            dataValueList.AddValue("ObchStat", entity.BusinessCountryName.ConvertToApiValue());
            dataValueList.AddValue("ObchGPSSir", entity.BusinessGpsLatitude.ConvertToApiValue());
            dataValueList.AddValue("ObchGPSDel", entity.BusinessGpsLongitude.ConvertToApiValue());
            dataValueList.AddValue("FaktNazev", entity.BillingName.ConvertToApiValue());
            dataValueList.AddValue("FaktUlice", entity.BillingStreet.ConvertToApiValue());
            dataValueList.AddValue("FaktMisto", entity.BillingMunicipality.ConvertToApiValue());
            dataValueList.AddValue("FaktPsc", entity.BillingPostalCode.ConvertToApiValue());
            dataValueList.AddValue("FaktStat", entity.BillingCountryName.ConvertToApiValue());
            dataValueList.AddValue("TelPred", entity.PhonePrefix.ConvertToApiValue());
            dataValueList.AddValue("TelCislo", entity.PhoneNumber.ConvertToApiValue());
            dataValueList.AddValue("TelKlap", entity.PhoneClapper.ConvertToApiValue());
            dataValueList.AddValue("FaxPred", entity.FaxPrefix.ConvertToApiValue());
            dataValueList.AddValue("FaxCislo", entity.FaxNumber.ConvertToApiValue());
            dataValueList.AddValue("FaxKlap", entity.FaxClapper.ConvertToApiValue());
            dataValueList.AddValue("MobilPred", entity.MobilePrefix.ConvertToApiValue());
            dataValueList.AddValue("MobilCislo", entity.MobileNumber.ConvertToApiValue());
            dataValueList.AddValue("EMail", entity.Email.ConvertToApiValue());
            dataValueList.AddValue("EMailKopie", entity.EmailCopy.ConvertToApiValue());
            dataValueList.AddValue("EMailSkryt", entity.EmailHidden.ConvertToApiValue());
            dataValueList.AddValue("WWW", entity.Www.ConvertToApiValue());
            dataValueList.AddValue("Spojeni", entity.Contact.ConvertToApiValue());
            dataValueList.AddValue("ICO", entity.IdentificationNumber.ConvertToApiValue());
            dataValueList.AddValue("DIC", entity.VatIdentificationNumber.ConvertToApiValue());
            // Flag properties such as IsVatPayer and IsPerson are read with AsBool. Here they are
            // written through ConvertToApiValue on the bool.
            dataValueList.AddValue("PlatceDPH", entity.IsVatPayer.ConvertToApiValue());
            dataValueList.AddValue("FyzOsoba", entity.IsPerson.ConvertToApiValue());
            dataValueList.AddValue("Banka", entity.BankName.ConvertToApiValue());
            dataValueList.AddValue("Ucet", entity.AccountNumber.ConvertToApiValue());
            dataValueList.AddValue("KodBanky", entity.BankCode.ConvertToApiValue());
            dataValueList.AddValue("VSymb", entity.VariableSymbol.ConvertToApiValue());
            dataValueList.AddValue("Specsym", entity.SpecificSymbol.ConvertToApiValue());
            dataValueList.AddValue("Cinnosti", entity.Operations.ConvertToApiValue());
            dataValueList.AddValue("AdrKlice", entity.AddressKeys.ConvertToApiValue());
            dataValueList.AddValue("Ceny", entity.PriceLevels.ConvertToApiValue());
            dataValueList.AddValue("Ceniky", entity.PriceLists.ConvertToApiValue());
            dataValueList.AddValue("Kredit", entity.IsCredit.ConvertToApiValue());
            // CreditValue, Discount and Insured are the properties read with AsDecimal. They are
            // written back from that decimal.
            dataValueList.AddValue("KreditVal", entity.CreditValue.ConvertToApiValue());
            dataValueList.AddValue("SplatPoh", entity.IsMaturityReceivables.ConvertToApiValue());
            dataValueList.AddValue("SplatZav", entity.IsMaturityLiabilities.ConvertToApiValue());
            dataValueList.AddValue("SplPohDni", entity.MaturityReceivablesDays.ConvertToApiValue());
            dataValueList.AddValue("SplZavDni", entity.MaturityLiabilitiesDays.ConvertToApiValue());
            // LastDocumentDateOfIssue and LastSendMail are read with AsDateTime. They are
            // converted here from the same property.
            dataValueList.AddValue("PoslPD", entity.LastDocumentDateOfIssue.ConvertToApiValue());
            dataValueList.AddValue("PoslPCD", entity.LastDocumentNumber.ConvertToApiValue());
            dataValueList.AddValue("Sleva", entity.Discount.ConvertToApiValue());
            dataValueList.AddValue("FlagSleva", entity.IsDiscount.ConvertToApiValue());
            dataValueList.AddValue("MailDatum", entity.LastSendMail.ConvertToApiValue());
            dataValueList.AddValue("Mail", entity.IsSendMail.ConvertToApiValue());
            dataValueList.AddValue("Zprava", entity.Message.ConvertToApiValue());
            dataValueList.AddValue("Poznamka", entity.Note.ConvertToApiValue());
            dataValueList.AddValue("KodPartn", entity.Code.ConvertToApiValue());
            dataValueList.AddValue("HlavKOsoba", entity.ExecutiveSecretaryId.ConvertToApiValue());
            dataValueList.AddValue("OsJakoFir", entity.ContactPerson.ConvertToApiValue());
            // The "IN_" columns hold the properties Export, IsShoptet, IsNew, EshopId, Login,
            // Password, IsDealer, DealerGroup, IndividualDiscount and IsPrivatePerson. Each goes
            // out under the same name it is read from.
            dataValueList.AddValue("IN_Export", entity.Export.ConvertToApiValue());
            dataValueList.AddValue("IN_Shoptet", entity.IsShoptet.ConvertToApiValue());
            dataValueList.AddValue("IN_New", entity.IsNew.ConvertToApiValue());
            dataValueList.AddValue("IN_Id", entity.EshopId.ConvertToApiValue());
            dataValueList.AddValue("IN_Jmeno", entity.Login.ConvertToApiValue());
            dataValueList.AddValue("IN_Heslo", entity.Password.ConvertToApiValue());
            dataValueList.AddValue("IN_Dealer", entity.IsDealer.ConvertToApiValue());
            dataValueList.AddValue("IN_DSkup", entity.DealerGroup.ConvertToApiValue());
            dataValueList.AddValue("IN_IndSlev", entity.IndividualDiscount.ConvertToApiValue());
            dataValueList.AddValue("IN_Soukrom", entity.IsPrivatePerson.ConvertToApiValue());
            // The last change is kept in two columns. "DatPor" is read with AsDateTime and
            // "TimPor" with AsTime, into LastChangeDate and LastChangeTime. Each is written from
            // its own property.
            dataValueList.AddValue("DatPor", entity.LastChangeDate.ConvertToApiValue());
            dataValueList.AddValue("TimPor", entity.LastChangeTime.ConvertToApiValue());
            // The three country codes sit apart from the country names higher up. "ObKodStatu"
            // pairs with Business, "KodStatu" with Delivery and "FaKodStatu" with Billing.
            dataValueList.AddValue("ObKodStatu", entity.BusinessCountryCode.ConvertToApiValue());
            dataValueList.AddValue("KodStatu", entity.DeliveryCountryCode.ConvertToApiValue());
            dataValueList.AddValue("FaKodStatu", entity.BillingCountryCode.ConvertToApiValue());
            dataValueList.AddValue("DS_Jmeno", entity.DataBoxName.ConvertToApiValue());
            dataValueList.AddValue("DS_ID", entity.DataBoxId.ConvertToApiValue());
            dataValueList.AddValue("DICSK", entity.VatIdentificationNumberSk.ConvertToApiValue());
            dataValueList.AddValue("OznacDok", entity.IsdocDocumentDesignation.ConvertToApiValue());
            dataValueList.AddValue("IdZbKup", entity.IsdocProductIdentifier.ConvertToApiValue());
            dataValueList.AddValue("KatalogN", entity.IsdocCatalogue.ConvertToApiValue());
            dataValueList.AddValue("UzivCodeN", entity.IsdocPlu.ConvertToApiValue());
            dataValueList.AddValue("OdeslUpom", entity.IsSendReminders.ConvertToApiValue());
            dataValueList.AddValue("Typ", entity.Type.ConvertToApiValue());
            dataValueList.AddValue("ZpPlatbyPr", entity.IsPaymentMethod.ConvertToApiValue());
            dataValueList.AddValue("ZpPlatby", entity.PaymentMethod.ConvertToApiValue());
            dataValueList.AddValue("ZpDopravPr", entity.IsShippingMethod.ConvertToApiValue());
            dataValueList.AddValue("ZpDopravy", entity.ShippingMethod.ConvertToApiValue());
            dataValueList.AddValue("PrepravPr", entity.IsShipping.ConvertToApiValue());
            dataValueList.AddValue("Prepravce", entity.Shipping.ConvertToApiValue());
            dataValueList.AddValue("TypZasilky", entity.ShippingType.ConvertToApiValue());
            dataValueList.AddValue("Pojisteno", entity.Insured.ConvertToApiValue());
            dataValueList.AddValue("Vyplatne", entity.ShippingPayroll.ConvertToApiValue());
            dataValueList.AddValue("UhrDobirky", entity.ShippingPayment.ConvertToApiValue());
            dataValueList.AddValue("Trida", entity.ShippingClass.ConvertToApiValue());
            dataValueList.AddValue("Sluzby", entity.ShippingListServices.ConvertToApiValue());

            // The finished list holds one entry per column read in MapColumns. A caller can pass
            // it straight back to the API without any further lookup.
            return dataValueList;
        }

        /// <summary>
        /// Fills an existing Company from the named columns of selectResult and returns the same
        /// object. It is called only from Map, which has already rejected a null selectResult. So
        /// only the entity is checked here.
        /// </summary>
        private Company MapColumns(Company entity, MonS3APIDataSelectResult selectResult)
        {
            if(entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Each property is read by column name, so the order of these lines does not affect
            // the result. The accessor used (AsInt, AsString, AsBool, AsDecimal, AsDateTime,
            // AsTime) decides the CLR type handed to the property.
            entity.Id = selectResult.GetColByName("Cislo").AsInt;
            entity.Guid = selectResult.GetColByName("GUID").AsString;
            entity.AddressGroup_FK = selectResult.GetColByName("Skupina").AsInt;
            entity.DeliveryName = selectResult.GetColByName("Nazev").AsString;
            entity.DeliveryStreet = selectResult.GetColByName("Ulice").AsString;
            entity.DeliveryMunicipality = selectResult.GetColByName("Misto").AsString;
            entity.DeliveryPostalCode = selectResult.GetColByName("PSC").AsString;
            entity.DeliveryCountryName = selectResult.GetColByName("Stat").AsString;
            entity.DeliveryGpsLatitude = selectResult.GetColByName("GPSSir").AsInt;
            entity.DeliveryGpsLongitude = selectResult.GetColByName("GPSDel").AsInt;
            entity.BusinessName = selectResult.GetColByName("ObchNazev").AsString;
            entity.BusinessStreet = selectResult.GetColByName("ObchUlice").AsString;
            entity.BusinessMunicipality = selectResult.GetColByName("ObchMisto").AsString;
            entity.BusinessPostalCode = selectResult.GetColByName("ObchPsc").AsString;
            entity.BusinessCountryName = selectResult.GetColByName("ObchStat").AsString;
            entity.BusinessGpsLatitude = selectResult.GetColByName("ObchGPSSir").AsInt;
            entity.BusinessGpsLongitude = selectResult.GetColByName("ObchGPSDel").AsInt;
            entity.BillingName = selectResult.GetColByName("FaktNazev").AsString;
            entity.BillingStreet = selectResult.GetColByName("FaktUlice").AsString;
            entity.BillingMunicipality = selectResult.GetColByName("FaktMisto").AsString;
            entity.BillingPostalCode = selectResult.GetColByName("FaktPsc").AsString;
            entity.BillingCountryName = selectResult.GetColByName("FaktStat").AsString;
            entity.PhonePrefix = selectResult.GetColByName("TelPred").AsString;
            entity.PhoneNumber = selectResult.GetColByName("TelCislo").AsString;
            entity.PhoneClapper = selectResult.GetColByName("TelKlap").AsString;
            entity.FaxPrefix = selectResult.GetColByName("FaxPred").AsString;
            entity.FaxNumber = selectResult.GetColByName("FaxCislo").AsString;
            entity.FaxClapper = selectResult.GetColByName("FaxKlap").AsString;
            entity.MobilePrefix = selectResult.GetColByName("MobilPred").AsString;
            entity.MobileNumber = selectResult.GetColByName("MobilCislo").AsString;
            entity.Email = selectResult.GetColByName("EMail").AsString;
            entity.EmailCopy = selectResult.GetColByName("EMailKopie").AsString;
            entity.EmailHidden = selectResult.GetColByName("EMailSkryt").AsString;
            entity.Www = selectResult.GetColByName("WWW").AsString;
            entity.Contact = selectResult.GetColByName("Spojeni").AsString;
            entity.IdentificationNumber = selectResult.GetColByName("ICO").AsString;
            entity.VatIdentificationNumber = selectResult.GetColByName("DIC").AsString;
            // The flags from here on ("PlatceDPH", "FyzOsoba", "Kredit", "SplatPoh" and others)
            // are read with AsBool.
            entity.IsVatPayer = selectResult.GetColByName("PlatceDPH").AsBool;
            entity.IsPerson = selectResult.GetColByName("FyzOsoba").AsBool;
            entity.BankName = selectResult.GetColByName("Banka").AsString;
            entity.AccountNumber = selectResult.GetColByName("Ucet").AsString;
            entity.BankCode = selectResult.GetColByName("KodBanky").AsString;
            entity.VariableSymbol = selectResult.GetColByName("VSymb").AsString;
            entity.SpecificSymbol = selectResult.GetColByName("Specsym").AsString;
            entity.Operations = selectResult.GetColByName("Cinnosti").AsString;
            entity.AddressKeys = selectResult.GetColByName("AdrKlice").AsString;
            entity.PriceLevels = selectResult.GetColByName("Ceny").AsString;
            entity.PriceLists = selectResult.GetColByName("Ceniky").AsString;
            entity.IsCredit = selectResult.GetColByName("Kredit").AsBool;
            // "KreditVal" comes in as a decimal. It is the value Map(Company) sends back under the
            // same name.
            entity.CreditValue = selectResult.GetColByName("KreditVal").AsDecimal;
            entity.IsMaturityReceivables = selectResult.GetColByName("SplatPoh").AsBool;
            entity.IsMaturityLiabilities = selectResult.GetColByName("SplatZav").AsBool;
            // The two day counts sit next to their AsBool flags "SplatPoh" and "SplatZav". All
            // four are read separately, so the counts are set even when a flag is false.
            entity.MaturityReceivablesDays = selectResult.GetColByName("SplPohDni").AsInt;
            entity.MaturityLiabilitiesDays = selectResult.GetColByName("SplZavDni").AsInt;
            entity.LastDocumentDateOfIssue = selectResult.GetColByName("PoslPD").AsDateTime;
            entity.LastDocumentNumber = selectResult.GetColByName("PoslPCD").AsString;
            entity.Discount = selectResult.GetColByName("Sleva").AsDecimal;
            entity.IsDiscount = selectResult.GetColByName("FlagSleva").AsBool;
            entity.LastSendMail = selectResult.GetColByName("MailDatum").AsDateTime;
            entity.IsSendMail = selectResult.GetColByName("Mail").AsBool;
            entity.Message = selectResult.GetColByName("Zprava").AsString;
            entity.Note = selectResult.GetColByName("Poznamka").AsString;
            entity.Code = selectResult.GetColByName("KodPartn").AsString;
            entity.ExecutiveSecretaryId = selectResult.GetColByName("HlavKOsoba").AsInt;
            entity.ContactPerson = selectResult.GetColByName("OsJakoFir").AsBool;
            entity.Export = selectResult.GetColByName("IN_Export").AsInt;
            entity.IsShoptet = selectResult.GetColByName("IN_Shoptet").AsBool;
            entity.IsNew = selectResult.GetColByName("IN_New").AsBool;
            entity.EshopId = selectResult.GetColByName("IN_Id").AsInt;
            entity.Login = selectResult.GetColByName("IN_Jmeno").AsString;
            entity.Password = selectResult.GetColByName("IN_Heslo").AsString;
            entity.IsDealer = selectResult.GetColByName("IN_Dealer").AsBool;
            entity.DealerGroup = selectResult.GetColByName("IN_DSkup").AsString;
            entity.IndividualDiscount = selectResult.GetColByName("IN_IndSlev").AsInt;
            entity.IsPrivatePerson = selectResult.GetColByName("IN_Soukrom").AsBool;
            entity.LastChangeDate = selectResult.GetColByName("DatPor").AsDateTime;
            // "TimPor" is the only column read with AsTime. It is stored apart from "DatPor",
            // which is read into LastChangeDate.
            entity.LastChangeTime = selectResult.GetColByName("TimPor").AsTime;
            entity.BusinessCountryCode = selectResult.GetColByName("ObKodStatu").AsString;
            entity.DeliveryCountryCode = selectResult.GetColByName("KodStatu").AsString;
            entity.BillingCountryCode = selectResult.GetColByName("FaKodStatu").AsString;
            entity.DataBoxName = selectResult.GetColByName("DS_Jmeno").AsString;
            entity.DataBoxId = selectResult.GetColByName("DS_ID").AsString;
            entity.VatIdentificationNumberSk = selectResult.GetColByName("DICSK").AsString;
            entity.IsdocDocumentDesignation = selectResult.GetColByName("OznacDok").AsString;
            // The three Isdoc number columns ("IdZbKup", "KatalogN", "UzivCodeN") are read with
            // AsInt. IsdocDocumentDesignation, read just above, is the only Isdoc property taken
            // as a string.
            entity.IsdocProductIdentifier = selectResult.GetColByName("IdZbKup").AsInt;
            entity.IsdocCatalogue = selectResult.GetColByName("KatalogN").AsInt;
            entity.IsdocPlu = selectResult.GetColByName("UzivCodeN").AsInt;
            entity.IsSendReminders = selectResult.GetColByName("OdeslUpom").AsBool;
            entity.Type = selectResult.GetColByName("Typ").AsInt;
            // Payment, shipping-method and carrier each come as a pair of columns. An AsBool flag
            // ("ZpPlatbyPr", "ZpDopravPr", "PrepravPr") sits next to its string value. Both halves
            // of each pair are set from their own columns.
            entity.IsPaymentMethod = selectResult.GetColByName("ZpPlatbyPr").AsBool;
            entity.PaymentMethod = selectResult.GetColByName("ZpPlatby").AsString;
            entity.IsShippingMethod = selectResult.GetColByName("ZpDopravPr").AsBool;
            entity.ShippingMethod = selectResult.GetColByName("ZpDopravy").AsString;
            entity.IsShipping = selectResult.GetColByName("PrepravPr").AsBool;
            entity.Shipping = selectResult.GetColByName("Prepravce").AsString;
            entity.ShippingType = selectResult.GetColByName("TypZasilky").AsString;
            entity.Insured = selectResult.GetColByName("Pojisteno").AsDecimal;
            entity.ShippingPayroll = selectResult.GetColByName("Vyplatne").AsString;
            entity.ShippingPayment = selectResult.GetColByName("UhrDobirky").AsString;
            entity.ShippingClass = selectResult.GetColByName("Trida").AsString;
            entity.ShippingListServices = selectResult.GetColByName("Sluzby").AsString;

            // The returned instance is the one Map created, so the caller receives a fully
            // populated model.
            return entity;
        }
    }
}
