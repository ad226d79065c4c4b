/*
 * Defines the two legislation values and the directive object that carries one of them for a
 * schema member.
 */
namespace Sollaren.S3Api.GraphQL.Directives
{
    public enum LegislationType
    {
        Cz,
        Sk
    }

    public class LegislationDirective
    {
        public LegislationType LegislationType { get; }

        public LegislationDirective(LegislationType legislationType)
        {
            LegislationType = legislationType;
        }
    }
}
