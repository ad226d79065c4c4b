/*
 * Pairs an identification number with separate business and billing Address values.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.Base;

public class PartnerAddress
{
	public string? IdentificationNumber { get; set; }
	public Address? BusinessAddress { get; set; }
	public Address? BillingAddress { get; set; }
}
