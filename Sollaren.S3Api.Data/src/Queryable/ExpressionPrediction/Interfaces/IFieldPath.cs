/*
 * Exposes the string path that identifies the field a prediction refers to.
 */
namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    public interface IFieldPath
    {
        public string Path { get; }
    }
}
