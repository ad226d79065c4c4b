namespace MonS3DLL.DatoveSchrankyAccessService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://isds.czechpoint.cz/v20", ConfigurationName="DatoveSchrankyAccessService.DataBoxAccessPortType")]
    public interface DataBoxAccessPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetOwnerInfoFromLoginResponse GetOwnerInfoFromLogin(GetOwnerInfoFromLoginRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public enum tDbType {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDbOwnerInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dbIDField;
        
        private System.Nullable<tDbType> dbTypeField;
        
        private string firmNameField;
        
        private string pnFirstNameField;
        
        private string pnMiddleNameField;
        
        private string pnLastNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
                this.RaisePropertyChanged("dbID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<tDbType> dbType {
            get {
                return this.dbTypeField;
            }
            set {
                this.dbTypeField = value;
                this.RaisePropertyChanged("dbType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string firmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
                this.RaisePropertyChanged("firmName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string pnFirstName {
            get {
                return this.pnFirstNameField;
            }
            set {
                this.pnFirstNameField = value;
                this.RaisePropertyChanged("pnFirstName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string pnMiddleName {
            get {
                return this.pnMiddleNameField;
            }
            set {
                this.pnMiddleNameField = value;
                this.RaisePropertyChanged("pnMiddleName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string pnLastName {
            get {
                return this.pnLastNameField;
            }
            set {
                this.pnLastNameField = value;
                this.RaisePropertyChanged("pnLastName");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOwnerInfoFromLoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://isds.czechpoint.cz/v20", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://isds.czechpoint.cz/v20")]
        public tDummyInput GetOwnerInfoFromLogin;
        
        public GetOwnerInfoFromLoginRequest() {
        }
        
        public GetOwnerInfoFromLoginRequest(tDummyInput GetOwnerInfoFromLogin) {
            this.GetOwnerInfoFromLogin = GetOwnerInfoFromLogin;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOwnerInfoFromLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOwnerInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetOwnerInfoFromLoginResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetOwnInfoOutput GetOwnerInfoFromLoginResponse1;
        
        public GetOwnerInfoFromLoginResponse() {
        }
        
        public GetOwnerInfoFromLoginResponse(tGetOwnInfoOutput GetOwnerInfoFromLoginResponse1) {
            this.GetOwnerInfoFromLoginResponse1 = GetOwnerInfoFromLoginResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DataBoxAccessPortTypeClient : System.ServiceModel.ClientBase<DataBoxAccessPortType>, DataBoxAccessPortType {
        
        public DataBoxAccessPortTypeClient() {
        }
        
        public DataBoxAccessPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataBoxAccessPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOwnerInfoFromLoginResponse DataBoxAccessPortType.GetOwnerInfoFromLogin(GetOwnerInfoFromLoginRequest request) {
            return base.Channel.GetOwnerInfoFromLogin(request);
        }
        
        public tGetOwnInfoOutput GetOwnerInfoFromLogin(tDummyInput GetOwnerInfoFromLogin1) {
            GetOwnerInfoFromLoginRequest inValue = new GetOwnerInfoFromLoginRequest();
            inValue.GetOwnerInfoFromLogin = GetOwnerInfoFromLogin1;
            GetOwnerInfoFromLoginResponse retVal = ((DataBoxAccessPortType)(this)).GetOwnerInfoFromLogin(inValue);
            return retVal.GetOwnerInfoFromLoginResponse1;
        }
    }
}
