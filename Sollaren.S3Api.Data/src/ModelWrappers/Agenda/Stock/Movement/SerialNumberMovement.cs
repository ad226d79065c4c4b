using Sollaren.S3Api.Data.Extensions;
using Sollaren.S3Api.Data.Interfaces.ModelWrappers.Agenda.Stock.Movement;
using Sollaren.S3Api.Data.ModelWrappers.Bases;

namespace Sollaren.S3Api.Data.ModelWrappers.Agenda.Stock.Movement;

/// <summary>
/// Entita SNMOVE
/// </summary>
public class SerialNumberMovement :
    IdentityWrapper<Models.Agenda.Stock.Movement.SerialNumberMovement>,
    ISerialNumberMovement
{
    /// <summary>
    /// Links one registered serial number to one stock movement row through StockMovement_FK.
    /// Article_FK and Warehouse_FK are stored on this row as well, not read from that movement.
    /// </summary>
    public override int Id => OriginalEntity.Id;

    /// <summary>
    /// Účetní rok
    /// </summary>
    public int Year => OriginalEntity.Year;

    /// <summary>
    /// Reference na artikl
    /// </summary>
    public int Article_FK => OriginalEntity.Article_FK;

    /// <summary>
    /// Reference na sklad
    /// </summary>
    public int Warehouse_FK => OriginalEntity.Warehouse_FK;

    /// <summary>
    /// Reference na položku pohybu STKMOVE
    /// </summary>
    public int StockMovement_FK => OriginalEntity.StockMovement_FK;

    /// <summary>
    /// Reference na evidované sériové číslo
    /// </summary>
    public int SerialNumber_FK => OriginalEntity.SerialNumber_FK;

    /// <summary>
    /// The constructor is private, so instances come only through Create.
    /// </summary>
    private SerialNumberMovement(Models.Agenda.Stock.Movement.SerialNumberMovement serialNumberMovement)
        :base(serialNumberMovement)
    {
    }

    /// <summary>
    /// The model is wrapped as given, and each property reads from it on every access.
    /// </summary>
    public static ISerialNumberMovement Create(Models.Agenda.Stock.Movement.SerialNumberMovement serialNumberMovement)
    {
        return new SerialNumberMovement(serialNumberMovement);
    }
}
