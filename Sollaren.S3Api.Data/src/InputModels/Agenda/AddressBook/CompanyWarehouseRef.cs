/*
 * Reference by integer Id; Id is not nullable, so an unset reference reads as zero.
 */
namespace Sollaren.S3Api.Data.InputModels.Agenda.AddressBook;

public class CompanyWarehouseRef
{
    public int Id { get; set; }
}
