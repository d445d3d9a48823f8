using System;
using System.ServiceModel;

namespace TFC_WS_Silverlight.Web
{
    /// <summary>
    /// Arrencada del servei fora d'IIS: obre Service1 amb l'adreça i el binding de l'App.config.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(Service1)))
            {
                host.Open();
                Console.WriteLine("Service1 escoltant a " + host.BaseAddresses[0]);
                Console.WriteLine("Prem Enter per aturar-lo.");
                Console.ReadLine();
            }
        }
    }
}
