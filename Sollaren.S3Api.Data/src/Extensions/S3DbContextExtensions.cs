/*
 * Query helpers over IDbSet collections. Each one filters a set with a predicate on wrapper
 * properties: warehouse id, shipping shortcut, shipping id with add type, or entity key with
 * entity type and an optional year.
 */
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Inventory;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;
using Sollaren.S3Api.Data.Queryable.Interfaces;

namespace Sollaren.S3Api.Data.Extensions;

public static class S3DbContextExtensions
{
    public static IWarehouse? GetWarehouse(this IDbSet<IWarehouse> self, int warehouseId)
    {
        // Returns null when no warehouse has this id.
        return self.FirstOrDefault(_ => _.Id == warehouseId);
    }
    
    public static IShipping? GetShipping(this IDbSet<IShipping> self, string shippingShortcut)
    {
        return self.FirstOrDefault(_ => _.ShortCut == shippingShortcut);
    }
    
    public static IShippingAdd? GetShippingAdd(this IDbSet<IShippingAdd> self, int shippingId, ShippingAddType shippingAddType)
    {
        // Takes the first match from GetShippingAdds, so when several adds share the id and type,
        // the one returned depends on the set's order. Returns null when there is none.
        return self.GetShippingAdds(shippingId, shippingAddType).FirstOrDefault();
    }

    public static IEnumerable<IShippingAdd> GetShippingAdds(this IDbSet<IShippingAdd> self, int shippingId, ShippingAddType shippingAddType)
    {
        return self.Where(_ => _.ShippingId == shippingId && _.Type == shippingAddType);
    }
    
    public static IEnumerable<IAttachedDocument> GetEntityAttachedDocuments(this IDbSet<IAttachedDocument> self, int entityId, AttachedDocumentEntityType attachedDocumentEntityType, int? year = null)
    {
        // With no year, documents of every year for the entity are returned. With a year, only
        // documents whose Year equals it are returned.
        if (year != null)
            return self.Where(ad => ad.Entity_FK == entityId && ad.EntityType == attachedDocumentEntityType && ad.Year == year.Value);

        return self.Where(ad => ad.Entity_FK == entityId && ad.EntityType == attachedDocumentEntityType);
    }
}
