/*
 * Base for predictions that point at one field through an IFieldPath.
 */
namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    public interface IFieldReferencePrediction
    {
        public IFieldPath Field { get; }
    }
}
