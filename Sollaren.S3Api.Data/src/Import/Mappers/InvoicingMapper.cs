/*
 * Converts IssuedInvoice and ReceivedInvoice input models into MoneyData documents, each holding
 * one invoice record, for create, update and delete requests. The create methods build a FaktVyd
 * or FaktPrij record, let MapBaseInvoice fill the header fields both invoice kinds share, then add
 * the kind-specific fields and map the item lists through the private helpers below. Update
 * methods return exactly what create returns. Delete methods send a record that carries only a
 * DeleteImport marker with the invoice Id. Optional inputs follow one pattern throughout: the
 * target gets the value or the type's default, and a paired Specified flag records whether the
 * source had a value.
 */
using XmlImportResolverSourceGenerator.Attributes;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;
using Sollaren.S3Api.Data.InputModels.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.InputModels.Main.CodeList;

namespace Sollaren.S3Api.Data.Import.Mappers;

/// <summary>
/// The class attribute and the per-method create, update and delete attributes tag the mapping
/// methods by operation. Helpers not defined here, such as MapNullableDateTime, MapGuid,
/// MapAddress, MapCurrencyRef and MapUserFields, are reached through BaseMapper.
/// </summary>
[ImportMapper]
public class InvoicingMapper : BaseMapper
{
    #region IssuedInvoice

    /// <summary>
    ///  Use in XmlImportResolver when need to insert record
    /// </summary>
    /// <param name="issuedInvoice"> This parameter is used for mapping to import data   </param>
    /// <returns>  Return data for correct creating XML import  </returns>
    [ImportMapperCreateMethod]
    public MoneyData IssuedInvoiceCreateToMoneyData(IssuedInvoice issuedInvoice)
    {
        // The record is created empty and then filled in place, because MapBaseInvoice writes into
        // an existing FakturaType-compatible object rather than returning a new one.
        MoneyDataSeznamFaktVydFaktVyd moneyFaktVydFaktVyd = new MoneyDataSeznamFaktVydFaktVyd();

        // Shared header fields go in first. The bool result is not checked. With a null
        // issuedInvoice the helper returns false, but the next line still reads
        // issuedInvoice.OrderNumber and throws NullReferenceException, so callers must pass a
        // non-null invoice.
        MapBaseInvoice(issuedInvoice, moneyFaktVydFaktVyd);

        moneyFaktVydFaktVyd.CObjednavk = issuedInvoice.OrderNumber;
        // Issued invoices take the account shortcut from PayOn, and received ones take it from
        // PayFrom. A null reference leaves Ucet null.
        moneyFaktVydFaktVyd.Ucet = issuedInvoice.PayOn?.ShortCut;
        moneyFaktVydFaktVyd.ZpDopravy = issuedInvoice.ShippingMethod;
        moneyFaktVydFaktVyd.StatMoss = issuedInvoice.OssCountry?.Code;
        moneyFaktVydFaktVyd.TextPredFa = issuedInvoice.InvoiceTextBeforePrices;
        moneyFaktVydFaktVyd.TextZaFa = issuedInvoice.InvoiceTextBehindPrices;
        moneyFaktVydFaktVyd.TextPredDl = issuedInvoice.DeliveryNoteTextBeforePrices;
        moneyFaktVydFaktVyd.TextZaDl = issuedInvoice.DeliveryNoteTextBehindPrices;
        // The delivery address, e-shop and shipping references each go through their own helper,
        // which receives the raw, possibly null, source value.
        moneyFaktVydFaktVyd.KonecPrij = MapDeliveryAddress(issuedInvoice.DeliveryAddress);
        moneyFaktVydFaktVyd.StOdeslUrc = issuedInvoice.DestinationCountry?.Code;
        moneyFaktVydFaktVyd.Eshop = MapEshop(issuedInvoice.Eshop);
        // Insured = true gives Pojisteno true and PojistenoSpecified true. Insured = null gives
        // Pojisteno false (the bool default) with PojistenoSpecified false, so that false is
        // marked as absent rather than as a real answer.
        moneyFaktVydFaktVyd.Pojisteno = issuedInvoice.Insured ?? default;
        moneyFaktVydFaktVyd.PojistenoSpecified = issuedInvoice.Insured.HasValue;
        moneyFaktVydFaktVyd.Prepravce = MapShipping(issuedInvoice.Shipping);
        moneyFaktVydFaktVyd.TypZasilky = MapShippingType(issuedInvoice.ShippingType);
        // Payroll, payment and class each pass through the same MapShippingAdd helper that the
        // service list applies element by element.
        moneyFaktVydFaktVyd.PreprVyplatne = MapShippingAdd(issuedInvoice.ShippingPayroll);
        moneyFaktVydFaktVyd.PreprUhradaDobirky = MapShippingAdd(issuedInvoice.ShippingPayment);
        moneyFaktVydFaktVyd.PreprTrida = MapShippingAdd(issuedInvoice.ShippingClass);
        // A null service list stays null. Otherwise every entry is mapped in order and collected
        // with ToArray, so an empty list yields an empty array.
        moneyFaktVydFaktVyd.PreprSeznamSluzeb = issuedInvoice.ShippingListServices?.Select(MapShippingAdd).ToArray();
        // Items become PolFakturyType entries through MapIssuedInvoiceItems, which returns null
        // for a null list.
        moneyFaktVydFaktVyd.SeznamPolozek = MapIssuedInvoiceItems(issuedInvoice.Items);
        moneyFaktVydFaktVyd.SeznamNepPlateb = MapPaymentMeans(issuedInvoice.PaymentMeans);
        moneyFaktVydFaktVyd.UzivatelskaPole = MapUserFields(issuedInvoice.UserFields);
        // UpdateHd and its flag are set to true on every create, and therefore on every update
        // too, since the update method returns this result unchanged.
        moneyFaktVydFaktVyd.UpdateHd = true;
        moneyFaktVydFaktVyd.UpdateHdSpecified = true;

        // The single record is wrapped in a one-element FaktVyd array inside SeznamFaktVyd, so
        // each document holds exactly one invoice.
        var result = new MoneyData()
        {
            SeznamFaktVyd = new MoneyDataSeznamFaktVyd()
            {
                FaktVyd = new[] { moneyFaktVydFaktVyd }
            }
        };

        return result;
    }
    
