namespace MonS3DLL {
    using System;
    using System.Configuration;
    using System.ServiceModel;

    /// <summary>
    /// Outcome of a data box call; sent to the caller as one byte.
    /// </summary>
    enum DatoveSchrankyResult {
        OK,
        BadLogin,
        WebServiceError,
        AccessDenied,
        FileError,
        NotFound
    }

    /// <summary>
    /// Binding and address shared by the data box clients below. The services are reached with HTTP basic
    /// authentication by login and password. The base address is the appSettings key "DatoveSchrankyURL" of the
    /// host's configuration, by default the production data box service; an http:// address sends the
    /// credentials without TLS.
    /// </summary>
    static class DatoveSchrankyEndpoint {
        public const string DefaultURL = "https://ws1.mojedatovaschranka.cz/DS/";

        public static BasicHttpBinding Binding() {
            string url = BaseURL();
            BasicHttpBinding binding = new BasicHttpBinding(url.StartsWith("https:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }

        public static EndpointAddress Address(string service) {
            string url = BaseURL();
            if (!url.EndsWith("/")) url += "/";
            return new EndpointAddress(url + service);
        }

        private static string BaseURL() {
            string url = ConfigurationManager.AppSettings["DatoveSchrankyURL"];
            return string.IsNullOrEmpty(url) ? DefaultURL : url;
        }
    }

    class DataBoxAccessPortTypeClient2 : DatoveSchrankyAccessService.DataBoxAccessPortTypeClient {
        public DataBoxAccessPortTypeClient2(string Login, string Pass) : base(DatoveSchrankyEndpoint.Binding(), DatoveSchrankyEndpoint.Address("DsManage")) {
            ClientCredentials.UserName.UserName = Login;
            ClientCredentials.UserName.Password = Pass;
        }
    }

    class DataBoxSearchPortTypeClient2 : DatoveSchrankySearchService.DataBoxSearchPortTypeClient {
        public DataBoxSearchPortTypeClient2(string Login, string Pass) : base(DatoveSchrankyEndpoint.Binding(), DatoveSchrankyEndpoint.Address("df")) {
            ClientCredentials.UserName.UserName = Login;
            ClientCredentials.UserName.Password = Pass;
        }
    }

    class dmInfoPortTypeClient2 : DatoveSchrankyInfoService.dmInfoPortTypeClient {
        public dmInfoPortTypeClient2(string Login, string Pass) : base(DatoveSchrankyEndpoint.Binding(), DatoveSchrankyEndpoint.Address("dx")) {
            ClientCredentials.UserName.UserName = Login;
            ClientCredentials.UserName.Password = Pass;
        }
    }

    class dmOperationsPortTypeClient2 : DatoveSchrankyOperationsService.dmOperationsPortTypeClient {
        public dmOperationsPortTypeClient2(string Login, string Pass) : base(DatoveSchrankyEndpoint.Binding(), DatoveSchrankyEndpoint.Address("dz")) {
            ClientCredentials.UserName.UserName = Login;
            ClientCredentials.UserName.Password = Pass;
        }
    }
}
