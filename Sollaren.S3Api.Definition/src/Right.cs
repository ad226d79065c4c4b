/*
 * Fixed set of three named rights; the private constructor prevents other instances, so
 * comparisons can rely on reference identity.
 */
namespace Sollaren.S3Api.Definition
{
    public class Right
    {
        public static readonly Right None = new Right(Constants.RightNone);
        public static readonly Right Read = new Right(Constants.RightRead);
        public static readonly Right CreateUpdate = new Right(Constants.RightCreateUpdate);

        public string Name { get; }

        private Right(string name)
        {
            Name = name;
        }
    }
}
