/*
 * Base for predictions tied to one field. The constructor rejects a null field, so every derived
 * prediction carries a path.
 */
using System;
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public abstract class FieldReferencePrediction : IFieldReferencePrediction
    {
        public IFieldPath Field {get;}

        protected FieldReferencePrediction(IFieldPath field)
        {
            Field = field ?? throw new ArgumentNullException(nameof(field));
        }
    }
}
