/*
 * Sends filters and sorts on the ShortCut of the related Bank of IExchangeList under the field
 * name "Bank_FK".
 */
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Main.CodeList;

namespace Sollaren.S3Api.Data.Queryable.Mappers.Main.CodeList;

public class ExchangeListQueryMapper : QueryMapper<IExchangeList>
{
    public ExchangeListQueryMapper(Type entityType) : base(entityType)
    {
        MapWhereAndSort(e => e.Bank.ShortCut, "Bank_FK");
    }
}