    /// <summary>
    ///  Use in XmlImportResolver when need to update record (use same mapper as create)
    /// </summary>
    /// <param name="issuedInvoice"> This parameter is used for mapping to import data   </param>
    /// <returns>  Return data for correct creating XML import  </returns>
    [ImportMapperUpdateMethod]
    public MoneyData IssuedInvoiceUpdateToMoneyData(IssuedInvoice issuedInvoice)
    {
        // Update and create produce identical documents, so any field added to the create mapping
        // also reaches updates.
        return IssuedInvoiceCreateToMoneyData(issuedInvoice);
    }

    /// <summary>
    ///  Use in XmlImportResolver when need to delete record
    /// </summary>
    /// <param name="issuedInvoice"> This parameter is used for mapping to import data   </param>
    /// <returns>  Return data for correct creating XML import  </returns>
    [ImportMapperDeleteMethod]
    public MoneyData IssuedInvoiceDeleteToMoneyData(IssuedInvoice issuedInvoice)
    {
        // The delete document holds one FaktVyd record whose only populated member is
        // DeleteImport; the header and items stay unset.
        var result = new MoneyData()
        {
            SeznamFaktVyd = new MoneyDataSeznamFaktVyd()
            {
                FaktVyd = new[]
                {
                    new MoneyDataSeznamFaktVydFaktVyd()
                    {
                        // Id comes from issuedInvoice.Id via ToString, or is null when Id is null,
                        // and Value = true marks the record for deletion. A null issuedInvoice
                        // throws when Id is read.
                        DeleteImport = new FakturaTypeDeleteImport()
                        {
                            Id = issuedInvoice.Id?.ToString(),
                            Value = true
                        }
                    }
                }
            }
        };

        return result;
    }

    #endregion

    #region ReceivedInvoice

    /// <summary>
    ///  Use in XmlImportResolver when need to insert record
    /// </summary>
    /// <param name="receivedInvoice"> This parameter is used for mapping to import data   </param>
    /// <returns>  Return data for correct creating XML import  </returns>
    [ImportMapperCreateMethod]
    public MoneyData ReceivedInvoiceCreateToMoneyData(ReceivedInvoice receivedInvoice)
    {
        // The construction order matches the issued path: create the empty record, then let
        // MapBaseInvoice fill the shared header.
        MoneyDataSeznamFaktPrijFaktPrij moneyFaktPrijFaktPrij = new MoneyDataSeznamFaktPrijFaktPrij();

        MapBaseInvoice(receivedInvoice, moneyFaktPrijFaktPrij);
        // PayFrom supplies the account shortcut here. VatPurpose, ReceivedDocumentNumber and Note
        // have no counterpart in the issued mapping.
        moneyFaktPrijFaktPrij.Ucet = receivedInvoice.PayFrom?.ShortCut;
        moneyFaktPrijFaktPrij.UcelZdPl = receivedInvoice.VatPurpose?.ShortCut;
        moneyFaktPrijFaktPrij.PrijatDokl = receivedInvoice.ReceivedDocumentNumber;
        // Overwrites the Druh that MapBaseInvoice already wrote, using the received invoice's
        // InvoiceType, while DruhSpecified keeps the value MapBaseInvoice set. A null InvoiceType
        // falls to the default switch arm and gives FakturaTypeDruh.N.
        moneyFaktPrijFaktPrij.Druh = MapInvoiceType(receivedInvoice.InvoiceType);
        moneyFaktPrijFaktPrij.Poznamka = receivedInvoice.Note;
        // DispatchCountry's code fills StOdeslUrc, the same field the issued path fills from
        // DestinationCountry.
        moneyFaktPrijFaktPrij.StOdeslUrc = receivedInvoice.DispatchCountry?.Code;
        moneyFaktPrijFaktPrij.Eshop = MapEshop(receivedInvoice.Eshop);
        // Received items use their own item mapper, whose non-stock branch resolves to the
        // ReceivedInvoiceItem overload of MapNonStockItem.
        moneyFaktPrijFaktPrij.SeznamPolozek = MapReceivedInvoiceItems(receivedInvoice.Items);
        moneyFaktPrijFaktPrij.UzivatelskaPole = MapUserFields(receivedInvoice.UserFields);
        // As on the issued path, UpdateHd is set to true for both create and update.
        moneyFaktPrijFaktPrij.UpdateHd = true;
        moneyFaktPrijFaktPrij.UpdateHdSpecified = true;

        var result = new MoneyData()
        {
            SeznamFaktPrij = new MoneyDataSeznamFaktPrij()
            {
                FaktPrij = new[] { moneyFaktPrijFaktPrij }
            }
        };

        return result;
    }
    
