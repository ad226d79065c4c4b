/*
 * Builds MoneyData import documents from an Article, each holding one card in SeznamKmKarta.
 * Create and update both send the full card filled by MapArticle. Delete sends a card that carries
 * only a delete marker.
 */
using XmlImportResolverSourceGenerator.Attributes;
using Sollaren.S3Api.Data.ImportModels.Models;
using Sollaren.S3Api.Data.InputModels.Agenda.Product;

namespace Sollaren.S3Api.Data.Import.Mappers;

[ImportMapper]
// ReSharper disable once UnusedType.Global
public class ProductMapper : BaseMapper
{
    /// <summary>
    /// pro importy produktu
    /// </summary>
    [ImportMapperCreateMethod]
    public MoneyData ArticleCreateToMoneyData(Article article) => new()
    {
        SeznamKmKarta = new MoneyDataSeznamKmKarta
        {
            KmKarta = new []
            {
                MapArticle(article)!
            }
        }
    };

    /// <summary>
    /// Update reuses the create mapping, so it sends the same full card.
    /// </summary>
    [ImportMapperUpdateMethod]
    public MoneyData ArticleUpdateToMoneyData(
        Article article) => ArticleCreateToMoneyData(article);

    [ImportMapperDeleteMethod]
    public MoneyData ArticleDeleteToMoneyData(
        Article article) => new()
    {
        SeznamKmKarta = new MoneyDataSeznamKmKarta
        {
            KmKarta = new MoneyDataSeznamKmKartaKmKarta[]
            {
                new()
                {
                    // Only the article id and a true flag are set here; a null article Id leaves
                    // Id null.
                    DeleteImport = new KmKartaTypeDeleteImport
                    {
                        Id = article.Id?.ToString(),
                        Value = true
                    }
                }
            }
        }
    };
    private MoneyDataSeznamKmKartaKmKarta? MapArticle(Article article)
    {
        MoneyDataSeznamKmKartaKmKarta? moneyDataSeznamKmKartaKmKarta= new();
        // MapArticleBase fills the new card, and its bool result chooses between returning that
        // card and null.
        return MapArticleBase(article, moneyDataSeznamKmKartaKmKarta) ? moneyDataSeznamKmKartaKmKarta : null;
    }
}
