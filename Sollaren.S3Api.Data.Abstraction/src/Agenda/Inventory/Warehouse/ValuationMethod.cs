namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Inventory.Warehouse
{
    /// <summary>
    /// Stock valuation method of a warehouse: Arithmetic (0) or FIFO (1).
    /// </summary>
    public enum ValuationMethod
    {
        Arithmetic = 0,                 // vmArithmetic 
        Fifo = 1,                       // vmFifo
    }
}
