using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace TFC_WS_Silverlight.Web
{
    /// <summary>
    /// La política d'accés que Silverlight demana a l'arrel de l'origen abans de cridar Service1
    /// (a IIS és un fitxer a l'arrel de la web).
    /// </summary>
    [ServiceContract]
    public class PoliticaAcces
    {
        [OperationContract]
        [WebGet(UriTemplate = "clientaccesspolicy.xml")]
        public Stream clientaccesspolicy()
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            return File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clientaccesspolicy.xml"));
        }
    }
}
