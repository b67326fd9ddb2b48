// Stand-in for the EasyWS web references: the SOAP client proxies of the program maker's web services (versions, logs,
// systems and the game's high scores), which Visual Studio generates from their WSDL and which are not in the source.
// Each proxy sends the same SOAP call as the generated one, to the address of the setting EasyWS.WebServiceSettings.Url
// (the appSettings key "EasyWS" of RalvaZa.exe.config, else http://localhost/EasyWS/), where stubs/EasyWS/score_server.py
// can stand in for the score service and stubs/EasyWS/system_server.py for the system service; where nothing answers,
// the call throws and the program's callers go on as they do when the maker's server is out of reach.
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace EasyWS
{
    /// <summary>Where the proxies find the maker's web services: a URL ending in a slash.</summary>
    public static class WebServiceSettings
    {
        public static string Url = ConfigurationManager.AppSettings["EasyWS"] ?? "http://localhost/EasyWS/";
    }
}

namespace EasyWS.ir.valdalor.product
{
    [WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    public class WebService : SoapHttpClientProtocol
    {
        public WebService()
        {
            Url = WebServiceSettings.Url + "WebService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/GetGameScore", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetGameScore(string gameCode, int game)
        {
            return (string)Invoke("GetGameScore", new object[] { gameCode, game })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AddGameScore", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddGameScore(string gameCode, string player, string token, int game, long score)
        {
            return (bool)Invoke("AddGameScore", new object[] { gameCode, player, token, game, score })[0];
        }
    }
}

namespace EasyWS.ir.valdalors
{
    public class WebService : EasyWS.ir.valdalor.product.WebService
    {
        public WebService()
        {
            Url = WebServiceSettings.Url + "s/WebService.asmx";
        }
    }
}

namespace EasyWS.ir.valdalor.product_version
{
    [WebServiceBinding(Name = "VersionWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class VersionWebService : SoapHttpClientProtocol
    {
        public VersionWebService()
        {
            Url = WebServiceSettings.Url + "VersionWebService.asmx";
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
            Url = WebServiceSettings.Url + "LogWebService.asmx";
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
            Url = WebServiceSettings.Url + "s/VersionWebService.asmx";
        }
    }
}

namespace EasyWS.ir.valdalors_log
{
    public class LogWebService : EasyWS.ir.valdalor.product_log.LogWebService
    {
        public LogWebService()
        {
            Url = WebServiceSettings.Url + "s/LogWebService.asmx";
        }
    }
}

namespace EasyWS.ir.valdalor.product_system
{
    [WebServiceBinding(Name = "SystemWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class SystemWebService : SoapHttpClientProtocol
    {
        public SystemWebService()
        {
            Url = WebServiceSettings.Url + "SystemWebService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/AddSystem", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddSystem(string product, string serial, string machineCode, string hash)
        {
            return (bool)Invoke("AddSystem", new object[] { product, serial, machineCode, hash })[0];
        }
    }
}

namespace EasyWS.ir.valdalors_system
{
    public class SystemWebService : EasyWS.ir.valdalor.product_system.SystemWebService
    {
        public SystemWebService()
        {
            Url = WebServiceSettings.Url + "s/SystemWebService.asmx";
        }
    }
}
