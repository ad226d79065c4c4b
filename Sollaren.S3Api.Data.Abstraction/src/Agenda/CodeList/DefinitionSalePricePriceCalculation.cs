/*
 * Base price a sale-price definition is calculated from, numbered 0 to 2; the 2_5 variant inserts
 * FirstSellingPrice at 1, shifting later values.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum DefinitionSalePricePriceCalculation
    {
        BasicSellingPrice = 0,              //dspcBasicSellingPrice
        PurchasePrice = 1,                  //dspcPurchasePrice
        AvarageStockPrice = 2               //dspcAvarageStockPrice
    }
}
