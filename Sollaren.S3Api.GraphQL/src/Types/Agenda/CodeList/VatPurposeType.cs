/*
 * Exposes a VAT purpose code-list entry as a GraphQL type with its shortcut, description,
 * coefficient and note, behind the VAT classifications read policy.
 */
using HotChocolate.Types;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class VatPurposeType : BaseS3ObjectType<IVatPurpose>
{
    protected override void Configure(IObjectTypeDescriptor<IVatPurpose> descriptor)
    {
        base.Configure(descriptor);
        
        // Purposes fall under the VAT classifications policy, not the agenda-settings one used for
        // VAT periods; the type-level call covers all four fields.
        descriptor.AuthorizeWithAgenda(VatClassificationsPolicy.ReadPolicy);

        descriptor.Field(_ => _.ShortCut)
            .Description("Shortcut of the VAT purpose");
        
        descriptor.Field(_ => _.Description)
            .Description("Description of the VAT purpose");
        
        descriptor.Field(_ => _.Coefficient)
            .Description("Coefficient");
        
        descriptor.Field(_ => _.Note)
            .Description("Note");
    }
}
