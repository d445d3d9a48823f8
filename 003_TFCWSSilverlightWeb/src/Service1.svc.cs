/*
 * Serves a Silverlight client over WCF: it registers clients, checks logins, tests whether a time
 * slot clashes with existing bookings, stores new bookings and lists one day's bookings. Every
 * operation opens its own DataClasses1DataContext, reads or queues inserts, and writes with a
 * single SubmitChanges call. Passwords always go through hash_password, both when stored and when
 * checked, so both paths share the "salt:derived" format. Fault replies from any operation pass
 * through SilverlightFaultBehavior, which rewrites their HTTP status to 200.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using System.ServiceModel.Description;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Net.Mail;
using System.Text;
using System.Net;
using System.Security.Cryptography;


namespace TFC_WS_Silverlight.Web
{
    /// <summary>
    /// Applying the behavior as an attribute attaches the fault inspector to every endpoint of this
    /// service without configuration.
    /// </summary>
    [SilverlightFaultBehavior]
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Service1
    {
        [OperationContract]
        public void DoWork()
        {
            return;
        }

        /// <summary>
        /// Returns true when at least one Personas_Clients row has exactly this mail; Count() runs
        /// as a single COUNT query.
        /// </summary>
        [OperationContract]
        public bool comprova_usuari(String mail)
        {   
            DataClasses1DataContext db = new DataClasses1DataContext();
            var persones = db.Personas_Clients.Where(per => per.mail.Equals(mail));
            if (persones.Count() > 0)
            {
                return true;

            }
            else
            {
                return false;
            }  
        }

        [OperationContract]
        public void alta_persona_client(String mail, String password, String telefon1, String telefon2, String nom, String cognom1, String cognom2)
        {
            //Obtenim la ultima clau primaria per poder crear el nou usuari
            DataClasses1DataContext db = new DataClasses1DataContext();
            // ToList loads the whole Personas table before picking the highest Id, so the new key
            // is that Id plus one: with Ids 3 and 7 the new person gets 8.
            Persona pln = db.Personas.ToList().OrderBy(c => c.Id).LastOrDefault() ?? new Persona(); //Taula buida: el primer és l'1
            int novaclau = pln.Id + 1;

            //Creem un objecte Persona
            Persona pcl = new Persona();
            // The same key is reused as Codi on the Personas_Client row, which is how the login
            // row points back to this person.
            pcl.Id = novaclau;
            pcl.nom = nom;
            pcl.cognom1 = cognom1;
            pcl.cognom2 = cognom2;
            pcl.telefon1 = telefon1;
            pcl.telefon2 = telefon2;
            db.Personas.InsertOnSubmit(pcl);

            //Creem un objecte Personas_Client
            Personas_Client pcw = new Personas_Client();
            pcw.mail = mail;
            // Passing null makes hash_password draw a fresh random salt for this user.
            pcw.password = hash_password(password, null);
            pcw.Codi = novaclau;
            db.Personas_Clients.InsertOnSubmit(pcw);
            // Both inserts go in one SubmitChanges, which LINQ to SQL runs in one transaction, so
            // either both rows are written or neither is.
            db.SubmitChanges();

            //Enviem l'email a l'usuari que s'ha enregistrat
            try
            {
                // The mail is sent only after the rows are committed. Any sending failure is
                // caught below, so registration still succeeds without the mail.
                using (MailMessage newMail = new MailMessage())
                using (SmtpClient client = new SmtpClient())
                {
                    newMail.From = new MailAddress("reserves@kidspark.example", "Park Reserves", System.Text.Encoding.UTF8);
                    newMail.To.Add(new MailAddress(mail));
                    newMail.Subject = "TFC_reserves - T'has enregistrat com usuari";
                    newMail.BodyEncoding = System.Text.Encoding.UTF8;
                    newMail.IsBodyHtml = true;
                    // HtmlEncode makes characters such as < or & in the password show literally in
                    // the HTML body.
                    newMail.Body = "Benvingut a TFC_KidsPark!<br>T'has enregistrat amb el password: " + WebUtility.HtmlEncode(password) + "<br><br>No cal que responguis aquest mail. Si has rebut aquest mail per equivocació, pots contactar mitjançant el telèfon 93 XXX-XX-XX";
                    //El servidor de correu es pren de system.net/mailSettings de la configuració
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // The timeout is in milliseconds, so one send waits at most 20 seconds.
                    client.Timeout = 20000;
                    client.Send(newMail);
                }
            }
            catch (Exception ex)
            {
                // Debugger.Log only reaches an attached debugger, so without one the failure
                // leaves no trace.
                System.Diagnostics.Debugger.Log(0, null, "{0} Exception caught LMS." + ex);
                System.Diagnostics.Debugger.Log(0, null, "ERROR EN ENVIAR EL MAIL");
            }

            
        }

        [OperationContract]
        public bool comprova_es_usuari(String mail, String pass)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            // Filtering by mail runs in SQL. ToList then pulls the matches into memory, because
            // hash_password cannot be translated to SQL. Each stored value supplies its own salt,
            // and the hash of pass is rebuilt with it, so the strings match only when pass yields
            // the same derived part.
            var persones = db.Personas_Clients.Where(per => per.mail.Equals(mail)).ToList().Where(per => per.password.Equals(hash_password(pass, per.password)));
            if (persones.Count() > 0)
            {
                return true;
            }
            else
            {
                return false;
            }   

        }

        //El password es desa derivat amb PBKDF2 com a "sal:derivat", mai en clar; la sal és la del password desat o, sense, una de nova
        private static String hash_password(String password, String desat)
        {
            // Sixteen bytes of salt are used. At registration they come from the random generator.
            // At login they come from Base64-decoding the text before the first ':' in the stored
            // value.
            byte[] sal = new byte[16];
            if (desat == null)
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                    rng.GetBytes(sal);
            else
                sal = Convert.FromBase64String(desat.Split(':')[0]);
            // PBKDF2 with SHA-256 runs 10000 iterations and takes 32 bytes. In Base64 the 16-byte
            // salt is 24 characters and the 32-byte result is 44, so a stored value is 69
            // characters long.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, sal, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(sal) + ":" + Convert.ToBase64String(kdf.GetBytes(32));
        }

        [OperationContract]
        public bool comprova_reserva(DateTime data, int h_ini, int h_fi)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            // Matching uses exact DateTime equality, time part included, unlike the day range used
            // in allReserves.
            var prW = db.Productes_Reservas.Where(res => res.data == data);
            System.Diagnostics.Debug.WriteLine("COUNT: " + prW.Count());

            bool exists = false;
            System.Diagnostics.Debug.WriteLine("VALOR DELS PARAMS DATA: " + data + " H_INI: " + h_ini + " H_FI: " + h_fi);
            foreach (var prwi in prW)
            {
                System.Diagnostics.Debug.WriteLine("VALOR DEL BOOLEAN PREVI AL IF:  " + exists);
                // The negated expression lists when a slot counts as free, and any booking that
                // fails it marks a clash. Against a booking from 10 to 12, a request from 11 to 13
                // fails (h_ini < 10 || h_ini >= 12) and clashes. A request from 12 to 14 passes
                // every test. A shared start or end hour, or h_ini >= h_fi, also clashes, but only
                // if the day has at least one booking.
                if (!((h_ini < h_fi) && (h_ini != prwi.hora_ini) && (h_fi != prwi.hora_fi) && (h_ini < prwi.hora_ini || h_ini >= prwi.hora_fi) && (h_fi <= prwi.hora_ini || h_fi >= prwi.hora_fi) && (h_ini >= prwi.hora_ini || h_fi <= prwi.hora_ini) && (h_fi <= prwi.hora_fi || h_ini >= prwi.hora_fi)))
                {
                    exists = true;

                    System.Diagnostics.Debug.WriteLine("VALOR DEL BOOLEAN DINS BUCLE:  " + exists);
                }
            }
            System.Diagnostics.Debug.WriteLine("VALOR DEL BOOLEAN AL SORTIR:  " + exists);
            // true means a clash was found. The loop never stops early, so every booking that day
            // is checked.
            return exists;
        }

        [OperationContract]
        public void alta_nova_reserva(int nens, int hores, String desc, DateTime data, String mail, int h_ini, int h_fi)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();

            //Creem un nou objecte Reserva
            Productes_Reserva pr = new Productes_Reserva();
            //Creem un nou objecte Producte
            Producte p = new Producte();

 

            System.Diagnostics.Debug.WriteLine("ENTRA AL SERVEI 1");
            //Obtenim Id del Producte
            Producte plr = db.Productes.ToList().OrderBy(c => c.Id).LastOrDefault() ?? new Producte(); //Taula buida: el primer és l'1
            p.Id = plr.Id + 1;
            p.nom = "Resv " + nens + " nens";
            // The price is 3.50 per booked hour: a booking from 10 to 13 costs 10.50.
            p.preu = 3.50 * (h_fi - h_ini); // una hora->3.50, les hores que es desen a la reserva
            p.descripcio = desc;

            //Obtenim Id reserva
            pr.Id = p.Id;
            pr.data = data;
            pr.num_nens = nens;


            //Obtenim Id persona
            var client = db.Personas_Clients.Where(pc => pc.mail == mail).Single();
            // client came from Single, which throws unless exactly one Personas_Client has this
            // mail, so a booking needs a registered, unique mail.
            pr.persona_id = client.Codi;
            pr.hora_ini = h_ini;
            pr.hora_fi = h_fi;
            // hores is derived from the two hours, e.g. 10 to 13 gives 3.
            pr.hores = h_fi - h_ini;


            // The product and its reservation are queued together and written by the same
            // SubmitChanges.
            db.Productes.InsertOnSubmit(p);
            db.Productes_Reservas.InsertOnSubmit(pr);
            db.SubmitChanges();
        }

        /// <summary>
        /// DataContract type sent to the client, carrying only the start hour, end hour and child
        /// count of a booking.
        /// </summary>
        [DataContract]
        public class Productes_ReservaWS
        {
            private int currentH_ini;
            private int currentnum_nens;
            private int currentH_fi;

            [DataMember]
            public int h_iniWS
            {
                get { return currentH_ini; }
                set { currentH_ini = value; }
            }

            [DataMember]
            public int num_nensWS
            {
                get { return currentnum_nens; }
                set { currentnum_nens = value; }
            }

            [DataMember]
            public int h_fiWS
            {
                get { return currentH_fi; }
                set { currentH_fi = value; }
            }
        }

        [OperationContract]
        public List<Productes_ReservaWS> allReserves(DateTime dia)
        {
            System.Diagnostics.Debugger.Log(0, null, "------ENTRA AL SERVEI------");

            DataClasses1DataContext db = new DataClasses1DataContext();
            // The half-open range from dia up to dia plus one day matches every time on that day;
            // a dia at midnight covers everything before the next midnight.
            IQueryable<Productes_Reserva> pr = db.Productes_Reservas.Where(res => res.data >= dia && res.data < dia.AddDays(1));
            var reserves = new List<Productes_ReservaWS>();

            // The query runs against the database only when this loop enumerates it.
            foreach (var res in pr)
            {
                Productes_ReservaWS reserva = new Productes_ReservaWS();
                reserva.num_nensWS = res.num_nens;
                reserva.h_iniWS = res.hora_ini;
                reserva.h_fiWS = res.hora_fi;
                System.Diagnostics.Debugger.Log(0, null, "nens: " + reserva.num_nensWS + ", ini: " + reserva.h_iniWS + ", fi: " + reserva.h_fiWS);
                reserves.Add(reserva);
            }
            return reserves;
        }
    }
}

///////SilverlightFaultBehavior
namespace TFC_WS_Silverlight.Web
{
    /// <summary>
    /// Acts as both attribute and service behavior. When the host applies it, ApplyDispatchBehavior
    /// gives every endpoint a SilverlightFaultEndpointBehavior, which in turn adds the message
    /// inspector that rewrites fault status codes.
    /// </summary>
    public class SilverlightFaultBehavior : Attribute, IServiceBehavior
    {
        #region IServiceBehavior Members

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
            // Not used
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // This runs once when the host opens, so only endpoints present at that point get the
            // inspector.
            foreach (ServiceEndpoint endpoint in serviceDescription.Endpoints)
            {
                endpoint.Behaviors.Add(new SilverlightFaultEndpointBehavior());
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // Not used
        }

        #endregion

        private class SilverlightFaultEndpointBehavior : IEndpointBehavior
        {
            #region IEndpointBehavior Members

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
                // Not used
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // Not used
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                // Each endpoint gets its own inspector instance in its dispatch runtime.
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new SilverlightFaultMessageInspector());
            }

            public void Validate(ServiceEndpoint endpoint)
            {
                // Not used
            }

            #endregion

            private class SilverlightFaultMessageInspector : IDispatchMessageInspector
            {
                #region IDispatchMessageInspector Members

                public object AfterReceiveRequest(ref Message request, IClientChannel channel, System.ServiceModel.InstanceContext instanceContext)
                {
                    // Requests are left untouched, and null is handed to BeforeSendReply as the
                    // correlation state, which it ignores.
                    return null;
                }

                public void BeforeSendReply(ref Message reply, object correlationState)
                {
                    // Only fault replies are changed; normal replies keep their status.
                    if (reply != null && reply.IsFault)
                    {
                        HttpResponseMessageProperty property = new HttpResponseMessageProperty();

                        // Here the response code is changed to 200.
                        property.StatusCode = System.Net.HttpStatusCode.OK;

                        // Replacing the HTTP response property sets the status to 200 while the
                        // fault message stays as the body, so a Silverlight client, whose browser
                        // networking hides bodies of error responses, can still read the fault.
                        reply.Properties[HttpResponseMessageProperty.Name] = property;
                    }
                }

                #endregion
            }
        }
    }
}
