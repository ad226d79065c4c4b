namespace MonS3DLL.DatoveSchrankyInfoService;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "http://isds.czechpoint.cz/v20", ConfigurationName = "DatoveSchrankyInfoService.dmInfoPortType")]
public interface dmInfoPortType
{
    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    GetListOfReceivedMessagesResponse GetListOfReceivedMessages(GetListOfReceivedMessagesRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    GetDeliveryInfoResponse GetDeliveryInfo(GetDeliveryInfoRequest request);
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tStatus
{
    [XmlElement(Order = 0)]
    public string dmStatusCode { get; set; }

    [XmlElement(Order = 1)]
    public string dmStatusMessage { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tListOfFReceivedInput
{
    [XmlElement(IsNullable = true, Order = 0)]
    public DateTime? dmFromTime { get; set; }

    [XmlElement(IsNullable = true, Order = 1)]
    public DateTime? dmToTime { get; set; }

    [XmlElement(IsNullable = true, Order = 2)]
    public string dmRecipientOrgUnitNum { get; set; }

    [XmlElement(Order = 3)]
    public string dmStatusFilter { get; set; }

    [XmlElement(IsNullable = true, Order = 4)]
    public string dmOffset { get; set; }

    [XmlElement(IsNullable = true, Order = 5)]
    public string dmLimit { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tRecord
{
    [XmlElement(IsNullable = true, Order = 0)]
    public string dmID { get; set; }

    [XmlElement(IsNullable = true, Order = 1)]
    public string dmSender { get; set; }

    [XmlElement(IsNullable = true, Order = 2)]
    public string dmAnnotation { get; set; }

    [XmlElement(IsNullable = true, Order = 3)]
    public DateTime? dmDeliveryTime { get; set; }

    [XmlElement(IsNullable = true, Order = 4)]
    public DateTime? dmAcceptanceTime { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tRecordsArray
{
    [XmlElement("dmRecord", Order = 0)]
    public tRecord[] dmRecord { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tListOfMessOutput
{
    [XmlElement(IsNullable = true, Order = 0)]
    public tRecordsArray dmRecords { get; set; }

    [XmlElement(Order = 1)]
    public tStatus dmStatus { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tIDMessInput
{
    [XmlElement(Order = 0)]
    public string dmID { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDelivery
{
    [XmlElement(IsNullable = true, Order = 0)]
    public DateTime? dmDeliveryTime { get; set; }

    [XmlElement(IsNullable = true, Order = 1)]
    public DateTime? dmAcceptanceTime { get; set; }

    [XmlElement(Order = 2)]
    public string dmMessageStatus { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tDeliveryMessageOutput
{
    [XmlElement(IsNullable = true, Order = 0)]
    public tDelivery dmDelivery { get; set; }

    [XmlElement(Order = 1)]
    public tStatus dmStatus { get; set; }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class GetListOfReceivedMessagesRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("GetListOfReceivedMessages", Namespace = "http://isds.czechpoint.cz/v20")]
    public tListOfFReceivedInput GetListOfReceivedMessages;
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class GetListOfReceivedMessagesResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "GetListOfReceivedMessagesResponse")]
    [XmlElement("GetListOfReceivedMessagesResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tListOfMessOutput GetListOfReceivedMessagesResponse1;
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class GetDeliveryInfoRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("GetDeliveryInfo", Namespace = "http://isds.czechpoint.cz/v20")]
    public tIDMessInput GetDeliveryInfo;
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class GetDeliveryInfoResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "GetDeliveryInfoResponse")]
    [XmlElement("GetDeliveryInfoResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tDeliveryMessageOutput GetDeliveryInfoResponse1;
}

[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public partial class dmInfoPortTypeClient : ClientBase<dmInfoPortType>, dmInfoPortType
{
    public dmInfoPortTypeClient()
    {
    }

    public dmInfoPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
    {
    }

    public dmInfoPortTypeClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    GetListOfReceivedMessagesResponse dmInfoPortType.GetListOfReceivedMessages(GetListOfReceivedMessagesRequest request)
    {
        return base.Channel.GetListOfReceivedMessages(request);
    }

    public tListOfMessOutput GetListOfReceivedMessages(tListOfFReceivedInput GetListOfReceivedMessages1)
    {
        GetListOfReceivedMessagesRequest inValue = new GetListOfReceivedMessagesRequest();
        inValue.GetListOfReceivedMessages = GetListOfReceivedMessages1;
        GetListOfReceivedMessagesResponse retVal = ((dmInfoPortType)(this)).GetListOfReceivedMessages(inValue);
        return retVal.GetListOfReceivedMessagesResponse1;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    GetDeliveryInfoResponse dmInfoPortType.GetDeliveryInfo(GetDeliveryInfoRequest request)
    {
        return base.Channel.GetDeliveryInfo(request);
    }

    public tDeliveryMessageOutput GetDeliveryInfo(tIDMessInput GetDeliveryInfo1)
    {
        GetDeliveryInfoRequest inValue = new GetDeliveryInfoRequest();
        inValue.GetDeliveryInfo = GetDeliveryInfo1;
        GetDeliveryInfoResponse retVal = ((dmInfoPortType)(this)).GetDeliveryInfo(inValue);
        return retVal.GetDeliveryInfoResponse1;
    }
}
