/*
 * Sends one HTML mail through an SMTP host with the process's default credentials, adding
 * semicolon-separated CC addresses, and reports the outcome as a string: "OK" on success,
 * otherwise the failing exception's message.
 */
using System;
using System.Net.Mail;

namespace Comercial
{
   public class ADEnvioCorreo
    {
       public string EnviarCorreo(string correoDE,string correoPARA,string CC, string Saludo,string Mensaje, string servermail)
       {
           try
           {
               
               MailMessage correoEnviar = new MailMessage(correoDE, correoPARA, Saludo, Mensaje);
               correoEnviar.IsBodyHtml = true;
               if (!CC.Equals(""))
               {
                   string[] CClista = CC.Split(';');
                   for (int recorreDocsCC = 0; recorreDocsCC < CClista.Length; recorreDocsCC++)
                   {
                       if(!CClista[recorreDocsCC].Equals(""))
                       correoEnviar.CC.Add(CClista[recorreDocsCC]);
                   }
               }
               SmtpClient server = new SmtpClient(servermail);
               server.UseDefaultCredentials = true;
               try
               {
                   server.Send(correoEnviar);
                   return "OK";
               }
               catch (SmtpFailedRecipientsException ef)
               {
                   // Recipient failures and other send errors return the same way, as the
                   // exception's message.
                   return ef.Message;
               }
               catch (Exception ex)
               {
                   return ex.Message;
               }
               finally
               {
                   // Client and message are disposed whether sending succeeded or threw.
                   server.Dispose();
                   correoEnviar.Dispose();
               }
           }
           
           catch (Exception ex)
           {
               return ex.Message;
           }
       }
    }
}
