/*
 * Maps a bank statement partner address onto a GraphQL object type named
 * BankStatementPartnerAddress, after the base type has applied its shared setup. Address and bank
 * account use their own object types, the identification fields are plain, the SK VAT number goes
 * through RestrictForSkLegislation, and the company field is built by the AsCompanyField extension
 * from a selector reading Company_FK.
 */
using System;
using HotChocolate.Types;
using Sollaren.S3Api.Data;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Accounting.BankStatement.Parts;
using Sollaren.S3Api.GraphQL.Extensions;
using Sollaren.S3Api.GraphQL.Types.Agenda.Base;

namespace Sollaren.S3Api.GraphQL.Types.Agenda.Accounting.BankStatement
{
	public class PartnerAddressType : BaseS3ObjectType<IPartnerAddress>
	{
        protected override void Configure(IObjectTypeDescriptor<IPartnerAddress> descriptor)
		{
			base.Configure(descriptor);
			descriptor.Name("BankStatementPartnerAddress");

			descriptor.Field(x => x.Address)
				.Type<AddressType>()
				.Description("Address");
			descriptor.Field(x => x.BankAccount)
				.Type<BankAccountType>()
				.Description("Bank account");
			descriptor.Field(x => x.IdentificationNumber)
				.Description("Identification number");
			descriptor.Field(x => x.VatIdentificationNumber)
				.Description("VAT identification number");
			descriptor.Field(x => x.VatIdentificationNumberSk)
				.RestrictForSkLegislation()
				.Description("VAT identification number in SK version");
			descriptor
				.Field(_ => _.Company)
				.AsCompanyField<IPartnerAddress>(pa => pa.Company_FK)
				.Description("Company");
		}
	}
}
