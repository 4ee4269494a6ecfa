/*
 * Checks that LogicaNegocios.bindingVerificador builds a BasicHttpBinding whose security mode
 * follows the address scheme: Transport for https and None for http. It also checks the binding's
 * name, size limits and text encoding.
 */
using System.ServiceModel;
using System.Text;
using LogicaConeccion2;
using Xunit;

namespace Comercial.Tests
{
    public class LogicaConeccion2Tests
    {
        [Fact]
        public void BindingVerificadorTomaElBindingDeLaConfiguracionYLaSeguridadDeLaDireccion()
        {
            var logica = new LogicaNegocios();

            BasicHttpBinding https = logica.bindingVerificador("https://127.0.0.1:50180/ws_comercial2/Service1.svc");
            BasicHttpBinding http = logica.bindingVerificador("http://127.0.0.1:50180/ws_comercial2/Service1.svc");

            Assert.Equal(BasicHttpSecurityMode.Transport, https.Security.Mode);
            Assert.Equal(BasicHttpSecurityMode.None, http.Security.Mode);
            Assert.Equal("BasicHttpBinding_IService1", http.Name);
            // 2147483647 is int.MaxValue, the largest size these int and long properties can be
            // given here.
            Assert.Equal(2147483647, http.MaxReceivedMessageSize);
            Assert.Equal(2147483647, http.MaxBufferSize);
            Assert.Equal(WSMessageEncoding.Text, http.MessageEncoding);
            Assert.Same(Encoding.UTF8, http.TextEncoding);
        }
    }
}
