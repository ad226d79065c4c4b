/*
 * Special VAT regime of a document: Undefined (0), or used goods, art, antiques or travel service
 * at 1 to 4.
 */
namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Base
{
    public enum VatSpecialRegime
    {
        Undefined = 0,                      //vsrNoneOfMeaning
        UsedGoods = 1,                      //vsrUsedGoods
        Art = 2,                            //vsrArt
        Antique = 3,                        //vsrAntique
        TravelService = 4                   //vsrUrgService
    }
}
