namespace MonS3DLL.DatoveSchrankySearchService;

using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class FindDataBoxResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "FindDataBoxResponse")]
    [XmlElement("FindDataBoxResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tFindDBOuput FindDataBoxResponse1;

    public FindDataBoxResponse()
    {
    }

    public FindDataBoxResponse(tFindDBOuput FindDataBoxResponse1)
    {
        this.FindDataBoxResponse1 = FindDataBoxResponse1;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class FindDataBoxRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("FindDataBox", Namespace = "http://isds.czechpoint.cz/v20")]
    public tFindDBInput FindDataBox;

    public FindDataBoxRequest()
    {
    }

    public FindDataBoxRequest(tFindDBInput FindDataBox)
    {
        this.FindDataBox = FindDataBox;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class FindDataBox2Response
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "FindDataBox2Response")]
    [XmlElement("FindDataBox2Response", Namespace = "http://isds.czechpoint.cz/v20")]
    public tFindDBOuput2 FindDataBox2Response1;

    public FindDataBox2Response()
    {
    }

    public FindDataBox2Response(tFindDBOuput2 FindDataBox2Response1)
    {
        this.FindDataBox2Response1 = FindDataBox2Response1;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class FindDataBox2Request
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("FindDataBox2", Namespace = "http://isds.czechpoint.cz/v20")]
    public tFindDBInput2 FindDataBox2;

    public FindDataBox2Request()
    {
    }

    public FindDataBox2Request(tFindDBInput2 FindDataBox2)
    {
        this.FindDataBox2 = FindDataBox2;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CheckDataBoxResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "CheckDataBoxResponse")]
    [XmlElement("CheckDataBoxResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tCheckDBOutput CheckDataBoxResponse1;

    public CheckDataBoxResponse()
    {
    }

    public CheckDataBoxResponse(tCheckDBOutput CheckDataBoxResponse1)
    {
        this.CheckDataBoxResponse1 = CheckDataBoxResponse1;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CheckDataBoxRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("CheckDataBox", Namespace = "http://isds.czechpoint.cz/v20")]
    public tIdDBInput CheckDataBox;

    public CheckDataBoxRequest()
    {
    }

    public CheckDataBoxRequest(tIdDBInput CheckDataBox)
    {
        this.CheckDataBox = CheckDataBox;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class GetDataBoxListResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "GetDataBoxListResponse")]
    [XmlElement("GetDataBoxListResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tGetDBListOutput GetDataBoxListResponse1;

    public GetDataBoxListResponse()
    {
    }

    public GetDataBoxListResponse(tGetDBListOutput GetDataBoxListResponse1)
    {
        this.GetDataBoxListResponse1 = GetDataBoxListResponse1;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class GetDataBoxListRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("GetDataBoxList", Namespace = "http://isds.czechpoint.cz/v20")]
    public tGetDBListInput GetDataBoxList;

    public GetDataBoxListRequest()
    {
    }

    public GetDataBoxListRequest(tGetDBListInput GetDataBoxList)
    {
        this.GetDataBoxList = GetDataBoxList;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class PDZInfoResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "PDZInfoResponse")]
    [XmlElement("PDZInfoResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tPDZInfoOutput PDZInfoResponse1;

    public PDZInfoResponse()
    {
    }

    public PDZInfoResponse(tPDZInfoOutput PDZInfoResponse1)
    {
        this.PDZInfoResponse1 = PDZInfoResponse1;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class PDZInfoRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("PDZInfo", Namespace = "http://isds.czechpoint.cz/v20")]
    public tPDZInfoInput PDZInfo;

    public PDZInfoRequest()
    {
    }

    public PDZInfoRequest(tPDZInfoInput PDZInfo)
    {
        this.PDZInfo = PDZInfo;
    }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class DataBoxCreditInfoResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "DataBoxCreditInfoResponse")]
    [XmlElement("DataBoxCreditInfoResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tDBCreditInfoOutput DataBoxCreditInfoResponse1;

    public DataBoxCreditInfoResponse()
    {
    }

    public DataBoxCreditInfoResponse(tDBCreditInfoOutput DataBoxCreditInfoResponse1)
    {
        this.DataBoxCreditInfoResponse1 = DataBoxCreditInfoResponse1;
    }
}
