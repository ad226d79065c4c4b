namespace MonS3DLL.DatoveSchrankySearchService;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "http://isds.czechpoint.cz/v20", ConfigurationName = "DatoveSchrankySearchService.DataBoxSearchPortType")]
public interface DataBoxSearchPortType
{
    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    FindDataBoxResponse FindDataBox(FindDataBoxRequest request);
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public enum tDbType
{
    FO,
    PFO,
    PFO_ADVOK,
    PFO_DANPOR,
    PFO_INSSPR,
    PFO_AUDITOR,
    PFO_ZNALEC,
    PFO_TLUMOCNIK,
    PFO_REQ,
    PO,
    PO_ZAK,
    PO_REQ,
    OVM,
    OVM_NOTAR,
    OVM_EXEKUT,
    OVM_REQ,
    OVM_FO,
    OVM_PFO,
    OVM_PO,
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDbOwnerInfo
{
    [XmlElement(IsNullable = true, Order = 0)]
    public string dbID { get; set; }

    [XmlElement(IsNullable = true, Order = 1)]
    public tDbType? dbType { get; set; }

    [XmlElement(IsNullable = true, Order = 2)]
    public string ic { get; set; }

    [XmlElement(IsNullable = true, Order = 3)]
    public string pnFirstName { get; set; }

    [XmlElement(IsNullable = true, Order = 4)]
    public string pnLastName { get; set; }

    [XmlElement(IsNullable = true, Order = 5)]
    public string firmName { get; set; }

    [XmlElement(DataType = "date", IsNullable = true, Order = 6)]
    public DateTime? biDate { get; set; }

    [XmlElement(IsNullable = true, Order = 7)]
    public string biCity { get; set; }

    [XmlElement(IsNullable = true, Order = 8)]
    public string adStreet { get; set; }

    [XmlElement(IsNullable = true, Order = 9)]
    public string adNumberInStreet { get; set; }

    [XmlElement(IsNullable = true, Order = 10)]
    public string adNumberInMunicipality { get; set; }

    [XmlElement(IsNullable = true, Order = 11)]
    public string dbState { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDbOwnerInfoExt
{
    [XmlElement(IsNullable = true, Order = 0)]
    public string dbID { get; set; }

    [XmlElement(IsNullable = true, Order = 1)]
    public tDbType? dbType { get; set; }

    [XmlElement(IsNullable = true, Order = 2)]
    public string ic { get; set; }

    [XmlElement(IsNullable = true, Order = 3)]
    public string pnFirstName { get; set; }

    [XmlElement(IsNullable = true, Order = 4)]
    public string pnMiddleName { get; set; }

    [XmlElement(IsNullable = true, Order = 5)]
    public string pnLastName { get; set; }

    [XmlElement(IsNullable = true, Order = 6)]
    public string firmName { get; set; }

    [XmlElement(IsNullable = true, Order = 7)]
    public string biCity { get; set; }

    [XmlElement(IsNullable = true, Order = 8)]
    public string adStreet { get; set; }

    [XmlElement(IsNullable = true, Order = 9)]
    public string adNumberInStreet { get; set; }

    [XmlElement(IsNullable = true, Order = 10)]
    public string adNumberInMunicipality { get; set; }

    [XmlElement(IsNullable = true, Order = 11)]
    public string adZipCode { get; set; }

    [XmlElement(IsNullable = true, Order = 12)]
    public string adState { get; set; }

    [XmlElement(IsNullable = true, Order = 13)]
    public string dbState { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDbOwnersArray
{
    [XmlElement("dbOwnerInfo", Order = 0)]
    public tDbOwnerInfoExt[] dbOwnerInfo { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDbReqStatus
{
    [XmlElement(Order = 0)]
    public string dbStatusCode { get; set; }

    [XmlElement(Order = 1)]
    public string dbStatusMessage { get; set; }

    [XmlElement(IsNullable = true, Order = 2)]
    public string dbStatusRefNumber { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tFindDBInput
{
    [XmlElement(Order = 0)]
    public tDbOwnerInfo dbOwnerInfo { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tFindDBOuput
{
    [XmlElement(IsNullable = true, Order = 0)]
    public tDbOwnersArray dbResults { get; set; }

    [XmlElement(Order = 1)]
    public tDbReqStatus dbStatus { get; set; }
}

// The operations below are declared by the service's message wrappers (DatoveSchrankySearchService.cs);
// no caller uses them, so their types carry only the request status.
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tFindDBInput2 { }

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tFindDBOuput2
{
    [XmlElement(Order = 0)]
    public tDbReqStatus dbStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tIdDBInput
{
    [XmlElement(Order = 0)]
    public string dbID { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tCheckDBOutput
{
    [XmlElement(Order = 0)]
    public tDbReqStatus dbStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tGetDBListInput { }

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tGetDBListOutput
{
    [XmlElement(Order = 0)]
    public tDbReqStatus dbStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tPDZInfoInput { }

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tPDZInfoOutput
{
    [XmlElement(Order = 0)]
    public tDbReqStatus dbStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDBCreditInfoOutput
{
    [XmlElement(Order = 0)]
    public tDbReqStatus dbStatus { get; set; }
}

[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public partial class DataBoxSearchPortTypeClient : ClientBase<DataBoxSearchPortType>, DataBoxSearchPortType
{
    public DataBoxSearchPortTypeClient()
    {
    }

    public DataBoxSearchPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
    {
    }

    public DataBoxSearchPortTypeClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    FindDataBoxResponse DataBoxSearchPortType.FindDataBox(FindDataBoxRequest request)
    {
        return base.Channel.FindDataBox(request);
    }

    public tFindDBOuput FindDataBox(tFindDBInput FindDataBox1)
    {
        FindDataBoxRequest inValue = new FindDataBoxRequest();
        inValue.FindDataBox = FindDataBox1;
        FindDataBoxResponse retVal = ((DataBoxSearchPortType)(this)).FindDataBox(inValue);
        return retVal.FindDataBoxResponse1;
    }
}
