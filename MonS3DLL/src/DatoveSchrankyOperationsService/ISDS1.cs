namespace MonS3DLL.DatoveSchrankyOperationsService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class dmOperationsPortTypeClient : System.ServiceModel.ClientBase<dmOperationsPortType>, dmOperationsPortType {
        
        public dmOperationsPortTypeClient() {
        }
        
        public dmOperationsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public dmOperationsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public dmOperationsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public dmOperationsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateMessageResponse dmOperationsPortType.CreateMessage(CreateMessageRequest request) {
            return base.Channel.CreateMessage(request);
        }
        
        public tMessageCreateOutput CreateMessage(tMessageCreateInput CreateMessage1) {
            CreateMessageRequest inValue = new CreateMessageRequest();
            inValue.CreateMessage = CreateMessage1;
            CreateMessageResponse retVal = ((dmOperationsPortType)(this)).CreateMessage(inValue);
            return retVal.CreateMessageResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageDownloadResponse dmOperationsPortType.MessageDownload(MessageDownloadRequest request) {
            return base.Channel.MessageDownload(request);
        }
        
        public tMessDownOutput MessageDownload(tIDMessInput MessageDownload1) {
            MessageDownloadRequest inValue = new MessageDownloadRequest();
            inValue.MessageDownload = MessageDownload1;
            MessageDownloadResponse retVal = ((dmOperationsPortType)(this)).MessageDownload(inValue);
            return retVal.MessageDownloadResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SignedMessageDownloadResponse dmOperationsPortType.SignedMessageDownload(SignedMessageDownloadRequest request) {
            return base.Channel.SignedMessageDownload(request);
        }
        
        public tSignedMessDownOutput SignedMessageDownload(tIDMessInput SignedMessageDownload1) {
            SignedMessageDownloadRequest inValue = new SignedMessageDownloadRequest();
            inValue.SignedMessageDownload = SignedMessageDownload1;
            SignedMessageDownloadResponse retVal = ((dmOperationsPortType)(this)).SignedMessageDownload(inValue);
            return retVal.SignedMessageDownloadResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SignedSentMessageDownloadResponse dmOperationsPortType.SignedSentMessageDownload(SignedSentMessageDownloadRequest request) {
            return base.Channel.SignedSentMessageDownload(request);
        }
        
        public tSignedMessDownOutput SignedSentMessageDownload(tIDMessInput SignedSentMessageDownload1) {
            SignedSentMessageDownloadRequest inValue = new SignedSentMessageDownloadRequest();
            inValue.SignedSentMessageDownload = SignedSentMessageDownload1;
            SignedSentMessageDownloadResponse retVal = ((dmOperationsPortType)(this)).SignedSentMessageDownload(inValue);
            return retVal.SignedSentMessageDownloadResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void dmOperationsPortType.DummyOperation(DummyOperation request) {
            base.Channel.DummyOperation(request);
        }
        
        public void DummyOperation(string DummyOperation1) {
            DummyOperation inValue = new DummyOperation();
            inValue.DummyOperation1 = DummyOperation1;
            ((dmOperationsPortType)(this)).DummyOperation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateMultipleMessageResponse dmOperationsPortType.CreateMultipleMessage(CreateMultipleMessageRequest request) {
            return base.Channel.CreateMultipleMessage(request);
        }
        
        public tMultipleMessageCreateOutput CreateMultipleMessage(tMultipleMessageCreateInput CreateMultipleMessage1) {
            CreateMultipleMessageRequest inValue = new CreateMultipleMessageRequest();
            inValue.CreateMultipleMessage = CreateMultipleMessage1;
            CreateMultipleMessageResponse retVal = ((dmOperationsPortType)(this)).CreateMultipleMessage(inValue);
            return retVal.CreateMultipleMessageResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateMessageResponse dmOperationsPortType.AuthenticateMessage(AuthenticateMessageRequest request) {
            return base.Channel.AuthenticateMessage(request);
        }
        
        public tAuthenticateMessageOutput AuthenticateMessage(tAuthenticateMessageInput AuthenticateMessage1) {
            AuthenticateMessageRequest inValue = new AuthenticateMessageRequest();
            inValue.AuthenticateMessage = AuthenticateMessage1;
            AuthenticateMessageResponse retVal = ((dmOperationsPortType)(this)).AuthenticateMessage(inValue);
            return retVal.AuthenticateMessageResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResignISDSDocumentResponse dmOperationsPortType.ResignISDSDocument(ResignISDSDocumentRequest request) {
            return base.Channel.ResignISDSDocument(request);
        }
        
        public tResignDocOutput ResignISDSDocument(tResignDocInput ResignISDSDocument1) {
            ResignISDSDocumentRequest inValue = new ResignISDSDocumentRequest();
            inValue.ResignISDSDocument = ResignISDSDocument1;
            ResignISDSDocumentResponse retVal = ((dmOperationsPortType)(this)).ResignISDSDocument(inValue);
            return retVal.ResignISDSDocumentResponse1;
        }
    }
}
namespace MonS3DLL {
    using System.Linq;
    
    
    internal class DataBoxSearchResItem {
        
        public string DSID;
        
        public string Name;
        
        public string IC;
        
        public MonS3DLL.DatoveSchrankySearchService.tDbType? Typ;
        
        public int Stav;
        
        public string Obec;
        
        public string Ulice;
        
        public string CisloOrientacni;
        
        public string CisloPopisne;
        
        public string PSC;
        
        public string Stat;
    }
    
    internal class DataBoxSearchResList : System.Collections.Generic.List<DataBoxSearchResItem> {
        
        public bool ContainsID(string ID) {
            return this.Any(item => item.DSID == ID);
        }
    }
    
    internal class DataBoxNewMessage {
        
        public System.DateTime Datum;
        
        public string Sender;
        
        public string Subject;
    }
    
    internal class DataBoxNewMessages : System.Collections.Generic.List<DataBoxNewMessage> {
    }
}
