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

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", ConfigurationName="CZRegistrPlatcuDPHService.rozhraniCRPDPH")]
    public interface rozhraniCRPDPH {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://adis.mfcr.cz/rozhraniCRPDPH/getStatusNespolehlivyPlatce", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatusNespolehlivyPlatceResponse getStatusNespolehlivyPlatce(getStatusNespolehlivyPlatceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://adis.mfcr.cz/rozhraniCRPDPH/getSeznamNespolehlivyPlatce", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSeznamNespolehlivyPlatceResponse getSeznamNespolehlivyPlatce(getSeznamNespolehlivyPlatceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://adis.mfcr.cz/rozhraniCRPDPH/getStatusNespolehlivyPlatceRozsireny", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatusNespolehlivyPlatceRozsirenyResponse getStatusNespolehlivyPlatceRozsireny(getStatusNespolehlivyPlatceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://adis.mfcr.cz/rozhraniCRPDPH/getStatusNespolehlivySubjektRozsireny", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatusNespolehlivySubjektRozsirenyResponse getStatusNespolehlivySubjektRozsireny(getStatusNespolehlivySubjektRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public enum NespolehlivyPlatceType {
        ANO,
        NE,
        NENALEZEN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public enum TypSubjektuDPHType {
        NENALEZEN,
        PLATCE,
        IDENTIFIKOVANA_OSOBA,
        SKUPINA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public enum BezVypisuUctuType {
        BEZ_VYPISU_UCTU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public class InformaceOPlatciType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ZverejnenyUcetType[] zverejneneUctyField;
        
        private string dicField;
        
        private NespolehlivyPlatceType nespolehlivyPlatceField;
        
        private System.DateTime datumZverejneniNespolehlivostiField;
        
        private bool datumZverejneniNespolehlivostiFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ucet", IsNullable=false)]
        public ZverejnenyUcetType[] zverejneneUcty {
            get {
                return this.zverejneneUctyField;
            }
            set {
                this.zverejneneUctyField = value;
                this.RaisePropertyChanged("zverejneneUcty");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dic {
            get {
                return this.dicField;
            }
            set {
                this.dicField = value;
                this.RaisePropertyChanged("dic");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NespolehlivyPlatceType nespolehlivyPlatce {
            get {
                return this.nespolehlivyPlatceField;
            }
            set {
                this.nespolehlivyPlatceField = value;
                this.RaisePropertyChanged("nespolehlivyPlatce");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime datumZverejneniNespolehlivosti {
            get {
                return this.datumZverejneniNespolehlivostiField;
            }
            set {
                this.datumZverejneniNespolehlivostiField = value;
                this.RaisePropertyChanged("datumZverejneniNespolehlivosti");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumZverejneniNespolehlivostiSpecified {
            get {
                return this.datumZverejneniNespolehlivostiFieldSpecified;
            }
            set {
                this.datumZverejneniNespolehlivostiFieldSpecified = value;
                this.RaisePropertyChanged("datumZverejneniNespolehlivostiSpecified");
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
    public class InformaceOPlatciRozsireneType : InformaceOPlatciType {
        
        private string nazevSubjektuField;
        
        private Adresa adresaField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/")]
    public class Adresa : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string uliceCisloField;
        
        private string mestoField;
        
        private string pscField;
        
        private string statField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string uliceCislo {
            get {
                return this.uliceCisloField;
            }
            set {
                this.uliceCisloField = value;
                this.RaisePropertyChanged("uliceCislo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string mesto {
            get {
                return this.mestoField;
            }
            set {
                this.mestoField = value;
                this.RaisePropertyChanged("mesto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
                this.RaisePropertyChanged("psc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
                this.RaisePropertyChanged("stat");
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
    public class StandardniUcetType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string predcisliField;
        
        private string cisloField;
        
        private string kodBankyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string predcisli {
            get {
                return this.predcisliField;
            }
            set {
                this.predcisliField = value;
                this.RaisePropertyChanged("predcisli");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
                this.RaisePropertyChanged("cislo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodBanky {
            get {
                return this.kodBankyField;
            }
            set {
                this.kodBankyField = value;
                this.RaisePropertyChanged("kodBanky");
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
    public class NestandardniUcetType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cisloField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
                this.RaisePropertyChanged("cislo");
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

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StatusNespolehlivyPlatceRequest", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getStatusNespolehlivyPlatceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dic")]
        public string[] dic;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StatusNespolehlivyPlatceResponse", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getStatusNespolehlivyPlatceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        public StatusType status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("statusPlatceDPH")]
        public InformaceOPlatciType[] statusPlatceDPH;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SeznamNespolehlivyPlatceRequest", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getSeznamNespolehlivyPlatceRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SeznamNespolehlivyPlatceResponse", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getSeznamNespolehlivyPlatceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        public StatusType status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("statusPlatceDPH")]
        public InformaceOPlatciType[] statusPlatceDPH;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StatusNespolehlivyPlatceRozsirenyRequest", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getStatusNespolehlivyPlatceRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dic")]
        public string[] dic;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StatusNespolehlivyPlatceRozsirenyResponse", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getStatusNespolehlivyPlatceRozsirenyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        public StatusType status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("statusPlatceDPH")]
        public InformaceOPlatciRozsireneType[] statusPlatceDPH;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StatusNespolehlivySubjektRozsirenyRequest", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getStatusNespolehlivySubjektRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("dic")]
        public string[] dic;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StatusNespolehlivySubjektRozsirenyResponse", WrapperNamespace="http://adis.mfcr.cz/rozhraniCRPDPH/", IsWrapped=true)]
    public partial class getStatusNespolehlivySubjektRozsirenyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=0)]
        public StatusType status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://adis.mfcr.cz/rozhraniCRPDPH/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("statusSubjektu")]
        public InformaceOSubjektuRozsireneType[] statusSubjektu;
    }
}
