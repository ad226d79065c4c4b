/*
 * Maps IInStoreDocument paths to field names. Type can only be filtered, and each value is
 * converted by MapInStoreDocumentType. The foreign-key paths and the nested partner and delivery
 * address paths can be both filtered and sorted under their given names.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Stock.Document;
using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Document;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Agenda.Stock.Document;

public class InStoreDocumentQueryMapper : QueryMapper<IInStoreDocument>
{
    public InStoreDocumentQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereEnum(e => e.Type, "Type", e => e.MapInStoreDocumentType());
        MapWhereAndSort(e => e.CashVoucherId, "CashVoucherId_FK");
        MapWhereAndSort(e => e.JobOrder.ShortCut, "JobOrder_FK");
        
        // A nested path is registered by its whole member chain, so
        // PartnerAddress.IdentificationNumber and PartnerAddress.Company.Id are separate keys.
        MapWhereAndSort(e => e.PartnerAddress.IdentificationNumber, "A_IdentificationNumber");
        MapWhereAndSort(e => e.PartnerAddress.Company.Id, "PartnerCompany_FK");
        MapWhereAndSort(e => e.PartnerAddress.BusinessAddress.Name, "O_Name");
        MapWhereAndSort(e => e.DeliveryAddress.Address.Name, "K_Name");
    }
}
