namespace MonS3DLL.CZRegistrPlatcuDPHService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class rozhraniCRPDPHClient : System.ServiceModel.ClientBase<MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH>, MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH {
        
        public rozhraniCRPDPHClient() {
        }
        
        public rozhraniCRPDPHClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public rozhraniCRPDPHClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public rozhraniCRPDPHClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public rozhraniCRPDPHClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusNespolehlivyPlatceResponse MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH.getStatusNespolehlivyPlatce(getStatusNespolehlivyPlatceRequest request) {
            return base.Channel.getStatusNespolehlivyPlatce(request);
        }
        
        public MonS3DLL.CZRegistrPlatcuDPHService.StatusType getStatusNespolehlivyPlatce(string[] dic, out MonS3DLL.CZRegistrPlatcuDPHService.InformaceOPlatciType[] statusPlatceDPH) {
            getStatusNespolehlivyPlatceRequest inValue = new getStatusNespolehlivyPlatceRequest();
            inValue.dic = dic;
            getStatusNespolehlivyPlatceResponse retVal = ((MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH)(this)).getStatusNespolehlivyPlatce(inValue);
            statusPlatceDPH = retVal.statusPlatceDPH;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSeznamNespolehlivyPlatceResponse MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH.getSeznamNespolehlivyPlatce(getSeznamNespolehlivyPlatceRequest request) {
            return base.Channel.getSeznamNespolehlivyPlatce(request);
        }
        
        public MonS3DLL.CZRegistrPlatcuDPHService.StatusType getSeznamNespolehlivyPlatce(out MonS3DLL.CZRegistrPlatcuDPHService.InformaceOPlatciType[] statusPlatceDPH) {
            getSeznamNespolehlivyPlatceRequest inValue = new getSeznamNespolehlivyPlatceRequest();
            getSeznamNespolehlivyPlatceResponse retVal = ((MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH)(this)).getSeznamNespolehlivyPlatce(inValue);
            statusPlatceDPH = retVal.statusPlatceDPH;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusNespolehlivyPlatceRozsirenyResponse MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH.getStatusNespolehlivyPlatceRozsireny(getStatusNespolehlivyPlatceRequest1 request) {
            return base.Channel.getStatusNespolehlivyPlatceRozsireny(request);
        }
        
        public MonS3DLL.CZRegistrPlatcuDPHService.StatusType getStatusNespolehlivyPlatceRozsireny(string[] dic, out MonS3DLL.CZRegistrPlatcuDPHService.InformaceOPlatciRozsireneType[] statusPlatceDPH) {
            getStatusNespolehlivyPlatceRequest1 inValue = new getStatusNespolehlivyPlatceRequest1();
            inValue.dic = dic;
            getStatusNespolehlivyPlatceRozsirenyResponse retVal = ((MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH)(this)).getStatusNespolehlivyPlatceRozsireny(inValue);
            statusPlatceDPH = retVal.statusPlatceDPH;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusNespolehlivySubjektRozsirenyResponse MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH.getStatusNespolehlivySubjektRozsireny(getStatusNespolehlivySubjektRequest request) {
            return base.Channel.getStatusNespolehlivySubjektRozsireny(request);
        }
        
        public MonS3DLL.CZRegistrPlatcuDPHService.StatusType getStatusNespolehlivySubjektRozsireny(string[] dic, out MonS3DLL.CZRegistrPlatcuDPHService.InformaceOSubjektuRozsireneType[] statusSubjektu) {
            getStatusNespolehlivySubjektRequest inValue = new getStatusNespolehlivySubjektRequest();
            inValue.dic = dic;
            getStatusNespolehlivySubjektRozsirenyResponse retVal = ((MonS3DLL.CZRegistrPlatcuDPHService.rozhraniCRPDPH)(this)).getStatusNespolehlivySubjektRozsireny(inValue);
            statusSubjektu = retVal.statusSubjektu;
            return retVal.status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public class InformaceOSubjektuRozsireneType : InformaceOPlatciType {
        
        private string nazevSubjektuField;

        private Adresa adresaField;

        private TypSubjektuDPHType typSubjektuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nazevSubjektu {
            get {
                return this.nazevSubjektuField;
            }
            set {
                this.nazevSubjektuField = value;
                this.RaisePropertyChanged("nazevSubjektu");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Adresa adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
                this.RaisePropertyChanged("adresa");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypSubjektuDPHType typSubjektu {
            get {
                return this.typSubjektuField;
            }
            set {
                this.typSubjektuField = value;
                this.RaisePropertyChanged("typSubjektu");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public class StatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime odpovedGenerovanaField;

        private int statusCodeField;

        private string statusTextField;

        private BezVypisuUctuType bezVypisuUctuField;

        private bool bezVypisuUctuFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime odpovedGenerovana {
            get {
                return this.odpovedGenerovanaField;
            }
            set {
                this.odpovedGenerovanaField = value;
                this.RaisePropertyChanged("odpovedGenerovana");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
                this.RaisePropertyChanged("statusCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
                this.RaisePropertyChanged("statusText");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BezVypisuUctuType bezVypisuUctu {
            get {
                return this.bezVypisuUctuField;
            }
            set {
                this.bezVypisuUctuField = value;
                this.RaisePropertyChanged("bezVypisuUctu");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bezVypisuUctuSpecified {
            get {
                return this.bezVypisuUctuFieldSpecified;
            }
            set {
                this.bezVypisuUctuFieldSpecified = value;
                this.RaisePropertyChanged("bezVypisuUctuSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public class ZverejnenyUcetType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        private System.DateTime datumZverejneniField;

        private System.DateTime datumZverejneniUkonceniField;

        private bool datumZverejneniUkonceniFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nestandardniUcet", typeof(NestandardniUcetType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("standardniUcet", typeof(StandardniUcetType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime datumZverejneni {
            get {
                return this.datumZverejneniField;
            }
            set {
                this.datumZverejneniField = value;
                this.RaisePropertyChanged("datumZverejneni");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime datumZverejneniUkonceni {
            get {
                return this.datumZverejneniUkonceniField;
            }
            set {
                this.datumZverejneniUkonceniField = value;
                this.RaisePropertyChanged("datumZverejneniUkonceni");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumZverejneniUkonceniSpecified {
            get {
                return this.datumZverejneniUkonceniFieldSpecified;
            }
            set {
                this.datumZverejneniUkonceniFieldSpecified = value;
                this.RaisePropertyChanged("datumZverejneniUkonceniSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
