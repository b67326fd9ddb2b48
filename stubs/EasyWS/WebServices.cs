// Stand-in for the EasyWS web references: the SOAP client proxies of the program maker's web services (versions and
// logs), which Visual Studio generates from their WSDL and which are not in the source. Each proxy sends the same SOAP
// call as the generated one, to a service on this machine (http://localhost/EasyWS/); where none answers, the call
// throws and the program's callers go on as they do when the maker's server is out of reach.
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace EasyWS.ir.valdalor.product_version
{
    [WebServiceBinding(Name = "VersionWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class VersionWebService : SoapHttpClientProtocol
    {
        public VersionWebService()
        {
            Url = "http://localhost/EasyWS/VersionWebService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/AddVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddVersion(string product, string serial, int productId, string version)
        {
            return (bool)Invoke("AddVersion", new object[] { product, serial, productId, version })[0];
        }
    }
}

namespace EasyWS.ir.valdalor.product_log
{
    [WebServiceBinding(Name = "LogWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class LogWebService : SoapHttpClientProtocol
    {
        public LogWebService()
        {
            Url = "http://localhost/EasyWS/LogWebService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/AddLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddLog(string product, string serial, int productId, string client, string message, DateTime date)
        {
            return (bool)Invoke("AddLog", new object[] { product, serial, productId, client, message, date })[0];
        }
    }
}

namespace EasyWS.ir.valdalors_version
{
    public class VersionWebService : EasyWS.ir.valdalor.product_version.VersionWebService
    {
        public VersionWebService()
        {
            Url = "http://localhost/EasyWS/s/VersionWebService.asmx";
        }
    }
}

namespace EasyWS.ir.valdalors_log
{
    public class LogWebService : EasyWS.ir.valdalor.product_log.LogWebService
    {
        public LogWebService()
        {
            Url = "http://localhost/EasyWS/s/LogWebService.asmx";
        }
    }
}
