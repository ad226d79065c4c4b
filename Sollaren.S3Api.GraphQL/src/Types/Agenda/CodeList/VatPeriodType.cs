/*
 * Publishes a VAT period's settings as a GraphQL type gated by the agenda-settings read policy. A
 * period starts at DateFrom and holds six numbered VAT rate character slots, each with an ID and a
 * percentage rate; slots three to six also carry a level and a description. It also exposes the
 * VAT-payer turnover limit, the OSS country, a currency code and the VAT calculation method.
 */
using HotChocolate.Authorization;
using HotChocolate.Types;
using System.Linq.Expressions;
using Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.CodeList;
using static Sollaren.S3Api.GraphQL.Abstraction.EntityPolicy;
using Sollaren.S3Api.GraphQL.Extensions;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.CodeList;

public class VatPeriodType : BaseS3ObjectType<IVatPeriod>
{
    protected override void Configure(IObjectTypeDescriptor<IVatPeriod> descriptor)
    {
        base.Configure(descriptor);

        // Set on the type, so the policy applies to every field it exposes rather than to single
        // fields.
        descriptor.AuthorizeWithAgenda(AgendaSettingsPolicy.ReadPolicy);

        // DateType serializes a calendar date with no time part, so any time of day held in
        // DateFrom is not sent to clients.
        descriptor.Field(_ => _.DateFrom)
            .Type<DateType>()
            .Description("The start date of the VAT period");
        
        // The numeric suffix is the slot's position on the VAT period tab; the same suffix must
        // name the same slot across the character, level, description and rate fields.
        descriptor.Field(_ => _.VatRateCharacter_1)
            .Description("ID of the vat rate character that appears first in the sequence on the VAT period tab");
                
        descriptor.Field(_ => _.VatRateCharacter_2)
            .Description("ID of the vat rate character that appears second in the sequence on the VAT period tab");
                
        descriptor.Field(_ => _.VatRateCharacter_3)
            .Description("ID of the vat rate character that appears third in the sequence on the VAT period tab");
                
        descriptor.Field(_ => _.VatRateCharacter_4)
            .Description("ID of the vat rate character that appears fourth in the sequence on the VAT period tab");
                
        descriptor.Field(_ => _.VatRateCharacter_5)
            .Description("ID of the vat rate character that appears fifth in the sequence on the VAT period tab");
                
        descriptor.Field(_ => _.VatRateCharacter_6)
            .Description("ID of the vat rate character that appears sixth in the sequence on the VAT period tab");
                
        // Levels start at slot three: slots one and two get no level or description field in this
        // type, only a character ID and a rate.
        descriptor.Field(_ => _.VatLevel_3)
            .Description("VAT level of the third vat rate character");
                
        descriptor.Field(_ => _.VatLevel_4)
            .Description("VAT level of the fourth vat rate character");
                
        descriptor.Field(_ => _.VatLevel_5)
            .Description("VAT level of the fifth vat rate character");
                
        descriptor.Field(_ => _.VatLevel_6)
            .Description("VAT level of the sixth vat rate character");
                
        descriptor.Field(_ => _.VatDescription_3)
            .Description("Description of the third vat rate character");
                
        descriptor.Field(_ => _.VatDescription_4)
            .Description("Description of the fourth vat rate character");
                
        descriptor.Field(_ => _.VatDescription_5)
            .Description("Description of the fifth vat rate character");
                
        descriptor.Field(_ => _.VatDescription_6)
            .Description("Description of the sixth vat rate character");
                
        // Rates cover all six slots, including the first two, whose meaning is fixed by their
        // descriptions.
        descriptor.Field(_ => _.VatRate_1)
            .Description("VAT percentage rate of the first vat rate character (standard reduced vat rate)");
        descriptor.Field(_ => _.VatRate_2)
            .Description("VAT percentage rate of the second vat rate character (standard basic vat rate)");
                
        descriptor.Field(_ => _.VatRate_3)
            .Description("VAT percentage rate of the third vat rate character");
                
        descriptor.Field(_ => _.VatRate_4)
            .Description("VAT percentage rate of the fourth vat rate character");
                
        descriptor.Field(_ => _.VatRate_5)
            .Description("VAT percentage rate of the fifth vat rate character");
                
        descriptor.Field(_ => _.VatRate_6)
            .Description("VAT percentage rate of the sixth vat rate character");
        
        descriptor.Field(_ => _.VatPayerLimit)
           .Description("The turnover limit under the Value Added Tax Act, upon reaching which the obligation to register as a VAT payer arises.");
        
        // These fields are read straight from the wrapper with no custom resolver, so no lookup
        // into other types happens here.
        descriptor.Field(_ => _.OssCountryCode)
            .Description("The OSS country code");
        
        descriptor.Field(_ => _.CurrencyCode)
            .Description("Foreign currency code");
        
        descriptor.Field(_ => _.VatCalculationMethod)
            .Description("Method of calculating VAT using the top-up method");
    }
}
