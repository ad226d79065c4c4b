namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.Invoicing
{
    /// <summary>
    /// Invoice item that is plain (0) or tied to stock (1).
    /// </summary>
    public enum ItemType
    {
        Normal = 0,                 //tipNormal
        Stock = 1                   //tipStock
    }
}
