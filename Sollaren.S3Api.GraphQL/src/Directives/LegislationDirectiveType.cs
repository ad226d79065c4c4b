/*
 * Registers a GraphQL directive that limits a field or input field to one legislation. At resolve
 * time its middleware asks the injected provider for the current legislation and compares it with
 * the directive's argument. On a match it runs the rest of the pipeline. Otherwise it reports a
 * LEGISLATION_RESTRICTED_ACCESS error and stops. The directive and argument names come from the C#
 * names with the first letter lowercased.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using Sollaren.S3Api.Abstraction;

namespace Sollaren.S3Api.GraphQL.Directives
{
    public class LegislationDirectiveType : DirectiveType<LegislationDirective>
    {
        private readonly ILegislationProvider _legislationProvider;
        public LegislationDirectiveType(ILegislationProvider legislationProvider)
        {
            // A null provider fails here at construction, so the middleware below can use the
            // field without checking it.
            _legislationProvider = legislationProvider ?? throw new ArgumentNullException(nameof(legislationProvider));
        }

        protected override void Configure(IDirectiveTypeDescriptor<LegislationDirective> descriptor)
        {
            // The schema name is taken from the class name ("legislationDirective"), so renaming
            // LegislationDirective renames the directive in the schema.
            descriptor.Name(FirstToLower(nameof(LegislationDirective)));
            descriptor
                .Location(
                    DirectiveLocation.FieldDefinition |
                    DirectiveLocation.InputFieldDefinition);

            descriptor
                .Use((next, directive) =>
                    context =>
                    {
                        // Any provider state that is not SK is treated as CZ.
                        var legislation = _legislationProvider.IsSkLegislation
                            ? LegislationType.Sk
                            : LegislationType.Cz;

                        // The argument name ("legislationType") is built the same way as the one
                        // declared at the end of Configure, so the two names stay in step.
                        var directiveLegislationType = directive.GetArgumentValue<LegislationType>(FirstToLower(nameof(LegislationDirective.LegislationType)));

                        if (directiveLegislationType != legislation)
                        {
                            context.ReportError(new Error(
                                $"Cannot access member '{context.ResponseName}' on path '{context.Path.Parent}'. " +
                                $"Member is available only for '{directiveLegislationType}' legislation",
                                "LEGISLATION_RESTRICTED_ACCESS"));

                            // next is not called, so the field's own resolver never runs, and the
                            // caller sees only the reported error for this member.
                            return ValueTask.CompletedTask;
                        }
                        else
                            return next(context);
                    });

            descriptor
                .Argument(x => x.LegislationType)
                    .Type<EnumType<LegislationType>>();
        }

        /// <summary>
        /// Null or empty input is returned unchanged; for example "LegislationType" becomes
        /// "legislationType".
        /// </summary>
        private static string FirstToLower(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;

            return char.ToLowerInvariant(name[0]) + name.Substring(1);
        }
    }
}
