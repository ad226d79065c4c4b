namespace Sollaren.S3Api.Data.Abstraction.Enums.ModelWrappers.Agenda.CodeList
{
    /// <summary>
    /// System an XML transfer definition exchanges data with, such as a standard transfer, e-shop,
    /// head office, client, attendance or cash system, numbered 0 to 7.
    /// </summary>
    public enum DefinitionXMLTransferSystemDefinition
    {
        Standard = 0,               //dxtsdStandard 
        Eshop = 1,                  //dxtsdEshop
        HeadOffice = 2,             //dxtsdHeadOffice
        Client = 3,                 //dxtsdClient
        Idoklad = 4,                //dxtsdIdoklad
        Attendance = 5,             //dxtsdAttendance
        XmlDocument = 6,            //dxtsdXMLDocument
        CashSystem = 7              //dxtsdCashSystem
    }
}
