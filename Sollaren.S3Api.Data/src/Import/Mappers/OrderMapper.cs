/*
 * Turns order-type import models into MoneyData payloads for issued and received orders, offers
 * and inquiries. For each kind, the create method wraps one mapped document in a new MoneyData
 * list. The update method returns exactly what create returns, and the delete method sends only a
 * DeleteImport marker carrying the document Id. The six per-kind mappers share MapDocumentOrder,
 * which fills the common ObjednavkaType fields, and then some of them add their own fields. Most
 * nullable inputs follow a value-plus-Specified pattern, so absent values are flagged as
 * unspecified instead of being sent as defaults. Line items go through MapDocumentOrderItem, which
 * fills a non-stock item only when no article is given.
 */
using System.Linq;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.InputModels.Agenda.AddressBook.Parts;
using Sollaren.S3Api.Data.InputModels.Agenda.CodeList;
using Sollaren.S3Api.Data.InputModels.Agenda.Invoicing;
using Sollaren.S3Api.Data.InputModels.Agenda.Order;
using Sollaren.S3Api.Data.InputModels.Agenda.Order.Parts;
using XmlImportResolverSourceGenerator.Attributes;
using ObjednavkaType = Sollaren.S3Api.Data.ImportModels.Models.ObjednavkaType;
using ObjednavkaTypeValuty = Sollaren.S3Api.Data.ImportModels.Models.ObjednavkaTypeValuty;
using PolObjednType = Sollaren.S3Api.Data.ImportModels.Models.PolObjednType;
using PolObjednTypeNesklPolozka = Sollaren.S3Api.Data.ImportModels.Models.PolObjednTypeNesklPolozka;

namespace Sollaren.S3Api.Data.Import.Mappers;

/// <summary>
/// Each public method is tagged as a create, update or delete mapper and turns one input model into
/// one MoneyData; the private methods below do the field mapping.
/// </summary>
[ImportMapper]
public class OrderMapper : BaseMapper
{
    #region IssuedOrder

    /// <summary>
    /// Only SeznamObjVyd is set on the new MoneyData. Its ObjVyd array always has exactly one
    /// element, the result of MapIssuedOrder, which is null when issuedOrder is null.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData IssuedOrderCreateToMoneyData(IssuedOrder issuedOrder)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamObjVyd = new MoneyDataSeznamObjVyd
        {
            ObjVyd = [MapIssuedOrder(issuedOrder)]
        };

