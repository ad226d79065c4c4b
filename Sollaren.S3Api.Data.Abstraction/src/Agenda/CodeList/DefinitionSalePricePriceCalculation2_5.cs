/*
 * Same price bases as DefinitionSalePricePriceCalculation plus FirstSellingPrice at 1, so
 * PurchasePrice is 2 here and 1 there.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    public enum DefinitionSalePricePriceCalculation2_5
    {
        BasicSellingPrice = 0,          //dspcBasicSellingPrice
        FirstSellingPrice = 1,          //dspcFirstSellingPrice
        PurchasePrice = 2,              //dspcPurchasePrice
        AvarageStockPrice = 3           //dspcAvarageStockPrice
    }
}
