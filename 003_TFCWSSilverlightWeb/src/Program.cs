using System;
using System.ServiceModel;

namespace TFC_WS_Silverlight.Web
{
    /// <summary>
    /// Arrencada del servei fora d'IIS: obre Service1 i la política d'accés de Silverlight amb les
    /// adreces i els bindings de l'App.config.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(Service1)))
            using (ServiceHost politica = new ServiceHost(typeof(PoliticaAcces)))
            {
                host.Open();
                politica.Open();
                Console.WriteLine("Service1 escoltant a " + host.BaseAddresses[0]);
                Console.WriteLine("Política d'accés a " + politica.BaseAddresses[0] + "clientaccesspolicy.xml");
                Console.WriteLine("Prem Enter per aturar-lo.");
                Console.ReadLine();
            }
        }
    }
}
