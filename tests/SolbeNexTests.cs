/*
 * Checks the counter program's data work with SolbeNex's own mapped classes, on the same database
 * the site's service writes. Bookings made through Servei are read back as reservations and
 * products. A ticket flow is then replayed in stages, each in its own data context, so every stage
 * reads what the one before submitted. New ids are worked out as the windows named in the comments
 * do: highest id plus one for persons, and the current row count for tickets and lines.
 */
using System;
using System.Linq;
using SolbeNex;
using Xunit;
using Taulell = SolbeNex.DataClasses1DataContext;

namespace TFC.Tests
{
    /// <summary>
    /// The counter program's data jobs, through SolbeNex's own data classes and the queries of its
    /// windows, against the database that the site's service writes.
    /// </summary>
    [Collection("Servei")]
    public class SolbeNexTests
    {
        [Fact]
        public void Calendari_LlistaLaReservaDelLlocIVenElSeuProducte()
        {
            string mail = Servei.Registra();
            DateTime dia = Servei.NouDia();
            Servei.Reserva(dia, 17, 19, 6, mail);

            using (Taulell dataContext = new Taulell())
            {
                DateTime? seleccionat = dia;
                SolbeNex.Productes_Reserva r = Assert.Single((from res in dataContext.Productes_Reservas where res.data == seleccionat select res).ToList());
                // Start hour, end hour and number of children must come back exactly as the
                // service wrote them.
                Assert.Equal(new[] { 17, 19, 6 }, new[] { r.Hora_ini, r.Hora_fi, r.Num_nens });

                Productes p = (from prod in dataContext.Productes where prod.Id == r.Id select prod).Single();
                Assert.Equal("Resv 6 nens", p.Nom);
                // 17 to 19 is two hours at 3.50, so the product costs 7.00.
                Assert.Equal(3.50 * 2, p.Preu);
            }
        }

        [Fact]
        public void Tiquet_LiniaLlegidaPelJoinIAparcatPerAlClient()
        {
            int tiq, client;
            using (Taulell dataContext = new Taulell())
            {
                // wndMantUsuari: persona nova amb l'id més alt + 1
                Personas persona = new Personas();
                // On an empty table LastOrDefault gives null, and the fallback new Personas() has
                // Id 0, so the first person gets Id 1.
                persona.Id = (dataContext.Personas.ToList().OrderBy(c => c.Id).LastOrDefault() ?? new Personas()).Id + 1;
                persona.Nom = "Joan";
                dataContext.Personas.InsertOnSubmit(persona);

                // btnVentaRapida_click
                Tiquets t = new Tiquets();
                // The row count is used as the new id: an empty table gives 0, and five existing
                // tickets give 5.
                t.Id = dataContext.Tiquets.ToList().Count();
                t.Estat = 1;
                t.Data_act = DateTime.Now;
                dataContext.Tiquets.InsertOnSubmit(t);
                // One SubmitChanges writes both the person and the ticket. Their ids were set here
                // beforehand, so the values saved just below match the stored rows.
                dataContext.SubmitChanges();
                tiq = t.Id;
                client = persona.Id;
            }
            using (Taulell dataContext = new Taulell())
            {
                // Afegeix_Producte_a_lineaProductes(5), tres unitats
                linia_producteSet lpr = new linia_producteSet();
                lpr.Id = dataContext.linia_producteSets.ToList().Count();
                lpr.Quantitat = 3;
                lpr.Tiquet_id = tiq;
                lpr.producte_id = 5;
                // The line keeps the total, not the unit price: product 5 costs 1.80, so three
                // units come to 5.40.
                lpr.Preu = (from p in dataContext.Productes where p.Id == lpr.producte_id select p).Single().Preu * 3;
                dataContext.linia_producteSets.InsertOnSubmit(lpr);
                dataContext.SubmitChanges();
            }
            using (Taulell dataContext = new Taulell())
            {
                // refrescaTiquet
                var query = from li in dataContext.linia_producteSets join p in dataContext.Productes on li.producte_id equals p.Id where li.Tiquet_id == tiq select p;
                Productes prod = Assert.Single(query.ToList());
                linia_producteSet linia = (from lp in dataContext.linia_producteSets where lp.Tiquet_id == tiq && lp.producte_id == prod.Id select lp).Single();
                Assert.Equal("Refresc", prod.Nom);
                Assert.Equal(3, linia.Quantitat);
                // The check is to 9 decimal places because 1.80 * 3 is not exact in binary
                // floating point.
                Assert.Equal(1.80 * 3, linia.Preu, 9);

                // button4_Click: el tiquet queda pendent per al client
                Tiquets t = (from tc in dataContext.Tiquets where tc.Id == tiq select tc).Single();
                // Client_id set together with Estat 2 is the pair that the pending-ticket lookup
                // below searches on.
                t.Client_id = client;
                t.Estat = 2;
                dataContext.SubmitChanges();
            }
            using (Taulell dataContext = new Taulell())
            {
                // comprova_tiquet_pendent
                Tiquets t_res = (from t in dataContext.Tiquets where t.Client_id == client && t.Estat == 2 select t).ToList().First();
                Assert.Equal(tiq, t_res.Id);
            }
        }

        [Fact]
        public void CercaClients_TrobaLaPersonaIMarcaSiEsUsuariDelLloc()
        {
            string mail = Servei.Registra();

            using (Taulell dataContext = new Taulell())
            {
                // button23_Click, amb el text de cerca a textBox2
                string text = mail;
                // The search text is the registered mail, and exactly one person is expected to
                // contain it in a name, a surname or the Dni.
                var cli = dataContext.Personas.Where(p => (p.Cognom1.Contains(text) || p.Cognom2.Contains(text) || p.Nom.Contains(text) || p.Dni.Contains(text))).ToList();
                Personas persona = Assert.Single(cli);
                // A person counts as a site user when a Personas_Clients row has Codi equal to
                // that person's Id.
                Assert.True((from q in dataContext.Personas_Clients where persona.Id == q.Codi select q.Codi).ToList().Count() > 0);
                // El client del taulell (id 1) no està registrat al lloc
                Assert.False((from q in dataContext.Personas_Clients where 1 == q.Codi select q.Codi).ToList().Count() > 0);
            }
        }
    }
}
