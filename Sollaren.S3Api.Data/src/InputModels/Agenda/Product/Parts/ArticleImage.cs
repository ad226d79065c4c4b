/*
 * Describes an article picture by Path, which may be null. SaveImageInStorage is a plain bool, so
 * it is false unless set.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Product.Parts;

public class ArticleImage
{
    public bool SaveImageInStorage { get; set; }
    public string? Path { get; set; }
}
