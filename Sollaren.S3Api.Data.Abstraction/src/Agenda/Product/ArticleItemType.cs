namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Product
{
    /// <summary>
    /// Kind of article card: simple card, service, set, complete or product, numbered 0 to 4;
    /// StockItemType numbers Set and Complete differently.
    /// </summary>
    public enum ArticleItemType
    {
        SimpleCard = 0,             // itSimpleCard  
        Service = 1,                // itService             
        Set = 2,                    // itSet                 
        Complete = 3,               // itComplete            
        Product = 4                 // itProduct             
    }
}
