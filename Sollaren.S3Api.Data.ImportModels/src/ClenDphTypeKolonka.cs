using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Sollaren.S3Api.Data.ImportModels.Models {
    [GeneratedCode("XmlSchemaClassGenerator", "2.1.1094.0")]
    [Serializable]
    [XmlType("ClenDphTypeKolonka", Namespace="", AnonymousType=true)]
    public enum ClenDphTypeKolonka {
        [XmlEnum("DD")]
        Dd,

        [XmlEnum("FD")]
        Fd,

        [XmlEnum("FT")]
        Ft,

        K1,

        K2,

        K4,

        K5,

        K6,

        K7,

        K8,

        [XmlEnum("KD")]
        Kd,

        [XmlEnum("KR")]
        Kr,

        [XmlEnum("KT")]
        Kt,

        [XmlEnum("MP")]
        Mp,

        [XmlEnum("ND")]
        Nd,

        [XmlEnum("NN")]
        Nn,

        [XmlEnum("NR")]
        Nr,

        [XmlEnum("NT")]
        Nt,

        P1,

        P2,

        P4,

        P5,

        P6,

        P7,

        P8,

        [XmlEnum("PD")]
        Pd,

        [XmlEnum("PT")]
        Pt,

        [XmlEnum("PX")]
        Px,

        [XmlEnum("PY")]
        Py,

        [XmlEnum("PZ")]
        Pz,

        R1,

        R2,

        R3,

        R4,

        R5,

        R6,

        R7,

        R8,

        R9,

        U1,

        U2,

        U3,

        U4,

        U5,

        U6,

        U7,

        [XmlEnum("UO")]
        Uo,

        [XmlEnum("UT")]
        Ut,

        [XmlEnum("UX")]
        Ux,

        [XmlEnum("UZ")]
        Uz,

        [XmlEnum("VB")]
        Vb,

        [XmlEnum("VD")]
        Vd,

        [XmlEnum("VS")]
        Vs,

        [XmlEnum("VZ")]
        Vz,

        [XmlEnum("ZI")]
        Zi,

        [XmlEnum("ZN")]
        Zn,
    }
}
