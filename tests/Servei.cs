using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using TFC_WS_Silverlight.ServiceReference1;
using TFC_WS_Silverlight.Web;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TFC.Tests
{
    /// <summary>
    /// Starts the built web service as a user would (mono on its exe, with its own config) and
    /// stops it with Enter. The database comes from db/start.sh.
    /// </summary>
    public sealed class Servei : IDisposable
    {
        private static int dies = new Random().Next(0, 1000000);
        private readonly Process proces;

        public Servei()
        {
            string exe = typeof(Servei).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "Servei").Value;
            proces = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(exe)
            });
            Assert.StartsWith("Service1 escoltant a http://127.0.0.1:8733/Service1.svc", proces.StandardOutput.ReadLine());
        }

        /// <summary>A day no other test or run has used, so that its reservations stay apart.</summary>
        public static DateTime NouDia()
        {
            return new DateTime(2030, 1, 1).AddDays(Interlocked.Increment(ref dies));
        }

        public static string NouMail()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@example.com";
        }

        /// <summary>
        /// Registers a new site user, as the site's Registre page does; the mail stands as the second
        /// surname too, so that the counter's customer search finds this person alone.
        /// </summary>
        public static string Registra(string password = "secret")
        {
            string mail = NouMail();
            var c = new Service1Client();
            Crida<AsyncCompletedEventArgs>(h => c.alta_persona_clientCompleted += h,
                () => c.alta_persona_clientAsync(mail, password, "600000000", "", "Anna", "Puig", mail));
            return mail;
        }

        /// <summary>Books a party, as the site's Reserva page does.</summary>
        public static void Reserva(DateTime dia, int ini, int fi, int nens, string mail)
        {
            var c = new Service1Client();
            Crida<AsyncCompletedEventArgs>(h => c.alta_nova_reservaCompleted += h,
                () => c.alta_nova_reservaAsync(nens, fi - ini, "Festa", dia, mail, ini, fi));
        }

        /// <summary>Runs accio with the table empty: its rows are set aside, and put back after.</summary>
        public static void AmbLaTaulaBuida(string taula, Action accio)
        {
            using (var db = new DataClasses1DataContext())
            {
                db.ExecuteCommand("RENAME TABLE " + taula + " TO " + taula + "_desada");
                db.ExecuteCommand("CREATE TABLE " + taula + " LIKE " + taula + "_desada");
                try
                {
                    accio();
                }
                finally
                {
                    db.ExecuteCommand("DROP TABLE " + taula);
                    db.ExecuteCommand("RENAME TABLE " + taula + "_desada TO " + taula);
                }
            }
        }

        /// <summary>Waits for the Completed event of a call made the way the site's pages make it.</summary>
        public static T Crida<T>(Action<EventHandler<T>> subscriu, Action crida) where T : AsyncCompletedEventArgs
        {
            T resultat = null;
            var fet = new ManualResetEventSlim();
            subscriu((s, e) => { resultat = e; fet.Set(); });
            crida();
            Assert.True(fet.Wait(TimeSpan.FromSeconds(60)), "el servei no ha respost");
            Assert.Null(resultat.Error);
            return resultat;
        }

        public void Dispose()
        {
            proces.StandardInput.WriteLine();
            if (!proces.WaitForExit(10000))
                proces.Kill();
        }
    }

    [CollectionDefinition("Servei")]
    public class ServeiCollection : ICollectionFixture<Servei>
    {
    }
}
