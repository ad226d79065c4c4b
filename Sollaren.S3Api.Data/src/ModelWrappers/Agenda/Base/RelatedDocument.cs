/*
 * Turns a stored link between two documents into IRelatedDocument, translating the record's short
 * text codes into enums. Plain fields such as years, ids, item types and RelAmount are read
 * straight from the wrapped entity, while RelType and SubRelType are recomputed by the private
 * parse methods on every read, and the source and destination types go through an extension
 * method. SubRelType depends on RelType: it parses the relation type first and then picks the
 * sub-code table that belongs to it. A code outside the tables raises MapEnumValueException when
 * the property is read, not when Create runs.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Base;
using Sollaren.S3Api.Data.ModelWrappers.Bases;
using Sollaren.S3Api.Data.ModelWrappers.Bases.Exceptions;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Base;

public class RelatedDocument : IdentityWrapper<Models.Agenda.Base.RelatedDocument>, IRelatedDocument
{
    public override int Id => OriginalEntity.Id;
    /// <summary>
    /// Not cached: each read runs ParseRelType again, and reading SubRelType parses the relation
    /// type a second time.
    /// </summary>
    public RelatedDocumentRelType RelType => ParseRelType();
    public RelatedDocumentSubRelType SubRelType => ParseSubRelType();
    public string SrcDocumentYear => OriginalEntity.SrcDocumentYear;
    public RelatedDocumentDocumentType SrcDocumentType => OriginalEntity.SrcDocumentType.ParseRelatedDocumentDocumentType();
    public int SrcDocumentId => OriginalEntity.SrcDocumentId;
    public string SrcDocumentItemType => OriginalEntity.SrcDocumentItemType;
    public int SrcDocumentItemId => OriginalEntity.SrcDocumentItemId;
    public string DstDocumentYear => OriginalEntity.DstDocumentYear;
    public RelatedDocumentDocumentType DstDocumentType => OriginalEntity.DstDocumentType.ParseRelatedDocumentDocumentType();
    public int DstDocumentId => OriginalEntity.DstDocumentId;
    public string DstDocumentItemType => OriginalEntity.DstDocumentItemType;
    public int DstDocumentItemId => OriginalEntity.DstDocumentItemId;
    public decimal RelAmount => OriginalEntity.RelAmount;
    
    private RelatedDocument(Models.Agenda.Base.RelatedDocument relatedDocument) : base(relatedDocument)
    {
    }
    
    /// <summary>
    /// Only stores the model; no code is checked here, so a record with an unknown RelType can be
    /// wrapped and fails only when RelType or SubRelType is read.
    /// </summary>
    public static IRelatedDocument Create(Models.Agenda.Base.RelatedDocument relatedDocument)
    {
        return new RelatedDocument(relatedDocument);
    }

    /// <summary>
    /// Matches the two-letter relation code with exact, case-sensitive string comparison, so "DO"
    /// gives ReceivingDocument while "do" or any unlisted code falls to the last arm and throws
    /// MapEnumValueException carrying the raw code.
    /// </summary>
    private RelatedDocumentRelType ParseRelType()
    {
        return OriginalEntity.RelType switch
        {
            "CP" => RelatedDocumentRelType.TravelOrder,
            "DB" => RelatedDocumentRelType.CreditNote,
            "DD" => RelatedDocumentRelType.TaxDocument,
            "DO" => RelatedDocumentRelType.ReceivingDocument,
            "IB" => RelatedDocumentRelType.InBox,
            "KJ" => RelatedDocumentRelType.LogBook,
            "PZ" => RelatedDocumentRelType.EmailPostClient,
            "RC" => RelatedDocumentRelType.ReverseChange,
            "SR" => RelatedDocumentRelType.Service,
            "UD" => RelatedDocumentRelType.VatInvoice,
            "UZ" => RelatedDocumentRelType.StockClose,
            "ZA" => RelatedDocumentRelType.Restraining,
            "ZP" => RelatedDocumentRelType.SaleSlip,
            _ => throw new MapEnumValueException<RelatedDocumentRelType>(OriginalEntity.RelType)
        };
    }
    
    /// <summary>
    /// Chooses a sub-code table by the parsed relation type because the same sub-code means
    /// different things under different relations: "VP" is ReceivingDocPassiveLink for RelType "DO"
    /// but StockCloseReceivedIssuedSlip for "UZ". Relation types with no table here, such as
    /// CreditNote or VatInvoice, reach the outer default arm and throw with the relation code
    /// alone; an unknown sub-code inside a table throws with both codes joined by an underscore,
    /// for example "CP_XX".
    /// </summary>
    private RelatedDocumentSubRelType ParseSubRelType()
    {
        return RelType switch
        {
            RelatedDocumentRelType.TravelOrder => OriginalEntity.SubRelType switch
            {
                "PK" => RelatedDocumentSubRelType.TravelCashVoucherIssued,
                "BK" => RelatedDocumentSubRelType.TravelPaymentOrder,
                "ZV" => RelatedDocumentSubRelType.TravelLiability,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.ReceivingDocument => OriginalEntity.SubRelType switch
            {
                "VA" => RelatedDocumentSubRelType.ReceivingDocActiveLink,
                "VP" => RelatedDocumentSubRelType.ReceivingDocPassiveLink,
                "N"  => RelatedDocumentSubRelType.ReceivingDocOutstanding,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.LogBook => OriginalEntity.SubRelType switch
            {
                "FV" => RelatedDocumentSubRelType.LogBookIssuedInvoice,
                "FP" => RelatedDocumentSubRelType.LogBookReceivedInvoice,
                "DV" => RelatedDocumentSubRelType.LogBookIssuedDeliveryNote,
                "DP" => RelatedDocumentSubRelType.LogBookReceivedDeliveryNote,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.ReverseChange => OriginalEntity.SubRelType switch
            {
                "0" => RelatedDocumentSubRelType.RCWithoutTaxDeduction,
                "1" => RelatedDocumentSubRelType.RCWithTaxDeduction,
                "2" => RelatedDocumentSubRelType.RCDeclaration,
                "3" => RelatedDocumentSubRelType.RCDeduction,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.Service => OriginalEntity.SubRelType switch
            {
                "OP" => RelatedDocumentSubRelType.ServiceRepairDocument,
                "S0" => RelatedDocumentSubRelType.ServiceSalePurchase,
                "S1" => RelatedDocumentSubRelType.ServiceGoodsExchange,
                "S2" => RelatedDocumentSubRelType.ServiceIssuedMaterial,
                "U0" => RelatedDocumentSubRelType.ServiceCashDeposit,
                "U1" => RelatedDocumentSubRelType.ServiceCreditNoteIssued,
                "U2" => RelatedDocumentSubRelType.ServiceIssuedInvoice,
                "U3" => RelatedDocumentSubRelType.ServiceCashVoucher,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.StockClose => OriginalEntity.SubRelType switch
            {
                "SD" => RelatedDocumentSubRelType.StockCloseClosingDocument,
                "VP" => RelatedDocumentSubRelType.StockCloseReceivedIssuedSlip,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            RelatedDocumentRelType.SaleSlip => OriginalEntity.SubRelType switch
            {
                "PO" => RelatedDocumentSubRelType.SaleSlipPaymentDebit,
                "PC" => RelatedDocumentSubRelType.SaleSlipValue,
                "PV" => RelatedDocumentSubRelType.SaleSlipReturnValue,
                "PP" => RelatedDocumentSubRelType.SaleSlipReceivable,
                "PZ" => RelatedDocumentSubRelType.SaleSlipLiability,
                "PB" => RelatedDocumentSubRelType.SaleSlipUsedGoods,
                _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType + "_" + OriginalEntity.SubRelType)
            },
            _ => throw new MapEnumValueException<RelatedDocumentSubRelType>(OriginalEntity.RelType)
        };
    }
}
