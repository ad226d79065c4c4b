namespace Sollaren.S3Api.Data.ImportModels.Models
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.1.1094.0")]
    [System.Xml.Serialization.XmlTypeAttribute("uhradaType", Namespace="")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UhradaType
    {
        [System.Xml.Serialization.XmlElementAttribute("DokladUhr")]
        public DoklRefType DokladUhr { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Prijem")]
        public bool Prijem { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrijemSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Datum", DataType="date")]
        public System.DateTime Datum { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DatUplDPH", DataType="date")]
        public System.DateTime DatUplDph { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatUplDphSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Castka")]
        public decimal Castka { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastkaSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ValutyHraz")]
        public UhradaTypeValutyHraz ValutyHraz { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ValutyUhr")]
        public UhradaTypeValutyUhr ValutyUhr { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KurzRozd")]
        public UhradaTypeKurzRozd KurzRozd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ZpusobUhr")]
        public sbyte ZpusobUhr { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobUhrSpecified { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.Xml.Serialization.XmlElementAttribute("Platidlo")]
        public string Platidlo { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private UhradaTypeSeznamPdUhradUhradaPdUhrada[] _seznamPdUhrad;
        
        [System.Xml.Serialization.XmlArrayAttribute("SeznamPDUhrad")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Uhrada_PDUhrada")]
        public UhradaTypeSeznamPdUhradUhradaPdUhrada[] SeznamPdUhrad
        {
            get
            {
                return this._seznamPdUhrad;
            }
            set
            {
                this._seznamPdUhrad = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeznamPdUhradSpecified
        {
            get
            {
                return ((this.SeznamPdUhrad != null) 
                            && (this.SeznamPdUhrad.Length != 0));
            }
        }

        public UhradaType()
        {
            this._seznamPdUhrad = System.Array.Empty<UhradaTypeSeznamPdUhradUhradaPdUhrada>();
        }
    }
}
