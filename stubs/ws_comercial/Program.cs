// Stand-in for the comercial web service (.../ws_comercial2/Service1.svc): hosts IService1 on 127.0.0.1 with BasicHttpBinding.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace ws_comercial
{
    class Program
    {
        static void Main(string[] args)
        {
            Almacen.Iniciar();
            string url = "http://127.0.0.1:" + ConfigurationManager.AppSettings["puerto"] + "/ws_comercial2/Service1.svc";
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            ServiceHost host = new ServiceHost(typeof(Service1), new Uri(url));
            host.AddServiceEndpoint(typeof(IService1), binding, "");
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            Console.WriteLine("ws_comercial escuchando en " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