    /// <summary>
    ///  Use in XmlImportResolver when need to update record (use same mapper as create)
    /// </summary>
    /// <param name="receivedInvoice"> This parameter is used for mapping to import data   </param>
    /// <returns>  Return data for correct creating XML import  </returns>
    [ImportMapperUpdateMethod]
    public MoneyData ReceivedInvoiceUpdateToMoneyData(ReceivedInvoice receivedInvoice)
    {
        // Delegates to create, so received updates carry every create field, including UpdateHd.
        return ReceivedInvoiceCreateToMoneyData(receivedInvoice);
    }

    /// <summary>
    ///  Use in XmlImportResolver when need to delete record
    /// </summary>
    /// <param name="receivedInvoice"> This parameter is used for mapping to import data   </param>
    /// <returns>  Return data for correct creating XML import  </returns>
    [ImportMapperDeleteMethod]
    public MoneyData ReceivedInvoiceDeleteToMoneyData(ReceivedInvoice receivedInvoice)
    {
        // Mirrors the issued delete: one FaktPrij record whose only content is DeleteImport.
        var result = new MoneyData()
        {
            SeznamFaktPrij = new MoneyDataSeznamFaktPrij()
            {
                FaktPrij = new[]
                {
                    new MoneyDataSeznamFaktPrijFaktPrij()
                    {
                        // A null Id gives a null DeleteImport.Id, and Value = true flags the
                        // deletion.
                        DeleteImport = new FakturaTypeDeleteImport()
                        {
                            Id = receivedInvoice.Id?.ToString(),
                            Value = true
                        }
                    }
                }
            }
        };

        return result;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Mapp base from baseInvoice to result
    /// </summary>
    /// <param name="baseInvoice">input data</param>
    /// <param name="result">output data</param>
    /// <returns>if success is true</returns>
    private bool MapBaseInvoice(BaseInvoice? baseInvoice, FakturaType? result)
    {
        // Returns false without touching result when either argument is null. The callers in this
        // class ignore the result, and both pass a freshly created record.
        if (baseInvoice is null || result is null)
            return false;

        // Each date goes through MapNullableDateTime once, and the same local feeds both the value
        // and its Specified flag, so the two always agree.
        var dateOfIssue = MapNullableDateTime(baseInvoice.DateOfIssue);
        var dateOfTaxing = MapNullableDateTime(baseInvoice.DateOfTaxing);
        var dateOfCreditNote = MapNullableDateTime(baseInvoice.DateOfCreditNote);
        var dateOfMaturity = MapNullableDateTime(baseInvoice.DateOfMaturity);
        var dateOfAccountingEvent = MapNullableDateTime(baseInvoice.DateOfAccountingEvent);
        var dateOfVatApplication = MapNullableDateTime(baseInvoice.DateOfVatApplication);
        var dateOfStockMovement = MapNullableDateTime(baseInvoice.DateOfStockMovement);
        var dateOfIntrastat = MapNullableDateTime(baseInvoice.DateOfIntrastat);
        var dateOfLastPaymentOrder = MapNullableDateTime(baseInvoice.DateOfLastPaymentOrder);
               
        // A missing date of issue writes default(DateTime) into Vystaveno with VystavenoSpecified
        // false, which marks it as absent.
        result.Vystaveno = dateOfIssue ?? default;
        result.VystavenoSpecified = dateOfIssue.HasValue;
        result.PlnenoDph = dateOfTaxing ?? default;
        result.PlnenoDphSpecified = dateOfTaxing.HasValue;
        result.Splatno = dateOfMaturity ?? default;
        result.SplatnoSpecified = dateOfMaturity.HasValue;
        // Rada takes only the serie's Prefix, and a null NumericalSerie leaves Rada null.
        result.Rada = baseInvoice.NumericalSerie?.Prefix;
        result.Doklad = baseInvoice.DocumentNumber;
        result.EvCisDokl = baseInvoice.RegistrationNumber;
        // MapIsNotAccounting receives the nullable value itself. The flag on the next line is
        // derived from HasValue, not from the helper's result.
        result.ZpusobUctovani = MapIsNotAccounting(baseInvoice.IsNotAccounting);
        result.ZpusobUctovaniSpecified = baseInvoice.IsNotAccounting.HasValue;
        result.Guid = MapGuid(baseInvoice.Guid);
        result.Popis = baseInvoice.Description;
        result.DatUcPr = dateOfAccountingEvent ?? default;
        result.DatUcPrSpecified = dateOfAccountingEvent.HasValue;
        result.Doruceno = dateOfVatApplication ?? default;
        result.DorucenoSpecified = dateOfVatApplication.HasValue;
        result.DatSkPoh = dateOfStockMovement ?? default;
        result.DatSkPohSpecified = dateOfStockMovement.HasValue;
        // Unlike the other dates, dateOfCreditNote goes into DobrDuzp as a nullable value with no
        // Specified companion.
        result.DobrDuzp = dateOfCreditNote;
        result.KonstSym = baseInvoice.ConstantSymbol?.Code;
        result.KodDph = baseInvoice.VatClassification?.ShortCut;
        result.ZjednD = baseInvoice.IsSimplifiedTaxReceipt ?? default;
        result.ZjednDSpecified = baseInvoice.IsSimplifiedTaxReceipt.HasValue;
        result.VarSymbol = baseInvoice.VariableSymbol;
        result.SpecSymbol = baseInvoice.SpecificSymbol;
        result.ParSymbol = baseInvoice.PairingSymbol;
        result.PuvDoklad = baseInvoice.OriginalDocumentNumber;
        result.Zakazka = baseInvoice.JobOrder?.ShortCut;
        // Druh comes from the shared InvoiceType. DruhSpecified is false when InvoiceType is null,
        // even though MapInvoiceType still returns N in that case.
        result.Druh = MapInvoiceType(baseInvoice.InvoiceType);
        result.DruhSpecified = baseInvoice.InvoiceType.HasValue;
        result.Dobropis = baseInvoice.IsCreditNote ?? default;
        result.DobropisSpecified = baseInvoice.IsCreditNote.HasValue;
        result.Uhrada = baseInvoice.PaymentMethod;
        result.PredKontac = baseInvoice.AccountAssignment?.ShortCut;
        result.Cinnost = baseInvoice.Operation?.ShortCut;
        result.ZpVypDph = MapVatCalculationMethod(baseInvoice.VatCalculationMethod);
        result.ZpVypDphSpecified = baseInvoice.VatCalculationMethod.HasValue;
        // The top-level SouhrnDph uses VatRateSummaryHc whether or not a currency is set.
        result.SouhrnDph = MapVatRates(baseInvoice.VatRateSummaryHc);
        // The foreign-currency block is sent only when a Currency is set. Its VAT summary comes
        // from VatRateSummary, while the top-level SouhrnDph comes from VatRateSummaryHc.
        result.Valuty = baseInvoice.Currency is null
            ? null
            : new FakturaTypeValuty()
            {
                Mena = MapCurrencyRef(baseInvoice.Currency),
                SouhrnDph = MapVatRates(baseInvoice.VatRateSummary)
            };
        // DocumentType is copied as is into Typ.
        result.Typ = baseInvoice.DocumentType;
        result.PrikUhrady = dateOfLastPaymentOrder ?? default;
        result.PrikUhradySpecified = dateOfLastPaymentOrder.HasValue;
        // PriUhrZbyv and its flag follow the value-or-default pattern from LastPaymentOrder,
        // separately from the date written to PrikUhrady.
        result.PriUhrZbyv = baseInvoice.LastPaymentOrder ?? default;
        result.PriUhrZbyvSpecified = baseInvoice.LastPaymentOrder.HasValue;
        result.Stredisko = baseInvoice.Centre?.ShortCut;
        // The MapPartnerAddress overload is picked at compile time from the declared type of
        // baseInvoice.PartnerAddress. The two overloads differ in whether Dic, Guid and EMail are
        // written.
        result.DodOdb = MapPartnerAddress(baseInvoice.PartnerAddress);
        result.TypTransakce = baseInvoice.TransactionType;
        result.DodaciPodm = baseInvoice.DeliveryTerm;
        result.DruhDopravy = baseInvoice.TypeOfTransport;
        // IstatKodOd has no Specified flag here, so a null WithoutVatIdentificationNumber is
        // written as the type's default value.
        result.IstatKodOd = baseInvoice.WithoutVatIdentificationNumber ?? default;
        result.IstatDic = baseInvoice.DifferentVatIdentificationNumber;
        result.DopravTuz = baseInvoice.DomesticTransport ?? default;
        result.DopravTuzSpecified = baseInvoice.DomesticTransport.HasValue;
        result.DopravZahr = baseInvoice.ForeignTransport ?? default;
        result.DopravZahrSpecified = baseInvoice.ForeignTransport.HasValue;
        result.DatumIts = dateOfIntrastat ?? default;
        result.DatumItsSpecified = dateOfIntrastat.HasValue;
        result.IDokladId = baseInvoice.IdokladDocumentId;
        result.IDoklAgend = baseInvoice.IdokladAgenda;
        // Proforma items map to PolObjednType entries, not PolFakturyType, and a null list stays
        // null.
        result.SeznamZalPolozek = MapProformaItems(baseInvoice.ProformaItems);
        result.SeznamUhrad = MapPayments(baseInvoice.Payments);
        result.SeznamVazeb = MapRelations(baseInvoice.RelatedDocuments);
        // Every attached document becomes a FakturaTypeDokumentyDokument holding only its Name. A
        // null entry in the list stays as a null element in the array, and a null list leaves
        // Dokumenty null.
        result.Dokumenty = baseInvoice.AttachedDocuments?.Select(MapInvoiceAttachedDocument).ToArray();
        // The conditional call leaves PlnenDph null when VatMode is null.
        result.PlnenDph = baseInvoice.VatMode?.MapVatMode();
        // Del is written as false with DelSpecified false on every create and update, so this path
        // never marks the record as deleted.
        result.Del = false;
        result.DelSpecified = false;

        // True is returned only after every header field above has been assigned.
        return true;
    }

    /// <summary>
    /// Map Invoice Attached Document from AttachedDocument to FakturaTypeDokumentyDokument
    /// </summary>
    /// <param name="attachedDocument">input</param>
    /// <returns>result</returns>
    private FakturaTypeDokumentyDokument? MapInvoiceAttachedDocument(AttachedDocument? attachedDocument)
    {
        // A null attachment maps to null, which the caller keeps as a null array element.
        if (attachedDocument is null)
            return null;
        
        // Only the attachment Name is carried over, as the element's Value.
        return new FakturaTypeDokumentyDokument()
        {
            Value = attachedDocument.Name
        };
    }

    /// <summary>
    /// Map InvoiceType (enumeration) to FakturaTypeDruh
    /// </summary>
    private FakturaTypeDruh MapInvoiceType(InvoiceType? invoiceType) =>
        invoiceType switch
        {
            InvoiceType.Normal => FakturaTypeDruh.N,
            InvoiceType.TaxDocument => FakturaTypeDruh.D,
            InvoiceType.OldAdvance => FakturaTypeDruh.Z,
            InvoiceType.OldProforma => FakturaTypeDruh.P,
            InvoiceType.Proforma => FakturaTypeDruh.F,
            InvoiceType.Advance => FakturaTypeDruh.L,
            _ => FakturaTypeDruh.N
        };

    /// <summary>
    /// Map PartnerAddress from PartnerAddress to DokladFirmaType
    /// </summary>
    /// <param name="partnerAddress">input data</param>
    /// <returns>result</returns>
    private DokladFirmaType? MapPartnerAddress(PartnerAddress partnerAddress)
    {
        // The parameter is not declared nullable, but a null address still returns null instead of
        // throwing.
        if (partnerAddress is null)
            return null;
        
        // Names come from BusinessAddress and BillingAddress, each null when its address is null.
        // This overload writes no Dic, Guid or EMail.
        return new DokladFirmaType()
        {
            ObchNazev = partnerAddress.BusinessAddress?.Name,
            ObchAdresa = MapAddress(partnerAddress.BusinessAddress),
            FaktNazev = partnerAddress.BillingAddress?.Name,
            FaktAdresa = MapAddress(partnerAddress.BillingAddress),
            Ico = partnerAddress.IdentificationNumber
        };
    }

    /// <summary>
    /// Map PartnerAddress from Compnay to DokladFirmaType
    /// </summary>
    /// <param name="partnerAddress">input  data</param>
    /// <returns>result</returns>
    private DokladFirmaType? MapPartnerAddress(Company? partnerAddress)
    {
        // A null company maps to null.
        if (partnerAddress is null)
            return null;
        
        // Same address layout as the PartnerAddress overload, plus the VAT number, the Guid
        // through MapGuid, and the e-mail.
        return new DokladFirmaType()
        {
            ObchNazev = partnerAddress.BusinessAddress?.Name,
            ObchAdresa = MapAddress(partnerAddress.BusinessAddress),
            FaktNazev = partnerAddress.BillingAddress?.Name,
            FaktAdresa = MapAddress(partnerAddress.BillingAddress),
            Ico = partnerAddress.IdentificationNumber,
            Dic = partnerAddress.VatIdentificationNumber,
            Guid = MapGuid(partnerAddress.Guid),
            EMail = partnerAddress.Email
        };
    }


    /// <summary>
    /// Map Eshop from EshopRef to FakturaTypeEshop 
    /// </summary>
    /// <param name="eshop">input data</param>
    /// <returns>result</returns>
    private FakturaTypeEshop? MapEshop(EshopRef? eshop)
    {
        // No e-shop reference means no Eshop element.
        if (eshop is null)
            return null;
        
        // The shop type goes through MapEshopShopType and is narrowed with a byte cast for
        // InExport. DocumentId and IsRequestCancel use the value-or-default pattern, while ShopId
        // and Note are copied as they are.
        return new FakturaTypeEshop()
        {
            InShopId = eshop.ShopId,
            InExport = (byte)eshop.ShopType.MapEshopShopType(),
            InFakCis = eshop.DocumentId ?? default,
            InFakCisSpecified = eshop.DocumentId.HasValue,
            InReqStor = eshop.IsRequestCancel ?? default,
            InReqStorSpecified = eshop.IsRequestCancel.HasValue,
            InPoznamk = eshop.Note,
        };
    }

    /// <summary>
    /// Map Issued Invoice Items 
    /// </summary>
    /// <param name="items">List of IssuedInvoiceItem</param>
    /// <returns>Array PolFakturyType </returns>
    private PolFakturyType[]? MapIssuedInvoiceItems(IEnumerable<IssuedInvoiceItem>? items)
    {
        // A null list yields null and an empty one yields an empty array. A null element inside
        // the list throws in the lambda below.
        if (items is null)
            return null;

        // Each item becomes one PolFakturyType in source order, with Cena from UnitPriceHc and
        // Valuty from UnitPrice. NesklPolozka is built only when StockItem or its Article is null,
        // while SklPolozka is always mapped from StockItem. For example, a StockItem with a null
        // Article gives both a non-stock block and whatever MapStockItem returns for it. A null
        // regime enum maps its default value, with its Specified flag false.
        return items.Select(item => new PolFakturyType()
        {
            Popis = item.Description,
            Poznamka = item.Note,
            PocetMj = item.Amount ?? default,
            PocetMjSpecified = item.Amount.HasValue,
            SazbaDph = item.VatRate ?? default,
            SazbaDphSpecified = item.VatRate.HasValue,
            Cena = item.UnitPriceHc ?? default,
            CenaSpecified = item.UnitPriceHc.HasValue,
            SouhrnDph = MapItemVatRateSummary(item.VatRateSummary),
            CenaTyp = MapItemPriceType(item.PriceType) ?? default,
            CenaTypSpecified = item.PriceType.HasValue,
            Sleva = item.DiscountPercentage ?? default,
            SlevaSpecified = item.DiscountPercentage.HasValue,
            Cinnost = item.Operation?.ShortCut,
            Poradi = item.Sequence ?? default,
            PoradiSpecified = item.Sequence.HasValue,
            KodDph = item.VatClassification?.ShortCut,
            Stredisko = item.Centre?.ShortCut,
            Zakazka = item.JobOrder?.ShortCut,
            Predkontac = item.AccountAssignment?.ShortCut,
            Valuty = item.UnitPrice ?? default,
            ValutySpecified = item.UnitPrice.HasValue,
            NesklPolozka = item.StockItem?.Article is null ? MapNonStockItem(item) : null, //FakturaTypeNesklPolozka
            CenaPoSleve = item.PriceAfterDiscount ?? default,
            CenaPoSleveSpecified = item.PriceAfterDiscount.HasValue,
            ZvlRezim = (sbyte)(item.VatSpecialRegime ?? default).MapVatSpecialRegime(),
            ZvlRezimSpecified = item.VatSpecialRegime.HasValue,
            ZvlDph = item.VatRateSpecialRegime ?? default,
            ZvlDphSpecified = item.VatRateSpecialRegime.HasValue,
            RezimEet = (sbyte)(item.EetRegime ?? default).MapEetRegime(),
            RezimEetSpecified = item.EetRegime.HasValue,
            SklPolozka = MapStockItem(item.StockItem),
            SeznamVazeb = MapItemRelation(item.RelatedDocuments),
        }).ToArray();
    }

    /// <summary>
    /// Map Received Invoice Items 
    /// </summary>
    /// <param name="items">List of ReceivedInvoiceItem</param>
    /// <returns>Array PolFakturyType </returns>
    private PolFakturyType[]? MapReceivedInvoiceItems(IEnumerable<ReceivedInvoiceItem>? items)
    {
        // Same null and empty handling as the issued list.
        if (items is null)
            return null;

        // Field for field, this is the same projection as for issued items, except that
        // MapNonStockItem resolves to the ReceivedInvoiceItem overload, which writes no DatNakupu
        // or Dodavatel. CenaTyp takes MapItemPriceType's result or the enum default, with
        // CenaTypSpecified false when PriceType is null.
        return items.Select(item => new PolFakturyType()
        {
            Popis = item.Description,
            Poznamka = item.Note,
            PocetMj = item.Amount ?? default,
            PocetMjSpecified = item.Amount.HasValue,
            SazbaDph = item.VatRate ?? default,
            SazbaDphSpecified = item.VatRate.HasValue,
            Cena = item.UnitPriceHc ?? default,
            CenaSpecified = item.UnitPriceHc.HasValue,
            SouhrnDph = MapItemVatRateSummary(item.VatRateSummary),
            CenaTyp = MapItemPriceType(item.PriceType) ?? default,
            CenaTypSpecified = item.PriceType.HasValue,
            Sleva = item.DiscountPercentage ?? default,
            SlevaSpecified = item.DiscountPercentage.HasValue,
            Cinnost = item.Operation?.ShortCut,
            Poradi = item.Sequence ?? default,
            PoradiSpecified = item.Sequence.HasValue,
            KodDph = item.VatClassification?.ShortCut,
            Stredisko = item.Centre?.ShortCut,
            Zakazka = item.JobOrder?.ShortCut,
            Predkontac = item.AccountAssignment?.ShortCut,
            Valuty = item.UnitPrice ?? default,
            ValutySpecified = item.UnitPrice.HasValue,
            NesklPolozka = item.StockItem?.Article is null ? MapNonStockItem(item) : null, //FakturaTypeNesklPolozka
            CenaPoSleve = item.PriceAfterDiscount ?? default,
            CenaPoSleveSpecified = item.PriceAfterDiscount.HasValue,
            ZvlRezim = (sbyte)(item.VatSpecialRegime ?? default).MapVatSpecialRegime(),
            ZvlRezimSpecified = item.VatSpecialRegime.HasValue,
            ZvlDph = item.VatRateSpecialRegime ?? default,
            ZvlDphSpecified = item.VatRateSpecialRegime.HasValue,
            RezimEet = (sbyte)(item.EetRegime ?? default).MapEetRegime(),
            RezimEetSpecified = item.EetRegime.HasValue,
            SklPolozka = MapStockItem(item.StockItem),
            SeznamVazeb = MapItemRelation(item.RelatedDocuments),
        }).ToArray();
    }

    /// <summary>
    /// Map PriceType of an invoice item to PolFakturyTypeCenaTyp through the import code of
    /// MapPriceType, as the proforma, order, cash and stock items write it
    /// </summary>
    /// <param name="priceType">input priceType</param>
    /// <returns>result</returns>
    private PolFakturyTypeCenaTyp? MapItemPriceType(PriceType? priceType) =>
        priceType.HasValue ? (PolFakturyTypeCenaTyp)priceType.Value.MapPriceType() : null;

    /// <summary>
    /// Map List of ProformaItems from invoice to PolObjednType of MoneyData
    /// </summary>
    /// <param name="proformaItems">input list of ProformaItems</param>
    /// <returns>List of inner data PolObjednType</returns>
    private PolObjednType[]? MapProformaItems(IEnumerable<ProformaItem>? proformaItems)
    {
        // A null proforma list leaves SeznamZalPolozek null.
        if (proformaItems is null)
            return null;

        // A block lambda is used so the two settle dates are converted once each before the
        // initializer uses them for both value and flag.
        return proformaItems.Select(proformaItem =>
        {
            var dateOfSettleFirst = MapNullableDateTime(proformaItem.DateOfSettleFirst);
            var dateOfSettleBy = MapNullableDateTime(proformaItem.DateOfSettleBy);

            // Unlike invoice items, proforma items always get NesklPolozka from
            // MapProformaNonStockItem and also map KmKarta from Article and Sklad from Warehouse,
            // whatever is set. TypCeny takes MapPriceType's code as a short, and ZvlRezim is cast
            // through int to sbyte. A null regime maps the enum default, with its flag false.
            return new PolObjednType()
            {
                Popis = proformaItem.Description,
                Poznamka = proformaItem.Note,
                PocetMj = proformaItem.Amount ?? default,
                PocetMjSpecified = proformaItem.Amount.HasValue,
                ZbyvaMj = proformaItem.RemainAmount ?? default,
                ZbyvaMjSpecified = proformaItem.RemainAmount.HasValue,
                Cena = proformaItem.UnitPriceHc ?? default,
                CenaSpecified = proformaItem.UnitPriceHc.HasValue,
                SouhrnDph = MapItemVatRateSummary(proformaItem.VatRateSummary),
                SazbaDph = proformaItem.VatRate ?? default,
                SazbaDphSpecified = proformaItem.VatRate.HasValue,
                TypCeny = (short)(proformaItem.PriceType ?? default).MapPriceType(),
                TypCenySpecified = proformaItem.PriceType.HasValue,
                Sleva = proformaItem.DiscountPercentage ?? default,
                SlevaSpecified = proformaItem.DiscountPercentage.HasValue,
                VyriditNej = dateOfSettleFirst ?? default,
                VyriditNejSpecified = dateOfSettleFirst.HasValue,
                VyriditDo = dateOfSettleBy ?? default,
                VyriditDoSpecified = dateOfSettleBy.HasValue,
                Poradi = proformaItem.Sequence ?? default,
                PoradiSpecified = proformaItem.Sequence.HasValue,
                Stredisko = proformaItem.Centre?.ShortCut,
                Zakazka = proformaItem.JobOrder?.ShortCut,
                Cinnost = proformaItem.Operation?.ShortCut,
                CenovaHlad = proformaItem.PriceLevel?.ShortCut,
                Valuty = proformaItem.UnitPrice ?? default,
                ValutySpecified = proformaItem.UnitPrice.HasValue,
                KodStatuPuv = proformaItem.CountryOfOrigin?.Code,
                TypTransakce = proformaItem.TransactionType,
                Hmotnost = proformaItem.Weight ?? default,
                HmotnostSpecified =  proformaItem.Weight.HasValue,
                ZvlRezim = (sbyte)(int)(proformaItem.VatSpecialRegime ?? default).MapVatSpecialRegime(),
                ZvlRezimSpecified = proformaItem.VatSpecialRegime.HasValue,
                ZvlDph = proformaItem.VatRateSpecialRegime ?? default,
                ZvlDphSpecified = proformaItem.VatRateSpecialRegime.HasValue,
                RezimEet = (sbyte)(proformaItem.EetRegime ?? default).MapEetRegime(),
                RezimEetSpecified = proformaItem.EetRegime.HasValue,
                PredPc = proformaItem.EstimatedPurchasePrice ?? default,
                PredPcSpecified = proformaItem.EstimatedPurchasePrice.HasValue,
                PredmPln = proformaItem.ReverseChargeCode?.Code,
                CenaPoSleve = proformaItem.PriceAfterDiscount ?? default,
                CenaPoSleveSpecified = proformaItem.PriceAfterDiscount.HasValue,
                Sklad = MapWarehouseRef(proformaItem.Warehouse),
                KmKarta = MapArticle(proformaItem.Article),
                NesklPolozka = MapProformaNonStockItem(proformaItem)
            };
        }).ToArray();
    }
    
    /// <summary>
    /// Mapping IssuedInvoiceItem to PolFakturyTypeNesklPolozka (StockItem is null)
    /// </summary>
    /// <param name="issuedInvoiceItem">input data</param>
    /// <returns>result</returns>
    private PolFakturyTypeNesklPolozka MapNonStockItem(IssuedInvoiceItem issuedInvoiceItem)
    {
        // Called only for items whose StockItem or Article is null. The three dates are converted
        // once each, so each value and its Specified flag come from the same local.
        var dateOfDepositTax = MapNullableDateTime(issuedInvoiceItem.DateOfDepositTax);
        var dateOfExpiration = MapNullableDateTime(issuedInvoiceItem.DateOfExpiration);
        var dateOfPurchase = MapNullableDateTime(issuedInvoiceItem.DateOfPurchase);

        // Hmotnost is cast to float, and a null Weight gives 0 with HmotnostSpecified false.
        // Protizapis copies IsInverse without a flag, and TypZarDoby stays null when WarrantyType
        // is null. Supplier goes through MapCompany.
        return new PolFakturyTypeNesklPolozka()
        {
            Mj = issuedInvoiceItem.AmountUnit,
            Katalog = issuedInvoiceItem.Catalogue,
            Zaloha = issuedInvoiceItem.IsDeposit ?? default,
            ZalohaSpecified = issuedInvoiceItem.IsDeposit.HasValue,
            ZdanZaloha = issuedInvoiceItem.IsTaxed ?? default,
            ZdanZalohaSpecified = issuedInvoiceItem.IsTaxed.HasValue,
            TypZarDoby = issuedInvoiceItem.WarrantyType?.MapWarrantyType(),
            ZarDoba = issuedInvoiceItem.Warranty ?? default,
            ZarDobaSpecified = issuedInvoiceItem.Warranty.HasValue,
            Protizapis = issuedInvoiceItem.IsInverse,
            BarCode = issuedInvoiceItem.BarCode,
            Zkrat = issuedInvoiceItem.ShortCut,
            UzivCode = issuedInvoiceItem.Plu,
            Hmotnost = (float)(issuedInvoiceItem.Weight ?? default),
            HmotnostSpecified = issuedInvoiceItem.Weight.HasValue,
            PlnenoDph = dateOfDepositTax ?? default,
            PlnenoDphSpecified = dateOfDepositTax.HasValue,
            KonecOdpocet = issuedInvoiceItem.IsFinalDeposit ?? default,
            KonecOdpocetSpecified = issuedInvoiceItem.IsFinalDeposit.HasValue,
            VyrobniCis = issuedInvoiceItem.SerialNumber,
            DatExp = dateOfExpiration ?? default,
            DatExpSpecified = dateOfExpiration.HasValue,
            DatNakupu = dateOfPurchase ?? default,
            DatNakupuSpecified = dateOfPurchase.HasValue,
            Dodavatel = MapCompany(issuedInvoiceItem.Supplier),
            PredmPln = issuedInvoiceItem.ReverseChargeCode?.Code,
        };
    }
    
    /// <summary>
    /// Mapping ReceivedInvoiceItem to PolFakturyTypeNesklPolozka (StockItem is null)
    /// </summary>
    /// <param name="receivedInvoiceItem">input data</param>
    /// <returns>result</returns>
    private PolFakturyTypeNesklPolozka MapNonStockItem(ReceivedInvoiceItem receivedInvoiceItem)
    {
        // Only two dates are converted here, because this overload maps no purchase date and no
        // supplier.
        var dateOfDepositTax = MapNullableDateTime(receivedInvoiceItem.DateOfDepositTax);
        var dateOfExpiration = MapNullableDateTime(receivedInvoiceItem.DateOfExpiration);

        // Same fields as the issued overload minus DatNakupu and Dodavatel. The float cast and the
        // value-or-default flags work the same way.
        return new PolFakturyTypeNesklPolozka()
        {
            Mj = receivedInvoiceItem.AmountUnit,
            Katalog = receivedInvoiceItem.Catalogue,
            Zaloha = receivedInvoiceItem.IsDeposit ?? default,
            ZalohaSpecified = receivedInvoiceItem.IsDeposit.HasValue,
            ZdanZaloha = receivedInvoiceItem.IsTaxed ?? default,
            ZdanZalohaSpecified = receivedInvoiceItem.IsTaxed.HasValue,
            TypZarDoby = receivedInvoiceItem.WarrantyType?.MapWarrantyType(),
            ZarDoba = receivedInvoiceItem.Warranty ?? default,
            ZarDobaSpecified = receivedInvoiceItem.Warranty.HasValue,
            Protizapis = receivedInvoiceItem.IsInverse,
            BarCode = receivedInvoiceItem.BarCode,
            Zkrat = receivedInvoiceItem.ShortCut,
            UzivCode = receivedInvoiceItem.Plu,
            Hmotnost = (float)(receivedInvoiceItem.Weight ?? default),
            HmotnostSpecified = receivedInvoiceItem.Weight.HasValue,
            PlnenoDph = dateOfDepositTax ?? default,
            PlnenoDphSpecified = dateOfDepositTax.HasValue,
            KonecOdpocet = receivedInvoiceItem.IsFinalDeposit ?? default,
            KonecOdpocetSpecified = receivedInvoiceItem.IsFinalDeposit.HasValue,
            VyrobniCis = receivedInvoiceItem.SerialNumber,
            DatExp = dateOfExpiration ?? default,
            DatExpSpecified = dateOfExpiration.HasValue,
            PredmPln = receivedInvoiceItem.ReverseChargeCode?.Code,
        };
    }
    
    /// <summary>
    /// Mapping ProformaItems to PolObjednTypeNesklPolozka (StockItem is null)
    /// </summary>
    /// <param name="proformaItem">input data</param>
    /// <returns>result</returns>
    private PolObjednTypeNesklPolozka MapProformaNonStockItem(ProformaItem proformaItem)
    {
        // Only these two dates are mapped for the proforma non-stock block.
        var dateOfExpiration = MapNullableDateTime(proformaItem.DateOfExpiration);
        var dateOfPurchase = MapNullableDateTime(proformaItem.DateOfPurchase);
        
        // TypZarDoby is null for a null WarrantyType; otherwise the value is cast to WarrantyType
        // and passed to EnumExtensions.MapWarrantyType. Unlike the invoice overloads, this block
        // has no deposit, weight or tax-date fields but carries PredPc.
        return new PolObjednTypeNesklPolozka()
        {
            Zkrat = proformaItem.ShortCut,
            Mj = proformaItem.AmountUnit,
            UzivCode = proformaItem.Plu,
            Katalog = proformaItem.Catalogue,
            BarCode = proformaItem.BarCode,
            TypZarDoby = proformaItem.WarrantyType is null ? null : EnumExtensions.MapWarrantyType((WarrantyType)proformaItem.WarrantyType),
            ZarDoba = proformaItem.Warranty ?? default,
            ZarDobaSpecified = proformaItem.Warranty.HasValue,
            PredPc = proformaItem.EstimatedPurchasePrice ?? default,
            PredPcSpecified = proformaItem.EstimatedPurchasePrice.HasValue,
            VyrobniCis = proformaItem.SerialNumber,
            DatExp = dateOfExpiration ?? default,
            DatExpSpecified = dateOfExpiration.HasValue,
            DatNakupu = dateOfPurchase ?? default,
            DatNakupuSpecified = dateOfPurchase.HasValue,
            Dodavatel = MapCompany(proformaItem.Supplier),
        };
    }

    /// <summary>
    /// Mapping Relation from IssuedInvoiceItem to PolFakturyTypeSeznamVazeb
    /// </summary>
    /// <param name="relation">input</param>
    /// <returns>result</returns>
    private PolFakturyTypeSeznamVazeb? MapItemRelation(Relation? relation)
    {
        // A null relation gives no SeznamVazeb element for the item.
        if (relation is null)
            return null;
        
        // The item's single Relation is wrapped as the one Vazba of the list and mapped by the
        // shared MapRelation helper.
        return new PolFakturyTypeSeznamVazeb()
        {
            Vazba = MapRelation(relation)
        };
    }

    #endregion
}
