namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// Direction of an XML transfer definition: export (0) or import (1).
    /// </summary>
    public enum DefinitionXMLTransferType
    {
        Export = 0,                 //dxttExport
        Import = 1                  //dxttImport
    }
}