        return moneyData;
    }

    /// <summary>
    /// Update sends the same full payload as create, so a field change made in MapIssuedOrder or
    /// MapDocumentOrder affects both operations.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData IssuedOrderUpdateToMoneyData(IssuedOrder issuedOrder)
        => IssuedOrderCreateToMoneyData(issuedOrder);

    /// <summary>
    /// No document fields are sent, only DeleteImport with Value true. A null Id gives a null Id
    /// string through the null-conditional call, while a null issuedOrder throws when its Id is
    /// read.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData IssuedOrderDeleteToMoneyData(IssuedOrder issuedOrder)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamObjVyd = new MoneyDataSeznamObjVyd
        {
            ObjVyd =
            [
                new MoneyDataSeznamObjVydObjVyd
                {
                    DeleteImport = new ObjednavkaTypeDeleteImport
                    {
                        Id = issuedOrder.Id?.ToString(),
                        Value = true
                    }
                }
            ]
        };

        return moneyData;
    }

    #endregion

    #region ReceivedOrder

    /// <summary>
    /// Same shape as the issued-order create, but the single element goes into SeznamObjPrij
    /// through MapReceivedOrder.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData ReceivedOrderCreateToMoneyData(ReceivedOrder receivedOrder)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamObjPrij = new MoneyDataSeznamObjPrij
        {
            ObjPrij = [MapReceivedOrder(receivedOrder)]
        };

        return moneyData;
    }

    /// <summary>
    /// Reuses the create payload, so received-order updates also carry the Command and UpdateHd
    /// values set in MapReceivedOrder.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData ReceivedOrderUpdateToMoneyData(ReceivedOrder receivedOrder)
        => ReceivedOrderCreateToMoneyData(receivedOrder);

    /// <summary>
    /// Only the Id and a true Value are sent; the same ObjednavkaTypeDeleteImport type serves every
    /// document kind in this class.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData ReceivedOrderDeleteToMoneyData(ReceivedOrder receivedOrder)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamObjPrij = new MoneyDataSeznamObjPrij
        {
            ObjPrij =
            [
                new MoneyDataSeznamObjPrijObjPrij
                {
                    DeleteImport = new ObjednavkaTypeDeleteImport
                    {
                        Id = receivedOrder.Id?.ToString(),
                        Value = true
                    }
                }
            ]
        };

        return moneyData;
    }

    #endregion

    #region IssuedOffer

    /// <summary>
    /// Builds a MoneyData with only SeznamNabVyd set, holding the one element returned by
    /// MapIssuedOffer.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData IssuedOfferCreateToMoneyData(IssuedOffer issuedOffer)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamNabVyd = new MoneyDataSeznamNabVyd
        {
            NabVyd = [MapIssuedOffer(issuedOffer)]
        };

        return moneyData;
    }

    /// <summary>
    /// Identical to create; offers have no separate update mapping.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData IssuedOfferUpdateToMoneyData(IssuedOffer issuedOffer)
        => IssuedOfferCreateToMoneyData(issuedOffer);

    /// <summary>
    /// Delete marker for an issued offer; a null Id yields a null Id string.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData IssuedOfferDeleteToMoneyData(IssuedOffer issuedOffer)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamNabVyd = new MoneyDataSeznamNabVyd
        {
            NabVyd =
            [
                new MoneyDataSeznamNabVydNabVyd
                {
                    DeleteImport = new ObjednavkaTypeDeleteImport
                    {
                        Id = issuedOffer.Id?.ToString(),
                        Value = true
                    }
                }
            ]
        };

        return moneyData;
    }

    #endregion

    #region ReceivedOffer

    /// <summary>
    /// Builds a MoneyData with only SeznamNabPrij set, holding the one element returned by
    /// MapReceivedOffer.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData ReceivedOfferCreateToMoneyData(ReceivedOffer receivedOffer)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamNabPrij = new MoneyDataSeznamNabPrij
        {
            NabPrij = [MapReceivedOffer(receivedOffer)]
        };

        return moneyData;
    }

    /// <summary>
    /// Identical to create for received offers.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData ReceivedOfferUpdateToMoneyData(ReceivedOffer receivedOffer)
        => ReceivedOfferCreateToMoneyData(receivedOffer);

    /// <summary>
    /// Delete marker for a received offer, built like the other delete methods.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData ReceivedOfferDeleteToMoneyData(ReceivedOffer receivedOffer)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamNabPrij = new MoneyDataSeznamNabPrij
        {
            NabPrij =
            [
                new MoneyDataSeznamNabPrijNabPrij
                {
                    DeleteImport = new ObjednavkaTypeDeleteImport
                    {
                        Id = receivedOffer.Id?.ToString(),
                        Value = true
                    }
                }
            ]
        };

        return moneyData;
    }

    #endregion

    #region IssuedInquiry

    /// <summary>
    /// Builds a MoneyData with only SeznamPoptVyd set, holding the one element returned by
    /// MapIssuedInquiry.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData IssuedInquiryCreateToMoneyData(IssuedInquiry issuedInquiry)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamPoptVyd = new MoneyDataSeznamPoptVyd
        {
            PoptVyd = [MapIssuedInquiry(issuedInquiry)]
        };

        return moneyData;
    }

    /// <summary>
    /// Identical to create for issued inquiries.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData IssuedInquiryUpdateToMoneyData(IssuedInquiry issuedInquiry)
        => IssuedInquiryCreateToMoneyData(issuedInquiry);

    /// <summary>
    /// Delete marker for an issued inquiry; only Id and Value are filled.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData IssuedInquiryDeleteToMoneyData(IssuedInquiry issuedInquiry)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamPoptVyd = new MoneyDataSeznamPoptVyd
        {
            PoptVyd =
            [
                new MoneyDataSeznamPoptVydPoptVyd
                {
                    DeleteImport = new ObjednavkaTypeDeleteImport
                    {
                        Id = issuedInquiry.Id?.ToString(),
                        Value = true
                    }
                }
            ]
        };

        return moneyData;
    }

    #endregion

    #region ReceivedInquiry

    /// <summary>
    /// Builds a MoneyData with only SeznamPoptPrij set, holding the one element returned by
    /// MapReceivedInquiry.
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData ReceivedInquiryCreateToMoneyData(ReceivedInquiry receivedInquiry)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamPoptPrij = new MoneyDataSeznamPoptPrij
        {
            PoptPrij = [MapReceivedInquiry(receivedInquiry)]
        };

        return moneyData;
    }

    /// <summary>
    /// Identical to create for received inquiries.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData ReceivedInquiryUpdateToMoneyData(ReceivedInquiry receivedInquiry)
        => ReceivedInquiryCreateToMoneyData(receivedInquiry);

    /// <summary>
    /// Delete marker for a received inquiry; only Id and Value are filled.
    /// </summary>
    [ImportMapperDeleteMethod]
    public MoneyData ReceivedInquiryDeleteToMoneyData(ReceivedInquiry receivedInquiry)
    {
        var moneyData = new MoneyData();

        moneyData.SeznamPoptPrij = new MoneyDataSeznamPoptPrij
        {
            PoptPrij =
            [
                new MoneyDataSeznamPoptPrijPoptPrij
                {
                    DeleteImport = new ObjednavkaTypeDeleteImport
                    {
                        Id = receivedInquiry.Id?.ToString(),
                        Value = true
                    }
                }
            ]
        };

        return moneyData;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// MapDocumentOrder returns false only when an argument is null, and result is freshly created
    /// here, so null comes back only for a null issuedOrder.
    /// </summary>
    private MoneyDataSeznamObjVydObjVyd? MapIssuedOrder(IssuedOrder issuedOrder)
    {
        var result = new MoneyDataSeznamObjVydObjVyd();

        if (MapDocumentOrder(issuedOrder, result))
        {
            return result;
        }

        return null;
    }

    /// <summary>
    /// Received orders carry the most extra fields: the OSS country, e-shop data, insurance,
    /// carrier details and command flags. These are written only after the shared mapping succeeds.
    /// </summary>
    private MoneyDataSeznamObjPrijObjPrij? MapReceivedOrder(ReceivedOrder receivedOrder)
    {
        var result = new MoneyDataSeznamObjPrijObjPrij();

        if (MapDocumentOrder(receivedOrder, result))
        {
            // A null OssCountry leaves StatMoss null.
            result.StatMoss = receivedOrder.OssCountry?.Code;
            result.Eshop = MapEshop(receivedOrder.Eshop);
            // A missing Insured value is written as zero but marked unspecified, so the element
            // is left out rather than sent as an explicit zero.
            result.Pojisteno = receivedOrder.Insured ?? default;
            result.PojistenoSpecified = receivedOrder.Insured.HasValue;
            // The carrier and its payroll, cash-on-delivery payment and class values are each
            // converted through their own helper; the null handling of those helpers is defined in
            // BaseMapper.
            result.Prepravce = MapShipping(receivedOrder.Shipping);
            result.TypZasilky = MapShippingType(receivedOrder.ShippingType);
            result.PreprVyplatne = MapShippingAdd(receivedOrder.ShippingPayroll);
            result.PreprUhradaDobirky = MapShippingAdd(receivedOrder.ShippingPayment);
            result.PreprTrida = MapShippingAdd(receivedOrder.ShippingClass);
            // A null ShippingListServices leaves PreprSeznamSluzeb null; otherwise each entry is
            // mapped in order through MapShippingAdd.
            result.PreprSeznamSluzeb = receivedOrder.ShippingListServices?.Select(MapShippingAdd).ToArray();
            // Command and UpdateHd are set unconditionally, with their Specified flags true, so
            // every received-order payload, created or updated, carries them.
            result.Command = ObjednavkaTypeCommand.@default;
            result.CommandSpecified = true;
            result.UpdateHd = true;
            result.UpdateHdSpecified = true;

            return result;
        }

        return null;
    }

    /// <summary>
    /// Issued offers add only StatMoss, taken from OssCountry.Code, to the shared fields.
    /// </summary>
    private MoneyDataSeznamNabVydNabVyd? MapIssuedOffer(IssuedOffer issuedOffer)
    {
        var result = new MoneyDataSeznamNabVydNabVyd();

        if (MapDocumentOrder(issuedOffer, result))
        {
            result.StatMoss = issuedOffer.OssCountry?.Code;
            return result;
        }

        return null;
    }

    /// <summary>
    /// Received offers add nothing beyond the shared fields.
    /// </summary>
    private MoneyDataSeznamNabPrijNabPrij? MapReceivedOffer(ReceivedOffer receivedOffer)
    {
        var result = new MoneyDataSeznamNabPrijNabPrij();

        if (MapDocumentOrder(receivedOffer, result))
        {
            return result;
        }

        return null;
    }

    /// <summary>
    /// Issued inquiries add nothing beyond the shared fields.
    /// </summary>
    private MoneyDataSeznamPoptVydPoptVyd? MapIssuedInquiry(IssuedInquiry issuedInquiry)
    {
        var result = new MoneyDataSeznamPoptVydPoptVyd();

        if (MapDocumentOrder(issuedInquiry, result))
        {
            return result;
        }

        return null;
    }

    /// <summary>
    /// Received inquiries, like issued offers, add only StatMoss.
    /// </summary>
    private MoneyDataSeznamPoptPrijPoptPrij? MapReceivedInquiry(ReceivedInquiry receivedInquiry)
    {
        var result = new MoneyDataSeznamPoptPrijPoptPrij();

        if (MapDocumentOrder(receivedInquiry, result))
        {
            result.StatMoss = receivedInquiry.OssCountry?.Code;

            return result;
        }

        return null;
    }

    /// <summary>
    /// Fills every field common to all six document kinds into the shared ObjednavkaType base. It
    /// returns false only when either argument is null, and true once all fields are written.
    /// </summary>
    private bool MapDocumentOrder(OrderDocument orderDocument, ObjednavkaType result)
    {
        if (orderDocument is null || result is null)
        {
            return false;
        }

        // All four dates are converted first through MapNullableDateTime. Each nullable result
        // then feeds both a value and its Specified flag below.
        var vystaveno = MapNullableDateTime(orderDocument.DateOfIssue);
        var vyridit = MapNullableDateTime(orderDocument.DateOfSettleBy);
        var vyrizeno = MapNullableDateTime(orderDocument.DateOfSettled);

        var vyriditNej = MapNullableDateTime(orderDocument.DateOfSettleFirst);

        // The null-forgiving operator only silences the compiler; a null DocumentNumber or
        // Description is still stored as null.
        result.Doklad = orderDocument.DocumentNumber!;
        result.Popis = orderDocument.Description!;
        result.Poznamka = orderDocument.Note;
        result.TextPredPo = orderDocument.TextBeforePrices;
        result.TextZaPol = orderDocument.TextBehindPrices;

        // For example, a null DateOfIssue gives Vystaveno as the type's default with
        // VystavenoSpecified false, while a set date gives that date with the flag true.
        result.Vystaveno = vystaveno ?? default;
        result.VystavenoSpecified = vystaveno.HasValue;

        result.VyriditDo = vyridit ?? default;
        result.VyriditDoSpecified = vyridit.HasValue;

        result.Vyrizeno = vyrizeno ?? default;
        result.VyrizenoSpecified = vyrizeno.HasValue;

        // The delivery address is read through the nested DeliveryAddress property, so a missing
        // outer object passes null to MapDocumentCompany.
        result.DodOdb = MapDocumentCompany(orderDocument.PartnerAddress, orderDocument.DeliveryAddress?.DeliveryAddress);

        result.KpFromOdb = orderDocument.IsFinalRecipient ?? false;
        result.KpFromOdbSpecified = orderDocument.IsFinalRecipient.HasValue;

        // The prefix comes from the referenced numerical series, and the sequence number is kept
        // as a separate value with its own Specified flag.
        result.DRada = orderDocument.NumericalSerie?.Prefix;
        result.DCislo = orderDocument.NumericalSerieSequence ?? default;
        result.DCisloSpecified = orderDocument.NumericalSerieSequence.HasValue;

        // Centre, job order and operation are sent by their ShortCut only; a missing reference
        // leaves the field null.
        result.Stredisko = orderDocument.Centre?.ShortCut;
        result.Zakazka = orderDocument.JobOrder?.ShortCut;
        result.Cinnost = orderDocument.Operation?.ShortCut;
        result.Vystavil = orderDocument.IssuedUser;

        result.NeRezervov = orderDocument.IsNotReserved ?? false;
        result.NeRezervovSpecified = orderDocument.IsNotReserved.HasValue;

        result.PevneCeny = orderDocument.IsFixedPrices ?? false;
        result.PevneCenySpecified = orderDocument.IsFixedPrices.HasValue;

        result.PlatPodm = orderDocument.PaymentMethod;
        result.Doprava = orderDocument.ShippingMethod;
        result.Nadpis = orderDocument.DocumentTitle;

        result.VyriditNej = vyriditNej ?? default;
        result.VyriditNejSpecified = vyriditNej.HasValue;

        result.ZkratkaTyp = orderDocument.DocumentType;
        result.PrimDoklad = orderDocument.ReceivedDocumentNumber;
        result.VarSymbol = orderDocument.VariableSymbol;

        // A null VatRoundingSystem is replaced by the enum default before
        // MapDocumentRoundingSystem runs, so a value is always computed and cast to short. Only
        // SizDecDphSpecified false records that none was given.
        result.SizDecDph = (short)(orderDocument.VatRoundingSystem ?? default).MapDocumentRoundingSystem();
        result.SizDecDphSpecified = orderDocument.VatRoundingSystem.HasValue;

        // Same pattern as the VAT rounding above, applied to the total rounding.
        result.SizDecCelk = (short)(orderDocument.TotalRoundingSystem ?? default).MapDocumentRoundingSystem();
        result.SizDecCelkSpecified = orderDocument.TotalRoundingSystem.HasValue;

        result.ZobrPoznVy = orderDocument.IsNoteDisplayed ?? false;
        result.ZobrPoznVySpecified = orderDocument.IsNoteDisplayed.HasValue;

        result.TypTransakce = orderDocument.TransactionType;
        result.DodaciPodm = orderDocument.DeliveryTerm;
        result.DruhDopravy = orderDocument.TypeOfTransport;
        result.StOdeslUrc = orderDocument.DestinationDispatchCountry?.Code;

        // Unlike the neighbouring flags, IstatKodOd has no Specified companion. A null input is
        // therefore always written as an explicit zero.
        result.IstatKodOd = orderDocument.WithoutVatIdentificationNumber ?? default;
        result.IstatDic = orderDocument.DifferentVatIdentificationNumber;
        // The currency goes into Valuty through MapVatRates; a null currency leaves Valuty null.
        result.Valuty = MapVatRates(orderDocument.Currency);

        // Both VAT rates and the document discount use the value-plus-Specified pattern.
        result.SazbaDph1 = orderDocument.VatRate1 ?? default;
        result.SazbaDph1Specified = orderDocument.VatRate1.HasValue;

        result.SazbaDph2 = orderDocument.VatRate2 ?? default;
        result.SazbaDph2Specified = orderDocument.VatRate2.HasValue;

        result.Sleva = orderDocument.Discount ?? default;
        result.SlevaSpecified = orderDocument.Discount.HasValue;

        // A null Items list leaves Polozka null. A null entry inside the list becomes a null array
        // element, because MapDocumentOrderItem returns null for it.
        result.Polozka = orderDocument.Items?.Select(MapDocumentOrderItem).ToArray();
        // Attached documents follow the same rule: a null list stays null, and null entries stay
        // null.
        result.Dokumenty = orderDocument.AttachedDocuments?.Select(MapAttachedDocument).ToArray();
        result.UzivatelskaPole = MapUserFields(orderDocument.UserFields);

        return true;
    }

    /// <summary>
    /// Only the attachment's Name is copied, into Value; a null attachment gives a null array
    /// element.
    /// </summary>
    private ObjednavkaTypeDokumentyDokument? MapAttachedDocument(AttachedDocument attachedDocument)
        => attachedDocument is null
            ? null
            : new ObjednavkaTypeDokumentyDokument
            {
                Value = attachedDocument.Name,
            };

    /// <summary>
    /// Maps one line item. A null item returns null, and the caller keeps that null in the item
    /// array.
    /// </summary>
    private PolObjednType? MapDocumentOrderItem(OrderDocumentItem orderDocumentItem)
    {
        if (orderDocumentItem is null)
        {
            return null;
        }

        // Both item dates are converted before the initializer, so each can fill a value and its
        // Specified flag.
        var vyriditNej = MapNullableDateTime(orderDocumentItem.DateOfSettleFirst);
        var vyriditDo = MapNullableDateTime(orderDocumentItem.DateOfSettleBy);

        // Enum-backed fields such as PriceType, VatSpecialRegime and EetRegime fall back to the
        // enum default when absent, go through their extension mapper and are cast to the XML
        // type, with Specified marking a real value. Weight is converted to float. KmKarta is
        // always mapped from Article, while NesklPolozka is filled only when Article is null. For
        // example, an item with an article gets a null NesklPolozka.
        return new PolObjednType
        {
            Popis = orderDocumentItem.Description!,
            Poznamka = orderDocumentItem.Note,

            PocetMj = orderDocumentItem.Amount ?? default,
            PocetMjSpecified = orderDocumentItem.Amount.HasValue,

            ZbyvaMj = orderDocumentItem.RemainAmount ?? default,
            ZbyvaMjSpecified = orderDocumentItem.RemainAmount.HasValue,

            Cena = orderDocumentItem.UnitPriceHc ?? default,
            CenaSpecified = orderDocumentItem.UnitPriceHc.HasValue,

            SouhrnDph = MapItemVatRateSummary(orderDocumentItem.VatRateSummary)!,

            SazbaDph = orderDocumentItem.VatRate ?? default,
            SazbaDphSpecified = orderDocumentItem.VatRate.HasValue,

            TypCeny = (short)(orderDocumentItem.PriceType ?? default).MapPriceType(),
            TypCenySpecified = orderDocumentItem.PriceType.HasValue,

            Sleva = orderDocumentItem.DiscountPercentage ?? default,
            SlevaSpecified = orderDocumentItem.DiscountPercentage.HasValue,

            VyriditNej = vyriditNej ?? default,
            VyriditNejSpecified = vyriditNej.HasValue,

            VyriditDo = vyriditDo ?? default,
            VyriditDoSpecified = vyriditDo.HasValue,

            Poradi = orderDocumentItem.Sequence ?? default,
            PoradiSpecified = orderDocumentItem.Sequence.HasValue,

            Stredisko = orderDocumentItem.Centre?.ShortCut,
            Zakazka = orderDocumentItem.JobOrder?.ShortCut,
            Cinnost = orderDocumentItem.Operation?.ShortCut,
            CenovaHlad = orderDocumentItem.PriceLevel?.ShortCut,

            Valuty = orderDocumentItem.UnitPrice ?? default,
            ValutySpecified = orderDocumentItem.UnitPrice.HasValue,

            KodStatuPuv = orderDocumentItem.CountryOfOrigin?.Code,
            TypTransakce = orderDocumentItem.TransactionType,

            Hmotnost = (float)(orderDocumentItem.Weight ?? default),
            HmotnostSpecified = orderDocumentItem.Weight.HasValue,

            ZvlRezim = (sbyte)(orderDocumentItem.VatSpecialRegime ?? default).MapVatSpecialRegime(),
            ZvlRezimSpecified = orderDocumentItem.VatSpecialRegime.HasValue,

            ZvlDph = orderDocumentItem.VatRateSpecialRegime ?? default,
            ZvlDphSpecified = orderDocumentItem.VatRateSpecialRegime.HasValue,

            RezimEet = (sbyte)(orderDocumentItem.EetRegime ?? default).MapEetRegime(),
            RezimEetSpecified = orderDocumentItem.EetRegime.HasValue,

            PredPc = orderDocumentItem.EstimatedPurchasePrice ?? default,
            PredPcSpecified = orderDocumentItem.EstimatedPurchasePrice.HasValue,

            Sklad = MapWarehouseRef(orderDocumentItem.Warehouse),
            KmKarta = MapArticle(orderDocumentItem.Article),
            NesklPolozka = orderDocumentItem.Article is null
                ? MapNonStockItem(orderDocumentItem)
                : null,
        };
    }

    /// <summary>
    /// Wraps the currency reference in a Valuty object whose only field, Mena, comes from
    /// MapCurrencyRef; a null currency gives null.
    /// </summary>
    private ObjednavkaTypeValuty? MapVatRates(CurrencyRef currency)
        => currency is null
            ? null
            : new ObjednavkaTypeValuty
            {
                Mena = MapCurrencyRef(currency),
            };

    /// <summary>
    /// ShopType is mapped without a null fallback. DocumentId, State and IsRequestCancel use the
    /// value-plus-Specified pattern, with State passing through MapEshopState after its default
    /// fallback.
    /// </summary>
    private ObjednavkaTypeEshop? MapEshop(OrderDocumentEshop eshop)
        => eshop is null
            ? null
            : new ObjednavkaTypeEshop
            {
                InExport = (byte)eshop.ShopType.MapEshopShopType(),
                InShopId = eshop.ShopId,
                InObjCis = eshop.DocumentId ?? default,
                InObjCisSpecified = eshop.DocumentId.HasValue,
                InStav = (byte)(eshop.State ?? default).MapEshopState(),
                InStavSpecified = eshop.State.HasValue,
                InReqStor = eshop.IsRequestCancel ?? false,
                InReqStorSpecified = eshop.IsRequestCancel.HasValue,
                InPoznamk = eshop.Note,
            };

    /// <summary>
    /// Used only for items without an Article; it describes the goods inline, taking their
    /// shortcut, unit, warranty, codes and supplier from the item itself.
    /// </summary>
    private PolObjednTypeNesklPolozka? MapNonStockItem(OrderDocumentItem orderDocumentItem)
    {
        // Both dates are converted up front for the DatExp and DatNakupu value-plus-Specified
        // pairs.
        var platnostDo = MapNullableDateTime(orderDocumentItem.DateOfExpiration);
        var nakup = MapNullableDateTime(orderDocumentItem.DateOfPurchase);

        // TypZarDoby has no Specified companion, so a missing WarrantyType is written as the
        // default value. Zkrat and Mj use the null-forgiving operator, which does not stop a null
        // from being stored.
        return new PolObjednTypeNesklPolozka
        {
            Zkrat = orderDocumentItem.ShortCut!,
            Mj = orderDocumentItem.AmountUnit!,
            TypZarDoby = orderDocumentItem.WarrantyType.HasValue ? orderDocumentItem.WarrantyType.Value.MapWarrantyType() : default,
            ZarDoba = orderDocumentItem.Warranty ?? default,
            ZarDobaSpecified = orderDocumentItem.Warranty.HasValue,
            PredPc = orderDocumentItem.EstimatedPurchasePrice ?? default,
            PredPcSpecified = orderDocumentItem.EstimatedPurchasePrice.HasValue,
            UzivCode = orderDocumentItem.Plu,
            Katalog = orderDocumentItem.Catalogue,
            VyrobniCis = orderDocumentItem.SerialNumber,
            BarCode = orderDocumentItem.BarCode,
            DatExp = platnostDo ?? default,
            DatExpSpecified = platnostDo.HasValue,
            DatNakupu = nakup ?? default,
            DatNakupuSpecified = nakup.HasValue,
            Dodavatel = MapCompany(orderDocumentItem.Supplier),
        };
    }

    /// <summary>
    /// Builds the ISDOC block of a company from a DocumentCompanyIsdoc; a null input gives null.
    /// The product identifier, catalogue and PLU values pass through their extension mappers and
    /// then ?.ToString(), so a null mapped result becomes a null string. The three IdZboziProdejce
    /// values are copied directly.
    /// </summary>
    private KonecPrijFirmaTypeIsdoc? MapDocumentTargetCompanyIsdoc(DocumentCompanyIsdoc isdoc)
    {
        if (isdoc is null)
        {
            return null;
        }

        return new KonecPrijFirmaTypeIsdoc
        {
            OznacDok = isdoc.DocumentDesignation,
            IdZboziKupujici = isdoc.ProductIdentifier.MapCompanyIsdocProductIdentifier()
                ?.ToString(),

            IdZboziProdejce1 = isdoc.IdZboziProdejce1,
            IdZboziProdejce2 = isdoc.IdZboziProdejce2,
            IdZboziProdejce3 = isdoc.IdZboziProdejce3,

            Katalog = isdoc.Catalogue.MapCompanyIsdocCatalogue()
                ?.ToString(),

            UzivCode = isdoc.Plu.MapCompanyIsdocPlu()
                ?.ToString()
        };
    }

    /// <summary>
    /// Builds the e-shop block of a company; a null input gives null. InIdSpecified is always true
    /// whatever Id holds, while InExport falls back to the default, with no Specified flag, when
    /// Export is absent. Login and password are copied as they are.
    /// </summary>
    private KonecPrijFirmaTypeEshop? MapDocumentTargetCompanyEshop(CompanyEshop eshop)
    {
        if (eshop is null)
        {
            return null;
        }

        return new KonecPrijFirmaTypeEshop
        {
            InExport = eshop.Export.HasValue ? (byte)eshop.Export.Value.MapCompanyExport() : default,
            InId = eshop.Id,
            InIdSpecified = true,

            InJmeno = eshop.Login,
            InHeslo = eshop.Password
        };
    }

    #endregion
}
