namespace MonS3DLL.VIESVatPayerService;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat", ConfigurationName = "VIESVatPayerService.checkVatPortType")]
public interface checkVatPortType
{
    [OperationContract(Action = "", ReplyAction = "*")]
    [XmlSerializerFormat(SupportFaults = true)]
    checkVatApproxResponse checkVatApprox(checkVatApproxRequest request);
}

[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[XmlType(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types")]
public enum matchCode
{
    [XmlEnum("1")]
    Item1,
    [XmlEnum("2")]
    Item2,
    [XmlEnum("3")]
    Item3,
}

[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "checkVatApprox", WrapperNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", IsWrapped = true)]
public class checkVatApproxRequest
{
    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 0)]
    public string countryCode;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 1)]
    public string vatNumber;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 2)]
    public string traderName;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 3)]
    public string traderCompanyType;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 4)]
    public string traderStreet;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 5)]
    public string traderPostcode;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 6)]
    public string traderCity;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 7)]
    public string requesterCountryCode;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 8)]
    public string requesterVatNumber;
}

[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
[MessageContract(WrapperName = "checkVatApproxResponse", WrapperNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", IsWrapped = true)]
public class checkVatApproxResponse
{
    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 0)]
    public string countryCode;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 1)]
    public string vatNumber;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 2)]
    [XmlElement(DataType = "date")]
    public System.DateTime requestDate;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 3)]
    public bool valid;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 4)]
    public string traderName;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 5)]
    public string traderCompanyType;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 6)]
    public string traderAddress;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 7)]
    public string traderStreet;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 8)]
    public string traderPostcode;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 9)]
    public string traderCity;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 10)]
    public matchCode traderNameMatch;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 11)]
    public matchCode traderCompanyTypeMatch;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 12)]
    public matchCode traderStreetMatch;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 13)]
    public matchCode traderPostcodeMatch;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 14)]
    public matchCode traderCityMatch;

    [MessageBodyMember(Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types", Order = 15)]
    public string requestIdentifier;
}

[DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
public partial class checkVatPortTypeClient : ClientBase<checkVatPortType>, checkVatPortType
{
    public checkVatPortTypeClient()
    {
    }

    public checkVatPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
    {
    }

    public checkVatPortTypeClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    checkVatApproxResponse checkVatPortType.checkVatApprox(checkVatApproxRequest request)
    {
        return base.Channel.checkVatApprox(request);
    }

    public DateTime checkVatApprox(ref string countryCode, ref string vatNumber, ref string traderName, ref string traderCompanyType,
        ref string traderStreet, ref string traderPostcode, ref string traderCity, string requesterCountryCode, string requesterVatNumber,
        out bool valid, out string traderAddress, out matchCode traderNameMatch, out matchCode traderCompanyTypeMatch,
        out matchCode traderStreetMatch, out matchCode traderPostcodeMatch, out matchCode traderCityMatch, out string requestIdentifier)
    {
        checkVatApproxRequest inValue = new checkVatApproxRequest();
        inValue.countryCode = countryCode;
        inValue.vatNumber = vatNumber;
        inValue.traderName = traderName;
        inValue.traderCompanyType = traderCompanyType;
        inValue.traderStreet = traderStreet;
        inValue.traderPostcode = traderPostcode;
        inValue.traderCity = traderCity;
        inValue.requesterCountryCode = requesterCountryCode;
        inValue.requesterVatNumber = requesterVatNumber;
        checkVatApproxResponse retVal = ((checkVatPortType)(this)).checkVatApprox(inValue);
        countryCode = retVal.countryCode;
        vatNumber = retVal.vatNumber;
        valid = retVal.valid;
        traderName = retVal.traderName;
        traderCompanyType = retVal.traderCompanyType;
        traderAddress = retVal.traderAddress;
        traderStreet = retVal.traderStreet;
        traderPostcode = retVal.traderPostcode;
        traderCity = retVal.traderCity;
        traderNameMatch = retVal.traderNameMatch;
        traderCompanyTypeMatch = retVal.traderCompanyTypeMatch;
        traderStreetMatch = retVal.traderStreetMatch;
        traderPostcodeMatch = retVal.traderPostcodeMatch;
        traderCityMatch = retVal.traderCityMatch;
        requestIdentifier = retVal.requestIdentifier;
        return retVal.requestDate;
    }
}
