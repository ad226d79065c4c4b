/*
 * Names one selected field and adds nothing to the base. Construction goes through Create and
 * inherits the null-field check.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public class WhatPrediction : FieldReferencePrediction, IWhatPrediction
    {
        private WhatPrediction(IFieldPath field) : base(field) { }

        public static IWhatPrediction Create(IFieldPath field)
        {
            return new WhatPrediction(field);
        }
    }
}
