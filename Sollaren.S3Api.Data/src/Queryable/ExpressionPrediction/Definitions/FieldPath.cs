/*
 * Dotted field path value whose equality and hash depend only on the joined Path string, so equal
 * paths act as the same key in a dictionary or set.
 */
using Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Interfaces;
using System.Collections.Generic;

namespace Sollaren.S3Api.Data.Queryable.ExpressionPrediction.Definitions
{
    public class FieldPath : IFieldPath
    {
        public string Path { get; }

        private FieldPath(IReadOnlyList<string> parts)
        {
            // Example: the parts Address and City give the Path "Address.City".
            Path = string.Join('.', parts);
        }

        public static IFieldPath Create(string part, bool split = false)
        {
            return Create(split
                ? part.Split('.')
                : new[] { part }
            );
        }
        public static IFieldPath Create(IReadOnlyList<string> parts) => new FieldPath(parts);

        public override int GetHashCode()
        {
            return Path.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Compares ordinally against any IFieldPath; other objects fall back to reference
            // equality.
            return obj is IFieldPath p ? p.Path.Equals(Path) : base.Equals(obj);
        }
    }
}
