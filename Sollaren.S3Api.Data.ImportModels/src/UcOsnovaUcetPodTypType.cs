using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("UcOsnovaUcetPodTypType", Namespace="")]
    public enum UcOsnovaUcetPodTypType {
        Vse,

        ZustatekRomezi,

        PocatecniStav,

        Obraty,

        Aktivni,

        Pasivni,
    }
}
