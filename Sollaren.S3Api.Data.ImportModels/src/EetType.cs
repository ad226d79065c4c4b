namespace Sollaren.S3Api.Data.ImportModels.Models {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EETType", Namespace="")]
    public class EetType {
        
        [System.Xml.Serialization.XmlElementAttribute("EETOdesl")]
        public sbyte EetOdesl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EetOdeslSpecified {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.Xml.Serialization.XmlElementAttribute("ProdMisto")]
        public string ProdMisto {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UUID")]
        public string Uuid {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DatOdesl", DataType="date")]
        public System.DateTime DatOdesl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatOdeslSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CasOdesl", DataType="time")]
        public System.DateTime CasOdesl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasOdeslSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrvniZasl")]
        public bool PrvniZasl {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrvniZaslSpecified {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlElementAttribute("DICPopl")]
        public string DicPopl {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^CZ[0-9]{8,10}$")]
        [System.Xml.Serialization.XmlElementAttribute("DICPover")]
        public string DicPover {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Provozovna")]
        public long Provozovna {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvozovnaSpecified {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        [System.Xml.Serialization.XmlElementAttribute("PoklZariz")]
        public string PoklZariz {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(25)]
        [System.Xml.Serialization.XmlElementAttribute("PoradCis")]
        public string PoradCis {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DatTrzby", DataType="date")]
        public System.DateTime DatTrzby {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatTrzbySpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CasTrzby", DataType="time")]
        public System.DateTime CasTrzby {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CasTrzbySpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Castky")]
        public EetTypeCastky Castky {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rezim")]
        public bool Rezim {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RezimSpecified {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(344)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(344)]
        [System.Xml.Serialization.XmlElementAttribute("PKP")]
        public string Pkp {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(44)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(44)]
        [System.Xml.Serialization.XmlElementAttribute("BKP")]
        public string Bkp {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(39)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(39)]
        [System.Xml.Serialization.XmlElementAttribute("FIK")]
        public string Fik {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(64)]
        [System.Xml.Serialization.XmlElementAttribute("CertPKP")]
        public string CertPkp {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(64)]
        [System.Xml.Serialization.XmlElementAttribute("CertEET")]
        public string CertEet {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VysledekOdesl")]
        public EetTypeVysledekOdesl VysledekOdesl {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EetTypeCastky", Namespace="", AnonymousType=true)]
    public class EetTypeCastky {
        
        [System.Xml.Serialization.XmlElementAttribute("Celkem")]
        public decimal Celkem {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelkemSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad_0")]
        public decimal Zaklad0 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad0Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad_1")]
        public decimal Zaklad1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad1Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad_2")]
        public decimal Zaklad2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad2Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaklad_3")]
        public decimal Zaklad3 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Zaklad3Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH_1")]
        public decimal Dph1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dph1Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH_2")]
        public decimal Dph2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dph2Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DPH_3")]
        public decimal Dph3 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dph3Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CestSluzba")]
        public decimal CestSluzba {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CestSluzbaSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PouzZbozi")]
        public decimal PouzZbozi {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PouzZboziSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PouzZb_0")]
        public decimal PouzZb0 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PouzZb0Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PouzZb_1")]
        public decimal PouzZb1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PouzZb1Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PouzZb_2")]
        public decimal PouzZb2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PouzZb2Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PouzZb_3")]
        public decimal PouzZb3 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PouzZb3Specified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UrcCerpZct")]
        public decimal UrcCerpZct {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrcCerpZctSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CerpZuct")]
        public decimal CerpZuct {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CerpZuctSpecified {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EetTypeVysledekOdesl", Namespace="", AnonymousType=true)]
    public class EetTypeVysledekOdesl {
        
        private EetTypeVysledekOdeslVarovani[] _varovani;
        
        [System.Xml.Serialization.XmlElementAttribute("Chyba")]
        public EetTypeVysledekOdeslChyba Chyba {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Varovani")]
        public EetTypeVysledekOdeslVarovani[] Varovani {
            get {
                return this._varovani;
            }
            set {
                this._varovani = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarovaniSpecified {
            get {
                return ((this.Varovani != null) 
                            && (this.Varovani.Length != 0));
            }
        }
        
        public EetTypeVysledekOdesl() {
            this._varovani = new EetTypeVysledekOdeslVarovani[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EetTypeVysledekOdeslChyba", Namespace="")]
    public class EetTypeVysledekOdeslChyba {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("Kod")]
        public decimal Kod {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("EetTypeVysledekOdeslVarovani", Namespace="")]
    public class EetTypeVysledekOdeslVarovani {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("Kod")]
        public decimal Kod {
            get;
            set;
        }
    }
}
