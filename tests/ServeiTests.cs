/*
 * Runs the site's jobs end to end through the generated proxy against the running service. The
 * private helpers turn each asynchronous proxy call into a plain return value. The facts register
 * users, book time slots and read back availability, then compare the service's answers with the
 * database rows and the mail drop. Every test registers its own mail and books on a day from
 * Servei.NouDia, which the empty-list check in the availability test expects to carry no bookings.
 * The shared "Servei" collection keeps these tests from running in parallel, which matters while a
 * table is temporarily emptied.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using TFC_WS_Silverlight.ServiceReference1;
using TFC_WS_Silverlight.Web;
using Xunit;

namespace TFC.Tests
{
    /// <summary>The site's jobs, through its service proxy against the running service.</summary>
    [Collection("Servei")]
    public class ServeiTests
    {
        /// <summary>
        /// Each helper builds its own client, so a completion handler subscribed for one call is
        /// never raised by another call. Crida receives the subscription and the call that starts
        /// the request, and the helper returns the Result of the completed event.
        /// </summary>
        private static bool ComprovaUsuari(string mail)
        {
            var c = new Service1Client();
            return Servei.Crida<comprova_usuariCompletedEventArgs>(h => c.comprova_usuariCompleted += h, () => c.comprova_usuariAsync(mail)).Result;
        }

        private static bool ComprovaEsUsuari(string mail, string pass)
        {
            var c = new Service1Client();
            return Servei.Crida<comprova_es_usuariCompletedEventArgs>(h => c.comprova_es_usuariCompleted += h, () => c.comprova_es_usuariAsync(mail, pass)).Result;
        }

        private static bool ComprovaReserva(DateTime dia, int ini, int fi)
        {
            var c = new Service1Client();
            return Servei.Crida<comprova_reservaCompletedEventArgs>(h => c.comprova_reservaCompleted += h, () => c.comprova_reservaAsync(dia, ini, fi)).Result;
        }

        /// <summary>
        /// Each booking becomes "ini-fi: nens" and the strings are sorted, so the service's row
        /// order does not matter. Hours 10 to 12 with 5 children give "10-12: 5". The sort is by
        /// text, so "9-11" would come after "16-18".
        /// </summary>
        private static string[] AllReserves(DateTime dia)
        {
            var c = new Service1Client();
            return Servei.Crida<allReservesCompletedEventArgs>(h => c.allReservesCompleted += h, () => c.allReservesAsync(dia)).Result
                .Select(r => r.h_iniWS + "-" + r.h_fiWS + ": " + r.num_nensWS).OrderBy(r => r).ToArray();
        }

        [Fact]
        public void Registre_UsuariNouEntraAmbElSeuPassword()
        {
            // The password contains < and &, so the mail check at the end can see how the message
            // body escapes them.
            string mail = Servei.Registra("clau<&1234");

            Assert.True(ComprovaUsuari(mail));
            Assert.True(ComprovaEsUsuari(mail, "clau<&1234"));
            Assert.False(ComprovaEsUsuari(mail, "una altra"));
            // El password no es desa en clar
            using (var db = new DataClasses1DataContext())
                Assert.DoesNotContain("clau", db.Personas_Clients.Where(x => x.mail == mail).ToList().Single().password);

            // El correu de benvinguda arriba a la bústia del servidor de correu de db/start.sh
            string bustia = Path.Combine(Environment.GetEnvironmentVariable("TFC_RUN") ?? "/tmp/tfc", "mail", "new");
            // Exactly one message in the mailbox must have an X-RcptTo line for this user's mail,
            // so mail sent by other tests is ignored.
            string correu = Assert.Single(Directory.GetFiles(bustia).Select(File.ReadAllText), m => m.Contains("\nX-RcptTo: " + mail + "\n"));
            Assert.Contains("\nSubject: TFC_reserves - T'has enregistrat com usuari\n", correu);
            // The body starts after the first blank line and is read as one base64 block of UTF-8
            // text.
            string cos = Encoding.UTF8.GetString(Convert.FromBase64String(correu.Substring(correu.IndexOf("\n\n") + 2)));
            // The < and & come back as &lt; and &amp;, as HTML text needs.
            Assert.Contains("T'has enregistrat amb el password: clau&lt;&amp;1234<br>", cos);
        }

        [Fact]
        public void Registre_ElPrimerUsuariAmbLaTaulaDePersonesBuida()
        {
            string mail = null;
            // The registration runs while Personas is empty, and the new client's Codi is then
            // expected to be 1.
            Servei.AmbLaTaulaBuida("Personas", () => mail = Servei.Registra());
            // The finally runs even when an assertion fails, so the client row with Codi 1 is
            // removed in every case.
            try
            {
                // Registra called without a password is expected to register the password
                // "secret".
                Assert.True(ComprovaEsUsuari(mail, "secret"));
                using (var db = new DataClasses1DataContext())
                    Assert.Equal(1, db.Personas_Clients.Where(x => x.mail == mail).ToList().Single().Codi);
            }
            finally
            {
                // La persona 1 torna a ser el client del taulell, que no és usuari del lloc
                using (var db = new DataClasses1DataContext())
                    db.ExecuteCommand("DELETE FROM Personas_Client WHERE mail = {0}", mail);
            }
        }

        [Fact]
        public void Reserva_OcupaLaFranjaIDesaElProducte()
        {
            string mail = Servei.Registra();
            DateTime dia = Servei.NouDia();

            // The 10 to 13 slot is free before the booking. Afterwards even the inner slot 11 to
            // 12 is reported as taken.
            Assert.False(ComprovaReserva(dia, 10, 13));
            Servei.Reserva(dia, 10, 13, 8, mail);
            Assert.True(ComprovaReserva(dia, 11, 12));

            using (var db = new DataClasses1DataContext())
            {
                Productes_Reserva r = db.Productes_Reservas.Where(x => x.data == dia).ToList().Single();
                // A reservation row and its product row share the same Id.
                Producte p = db.Productes.Where(x => x.Id == r.Id).ToList().Single();
                Assert.Equal("Resv 8 nens", p.nom);
                // The price is 3.50 for each hour whatever the number of children: 13 − 10 = 3
                // hours gives 10.50.
                Assert.Equal(3.50 * 3, p.preu);
                Assert.Equal(db.Personas_Clients.Where(x => x.mail == mail).ToList().Single().Codi, r.persona_id);
            }

            // Amb la taula de productes buida, la reserva és el producte 1
            DateTime altre = Servei.NouDia();
            // With Productes empty, the booking's product is expected to be the first, with Id 1.
            // The row is then deleted so later runs start clean.
            Servei.AmbLaTaulaBuida("Productes", () => Servei.Reserva(altre, 10, 11, 2, mail));
            using (var db = new DataClasses1DataContext())
            {
                Assert.Equal(1, db.Productes_Reservas.Where(x => x.data == altre).ToList().Single().Id);
                db.ExecuteCommand("DELETE FROM Productes_Reserva WHERE data = {0}", altre);
            }
        }

        [Fact]
        public void Disponibilitat_LlistaLesReservesDelDia()
        {
            string mail = Servei.Registra();
            DateTime dia = Servei.NouDia();
            Servei.Reserva(dia, 16, 18, 9, mail);
            Servei.Reserva(dia, 10, 12, 5, mail);

            // The two bookings were made later slot first, and the helper's sort puts them in
            // order.
            Assert.Equal(new[] { "10-12: 5", "16-18: 9" }, AllReserves(dia));
            Assert.Empty(AllReserves(Servei.NouDia()));
        }

        [Fact]
        public void ComprovaReserva_DetectaElsSolapamentsDelDia()
        {
            string mail = Servei.Registra();
            DateTime dia = Servei.NouDia();
            // The checks below treat the 12 to 15 booking as half-open: a slot that only touches
            // it at 12 or at 15 does not overlap.
            Servei.Reserva(dia, 12, 15, 4, mail);

            Assert.True(ComprovaReserva(dia, 12, 15));  // la mateixa franja
            Assert.True(ComprovaReserva(dia, 11, 13));  // acaba dins
            Assert.True(ComprovaReserva(dia, 14, 17));  // comença dins
            Assert.True(ComprovaReserva(dia, 13, 14));  // hi cap dins
            Assert.True(ComprovaReserva(dia, 10, 17));  // l'engloba
            Assert.False(ComprovaReserva(dia, 10, 12)); // acaba quan l'altra comença
            Assert.False(ComprovaReserva(dia, 15, 17)); // comença quan l'altra acaba
            Assert.False(ComprovaReserva(dia, 16, 18)); // després
        }

        [Fact]
        public void PoliticaAcces_DeixaQueElLlocCridiElServei()
        {
            // Silverlight la demana amb un GET a l'arrel de l'origen del servei abans de la primera crida
            Uri servei = new Service1Client().Endpoint.Address.Uri;
            // The leading slash in "/clientaccesspolicy.xml" replaces the endpoint's whole path,
            // so the file is fetched from the root of the service's origin.
            using (WebResponse resposta = WebRequest.Create(new Uri(servei, "/clientaccesspolicy.xml")).GetResponse())
            {
                Assert.Equal("text/xml", resposta.ContentType);
                // Element returns null when an element is absent, so a missing element ends the
                // test with a NullReferenceException instead of a failed assertion.
                XElement politica = XDocument.Load(resposta.GetResponseStream()).Root.Element("cross-domain-access").Element("policy");
                XElement de = politica.Element("allow-from");
                Assert.Equal("*", (string)de.Element("domain").Attribute("uri"));
                // The header list is split on commas without trimming, so a space after a comma
                // would fail this check.
                Assert.Equal(new[] { "SOAPAction", "Content-Type" }, ((string)de.Attribute("http-request-headers")).Split(','));
                XElement a = politica.Element("grant-to").Element("resource");
                Assert.Equal("/", (string)a.Attribute("path"));
                Assert.Equal("true", (string)a.Attribute("include-subpaths"));
            }
        }
    }
}
