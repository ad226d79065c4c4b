/*
 * An interface that only inherits IFieldReferencePrediction and adds no members.
 */
namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces
{
    public interface IWhatPrediction : IFieldReferencePrediction
    {
    }
}
