namespace MonS3DLL.DatoveSchrankyOperationsService;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "http://isds.czechpoint.cz/v20", ConfigurationName = "DatoveSchrankyOperationsService.dmOperationsPortType")]
public interface dmOperationsPortType
{
    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    CreateMessageResponse CreateMessage(CreateMessageRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    MessageDownloadResponse MessageDownload(MessageDownloadRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    SignedMessageDownloadResponse SignedMessageDownload(SignedMessageDownloadRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    SignedSentMessageDownloadResponse SignedSentMessageDownload(SignedSentMessageDownloadRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    void DummyOperation(DummyOperation request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    CreateMultipleMessageResponse CreateMultipleMessage(CreateMultipleMessageRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    AuthenticateMessageResponse AuthenticateMessage(AuthenticateMessageRequest request);

    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    ResignISDSDocumentResponse ResignISDSDocument(ResignISDSDocumentRequest request);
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
[XmlType(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
public class tMessageCreateInputDmEnvelope
{
    [XmlAttribute]
    public string dbIDRecipient { get; set; }

    [XmlAttribute]
    public string dmRecipientOrgUnitNum { get; set; }

    [XmlAttribute]
    public string dmAnnotation { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
public enum tFilesArrayDmFileDmFileMetaType
{
    main,
    enclosure,
    signature,
    meta,
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://isds.czechpoint.cz/v20")]
public class tFilesArrayDmFile
{
    [XmlElement("dmEncodedContent", typeof(byte[]), DataType = "base64Binary", Order = 0)]
    public object Item { get; set; }

    [XmlAttribute]
    public string dmMimeType { get; set; }

    [XmlAttribute]
    public tFilesArrayDmFileDmFileMetaType dmFileMetaType { get; set; }

    [XmlAttribute]
    public string dmFileDescr { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tMessageCreateInput
{
    [XmlElement(Order = 0)]
    public tMessageCreateInputDmEnvelope dmEnvelope { get; set; }

    [XmlArray(Order = 1)]
    [XmlArrayItem("dmFile", IsNullable = false)]
    public tFilesArrayDmFile[] dmFiles { get; set; }
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tMessageCreateOutput
{
    [XmlElement(IsNullable = true, Order = 0)]
    public string dmID { get; set; }

    [XmlElement(Order = 1)]
    public tStatus dmStatus { get; set; }
}

// The operations below are declared by the service client (ISDS1.cs); no caller uses them, so
// their types carry only the message ID or the request status.
[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tIDMessInput
{
    [XmlElement(Order = 0)]
    public string dmID { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tMessDownOutput
{
    [XmlElement(Order = 0)]
    public tStatus dmStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tSignedMessDownOutput
{
    [XmlElement(Order = 0)]
    public tStatus dmStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tMultipleMessageCreateInput { }

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tMultipleMessageCreateOutput
{
    [XmlElement(Order = 0)]
    public tStatus dmStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tAuthenticateMessageInput { }

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tAuthenticateMessageOutput
{
    [XmlElement(Order = 0)]
    public tStatus dmStatus { get; set; }
}

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tResignDocInput { }

[XmlType(Namespace = "http://isds.czechpoint.cz/v20")]
public class tResignDocOutput
{
    [XmlElement(Order = 0)]
    public tStatus dmStatus { get; set; }
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CreateMessageRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("CreateMessage", Namespace = "http://isds.czechpoint.cz/v20")]
    public tMessageCreateInput CreateMessage;
}

[MessageContract(IsWrapped = false)]
[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CreateMessageResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "CreateMessageResponse")]
    [XmlElement("CreateMessageResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tMessageCreateOutput CreateMessageResponse1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class MessageDownloadRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("MessageDownload", Namespace = "http://isds.czechpoint.cz/v20")]
    public tIDMessInput MessageDownload;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class MessageDownloadResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "MessageDownloadResponse")]
    [XmlElement("MessageDownloadResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tMessDownOutput MessageDownloadResponse1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class SignedMessageDownloadRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("SignedMessageDownload", Namespace = "http://isds.czechpoint.cz/v20")]
    public tIDMessInput SignedMessageDownload;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class SignedMessageDownloadResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "SignedMessageDownloadResponse")]
    [XmlElement("SignedMessageDownloadResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tSignedMessDownOutput SignedMessageDownloadResponse1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class SignedSentMessageDownloadRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("SignedSentMessageDownload", Namespace = "http://isds.czechpoint.cz/v20")]
    public tIDMessInput SignedSentMessageDownload;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class SignedSentMessageDownloadResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "SignedSentMessageDownloadResponse")]
    [XmlElement("SignedSentMessageDownloadResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tSignedMessDownOutput SignedSentMessageDownloadResponse1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class DummyOperation
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "DummyOperation")]
    [XmlElement("DummyOperation", Namespace = "http://isds.czechpoint.cz/v20")]
    public string DummyOperation1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CreateMultipleMessageRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("CreateMultipleMessage", Namespace = "http://isds.czechpoint.cz/v20")]
    public tMultipleMessageCreateInput CreateMultipleMessage;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CreateMultipleMessageResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "CreateMultipleMessageResponse")]
    [XmlElement("CreateMultipleMessageResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tMultipleMessageCreateOutput CreateMultipleMessageResponse1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class AuthenticateMessageRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("AuthenticateMessage", Namespace = "http://isds.czechpoint.cz/v20")]
    public tAuthenticateMessageInput AuthenticateMessage;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class AuthenticateMessageResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "AuthenticateMessageResponse")]
    [XmlElement("AuthenticateMessageResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tAuthenticateMessageOutput AuthenticateMessageResponse1;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class ResignISDSDocumentRequest
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0)]
    [XmlElement("ResignISDSDocument", Namespace = "http://isds.czechpoint.cz/v20")]
    public tResignDocInput ResignISDSDocument;
}

[MessageContract(IsWrapped = false)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class ResignISDSDocumentResponse
{
    [MessageBodyMember(Namespace = "http://isds.czechpoint.cz/v20", Order = 0, Name = "ResignISDSDocumentResponse")]
    [XmlElement("ResignISDSDocumentResponse", Namespace = "http://isds.czechpoint.cz/v20")]
    public tResignDocOutput ResignISDSDocumentResponse1;
}
