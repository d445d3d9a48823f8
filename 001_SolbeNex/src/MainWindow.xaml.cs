using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

namespace SolbeNex
{
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        public void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DataClasses1DataContext dataContext = new DataClasses1DataContext();
        }

        #region Funcions event buttons
        private void btnVentaRapida_click(object sender, RoutedEventArgs e)
        {
            // Starting a quick sale clears the lines, the total, the amount received, the change
            // and the selected customer.
            dataGrid1.Columns.Clear();
            dataGrid1.Items.Clear();
            textBlock3.Text = ""; //Siutació actual del tiquet
            textBox6.Text = "";
            textBlock5.Text = "";
            textBlock6.Text = "";

            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                Tiquets t = new Tiquets();
                // The new Id is the number of rows already in Tiquets, so with 7 tickets stored
                // the new one gets Id 7.
                t.Id = dataContext.Tiquets.ToList().Count(); //Id autoincremental bateja
                t.Estat = 1; //Començem un tiquet en estat obert
                t.Data_act = DateTime.Now;
                dataContext.Tiquets.InsertOnSubmit(t);
                dataContext.SubmitChanges();

                textBlock1.Text = "" + t.Id;
                textBlock2.Text = "Obert";

                // textBlock6 was just cleared above, so a new quick sale always hides button4
                // until a customer is selected.
                if (textBlock6.Text == "")
                    button4.Visibility = System.Windows.Visibility.Hidden;             
            }          
        }


        public void Afegeix_Producte_a_lineaProductes(int n_prod)
        {
            // An empty textBlock1 means no ticket is open; the code below parses it as the ticket
            // Id.
            if (textBlock1.Text == "")
                MessageBox.Show("Has d'intorduir un tipus de venda");
            else
            {
                using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
                {
                    int tiq = Int32.Parse(textBlock1.Text);

                    //Comprovació si item existeix a la comanda actual. Si existeix, es modifica en comptes d'afegir-se
                    int n = (from lpr in dataContext.linia_producteSets where lpr.producte_id == n_prod && lpr.Tiquet_id == tiq select lpr).ToList().Count();

                    if (n > 0)
                    {
                        //Actualitzem el tuple existent
                        linia_producteSet lpr_n = (from lpr in dataContext.linia_producteSets where lpr.producte_id == n_prod && lpr.Tiquet_id == tiq select lpr).Single();
                        // The added quantity is textBox1 times textBox4, so a line holding 2 that
                        // receives 3 × 2 ends at 8.
                        lpr_n.Quantitat = lpr_n.Quantitat + Int32.Parse(textBox1.Text) * Int32.Parse(textBox4.Text);

                        Productes pr = (from prod in dataContext.Productes where prod.Id == n_prod select prod).Single();
                        // Only product 20 is also multiplied by textBox5: at a unit price of 1.5
                        // with 2, 1 and 3 in the boxes, the line grows by 9.
                        if (n_prod == 20) //SUmem el extra del condiment
                            lpr_n.Preu = lpr_n.Preu + pr.Preu * Int32.Parse(textBox1.Text) * Int32.Parse(textBox4.Text) * Int32.Parse(textBox5.Text);
                        else
                            lpr_n.Preu = lpr_n.Preu + pr.Preu * Int32.Parse(textBox1.Text) * Int32.Parse(textBox4.Text);

                        dataContext.SubmitChanges();

                        textBox1.Text = "1";
                        textBox4.Text = "1";
                        textBox5.Text = "1";

                        refrescaTiquet();
                    }
                    else
                    {

                        linia_producteSet lpr = new linia_producteSet();
                        // The new line Id is the current row count of linia_producteSets, the same
                        // rule as for ticket Ids.
                        lpr.Id = dataContext.linia_producteSets.ToList().Count(); //Id autoincremental bateja
                        // The first quantity of a line is textBox1 times textBox4; product 20
                        // stores that quantity but prices it with textBox5 as well.
                        lpr.Quantitat = Int32.Parse(textBox1.Text) * Int32.Parse(textBox4.Text);
                        lpr.Tiquet_id = Int32.Parse(textBlock1.Text);

                        lpr.producte_id = n_prod;
                        System.Console.WriteLine("N PROD: " + n_prod);

                        Productes prd = (from p in dataContext.Productes where p.Id == lpr.producte_id select p).Single();

                        if (n_prod == 20) //SUmem el extra del condiment
                            lpr.Preu = prd.Preu * Int32.Parse(textBox1.Text) * Int32.Parse(textBox4.Text) * Int32.Parse(textBox5.Text);
                        else
                            lpr.Preu = prd.Preu * Int32.Parse(textBox1.Text) * Int32.Parse(textBox4.Text);

                        //Afegim la línia a la taula de DB linia_producteSet
                        dataContext.linia_producteSets.InsertOnSubmit(lpr);

                        dataContext.SubmitChanges();


                        textBox1.Text = "1";
                        textBox4.Text = "1";
                        textBox5.Text = "1";

                        dataGrid1.Focus();
                    }

                    textBox1.Text = "1";
                    textBox4.Text = "1";
                    textBox5.Text = "1";

                    refrescaTiquet();
                }
            }
        }


        /// <summary>
        /// Each product button passes a fixed product Id; button26 passes 20, the one priced with
        /// the textBox5 extra.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {            
            Afegeix_Producte_a_lineaProductes(1);
        }

        private void calendar1_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        { 
            //Eliminem els continguts actuals de la DataGrid de reserves
            dataGrid3.Columns.Clear();
            dataGrid3.Items.Clear();

            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {

                //Accedim a les reserves per la data asignada
                List<Productes_Reserva> rts = (from r in dataContext.Productes_Reservas where r.data == calendar1.SelectedDate select r).ToList();

                foreach (Productes_Reserva r in rts)
                {
                    dataGrid3.Items.Add(r);
                }

                //Ara afegim els noms de les columnes
                DataGridTextColumn IDC = new DataGridTextColumn();
                DataGridTextColumn DATAC = new DataGridTextColumn();
                DataGridTextColumn HORAINIC = new DataGridTextColumn();
                DataGridTextColumn HORAFIC = new DataGridTextColumn();
                DataGridTextColumn NUMNENS = new DataGridTextColumn();

                IDC.Header = "Id usuari";
                DATAC.Header = "Data";
                HORAINIC.Header = "Hora ini";
                HORAFIC.Header = "Hora fi";
                NUMNENS.Header = "Num nens";

                IDC.Binding = new Binding("Persona_id");
                DATAC.Binding = new Binding("data");
                HORAINIC.Binding = new Binding("Hora_ini");
                HORAFIC.Binding = new Binding("Hora_fi");
                NUMNENS.Binding = new Binding("Num_nens");

                dataGrid3.Columns.Add(IDC);
                dataGrid3.Columns.Add(DATAC);
                dataGrid3.Columns.Add(HORAINIC);
                dataGrid3.Columns.Add(HORAFIC);
                dataGrid3.Columns.Add(NUMNENS);
            }            
        }

        private void button22_Click(object sender, RoutedEventArgs e)
        {
            if (textBlock6.Text == "")
                MessageBox.Show("Has de seleccionar un usuari prèviament a crear una reserva");
            else
            {
                wndNovaReserva w = new wndNovaReserva();
                // textBlock6 holds the numeric Id written by dataGrid2_MouseDoubleClick.
                w.id_user = Int32.Parse(textBlock6.Text);
                w.ShowDialog();
            }
        }

        private void refrescaTiquet()
        {
            //Insertem el contingut del tiquet actual     

            //Eliminem els continguts actuals de la DataGrid
            dataGrid1.Columns.Clear();
            dataGrid1.Items.Clear();

            double cost = 0;
            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {          

                int tiq = Int32.Parse(textBlock1.Text);
                var query = from li in dataContext.linia_producteSets join p in dataContext.Productes on li.producte_id equals p.Id where li.Tiquet_id==tiq select p;

                //Creem les columnes necessàries amb el contingut del tiquet
                foreach (Productes p in query)
                {
                    // Single needs exactly one line per product and ticket, which the merge in
                    // Afegeix_Producte_a_lineaProductes keeps.
                    linia_producteSet li = (from lp in dataContext.linia_producteSets where lp.Tiquet_id == tiq && lp.producte_id == p.Id select lp).Single();

                    tupla_tiquet v = new tupla_tiquet(); //Variable per passar els valors de la query a la TuplaJoin en el format desitjat (Nom amb tota la informació de l'article)

                    v.nom = p.Nom;
                    v.preu = p.Preu; //Preu per unitat
                    v.quant = li.Quantitat;
                    v.preu_tot = li.Preu; //Preu multiplicat per la quantitat de l'element comprat

                    // Each line total is rounded to two decimals before it is summed, so 2.333 and
                    // 1.667 give 2.33 + 1.67 = 4.00.
                    cost = cost + Math.Round(v.preu_tot,2); //Sumem el cost de cada línia del tiquet al actual per mostrar-lo en format desitjat a baix de tot

                    //Insertem el element a la DataGrid
                    dataGrid1.Items.Add(v);

                    System.Console.WriteLine("NOM: " + v.nom + ", PREU/UNI: " + v.preu + ", QUANTITAT: " + v.quant + ", PREU TOTAL: " + v.preu_tot);
                }

                //Ara afegim els noms de les columnes
                DataGridTextColumn NOMC = new DataGridTextColumn();
                DataGridTextColumn PREUC = new DataGridTextColumn();
                DataGridTextColumn QUANTC = new DataGridTextColumn();
                DataGridTextColumn PTOTALC = new DataGridTextColumn();             

                NOMC.Header = "Nom";
                PREUC.Header = "Preu/unitat";
                QUANTC.Header = "Quantitat";
                PTOTALC.Header = "Preu total";

                NOMC.Binding = new Binding("nom");
                PREUC.Binding = new Binding("preu");
                QUANTC.Binding = new Binding("quant");
                PTOTALC.Binding = new Binding("preu_tot");

                dataGrid1.Columns.Add(NOMC);
                dataGrid1.Columns.Add(PREUC);
                dataGrid1.Columns.Add(QUANTC);
                dataGrid1.Columns.Add(PTOTALC);

                //Insertem el cost total a la GuardaPreus
                textBlock3.Text = cost.ToString(); //Cost actual de la comanda
            }

            textBox1.Text = "1"; //Tornem a posar el textBox1 en valor inicial. TextBox4 i 5 es mantenen per si es continua afegint els mateixos atributs
        }


        private void button23_Click(object sender, RoutedEventArgs e)
        {
            dataGrid2.Columns.Clear();
            dataGrid2.Items.Clear();

            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                var cli = dataContext.Personas.Where(p => (p.Cognom1.Contains(textBox2.Text) || p.Cognom2.Contains(textBox2.Text) || p.Nom.Contains(textBox2.Text) || p.Dni.Contains(textBox2.Text))).ToList();

                foreach(Personas p in cli)
                {
                    // The flag is true when the person's Id appears as Codi in Personas_Clients;
                    // otherwise it keeps the struct default of false.
                    var user = (from q in dataContext.Personas_Clients where p.Id == q.Codi select q.Codi).ToList().Count() > 0;
                    tupla_usuaris u = new tupla_usuaris();
                    if(user)
                    {
                        u.user = true;
                    }
                    u.id = p.Id;
                    u.nom = p.Nom + " " + p.Cognom1 + " " + p.Cognom2;
                    u.dni = p.Dni;
                    dataGrid2.Items.Add(u);
                }
                



                //Ara afegim els noms de les columnes
                DataGridTextColumn IDC = new DataGridTextColumn();
                DataGridTextColumn NOMC = new DataGridTextColumn();
                DataGridTextColumn DNIC = new DataGridTextColumn();
                DataGridTextColumn USER = new DataGridTextColumn();

                IDC.Header = "Id";
                NOMC.Header = "Nom complet";
                DNIC.Header = "Dni";
                USER.Header = "EsUsuari?";

                IDC.Binding = new Binding("id");
                NOMC.Binding = new Binding("nom");
                DNIC.Binding = new Binding("dni");
                USER.Binding = new Binding("user");

                dataGrid2.Columns.Add(IDC);
                dataGrid2.Columns.Add(NOMC);
                dataGrid2.Columns.Add(DNIC);
                dataGrid2.Columns.Add(USER);
            }
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(2);
        }

        private void dataGrid2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // With no current row (an empty grid, its header) there is no customer to open; the
            // cast unboxes into the tupla_usuaris struct.
            if (dataGrid2.CurrentItem == null)
                return;
            tupla_usuaris usuari_selec = (MainWindow.tupla_usuaris)dataGrid2.CurrentItem;
            //Toquem mostrar finestra edició de usuari
            wndMantUsuari w = new wndMantUsuari();
            w.actualitza_selecciona(usuari_selec.id);
            w.ShowDialog();

            // selec is read after the dialog closes, so only a confirmed selection changes the
            // current customer.
            if (w.selec) //Si haguessin fet click a editar, hauriem de...
            {
                textBlock6.Text = usuari_selec.id.ToString(); //Actualitzar el id del usuari que tenim seleccionat

                //Comprovem, al canviar de comprador, si aquest disposava d'un tiquet pendent (estat = 2).
                // Si el disposa, el tiquet passa a ser el seleccionat. Si no, es crearà un cop s'afegeixi un producte
                comprova_tiquet_pendent(usuari_selec.id);
            }
        }

        private void button24_Click(object sender, RoutedEventArgs e)
        {
            //Mostrem finestra de mantenimient d'usuaris en mode de creació de nou usuari
            wndMantUsuari w = new wndMantUsuari();
            w.crea_usuari();
            w.ShowDialog();
        }

        public void comprova_tiquet_pendent(int id)
        {
            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                // State 2 marks a ticket parked for this customer.
                int n = (from t in dataContext.Tiquets where t.Client_id==id && t.Estat==2  select t).ToList().Count(); //Comprovem si exiteix un tiquet pendent associat a l'id del usuari 

                if (n > 0)
                {
                    //Existeix un tiquet pendent
                    MessageBoxResult res=MessageBox.Show("Aquesta persona disposa dun tiquet pendent. Desitja carregar-lo?", "Càrrega de tiquet", MessageBoxButton.YesNo);

                    if (res==MessageBoxResult.Yes)
                    {
                        // When the customer has several pending tickets, only the first one
                        // returned is loaded.
                        Tiquets t_res=(from t in dataContext.Tiquets where t.Client_id==id && t.Estat==2 select t).ToList().First(); //Sense TOP, que MariaDB no accepta
                        textBlock1.Text = t_res.Id.ToString();

                        // Loading only changes the display; the ticket stays at state 2 in the
                        // database until it is paid.
                        textBlock2.Text = "Pendent";

                        refrescaTiquet(); //Actualitzem els detalls del tiquet

                    }                    
                }
                else
                {
                    //No disposa de tiquet pendent. Es crearà al afegir el primer producte (si existeix tiquet en curs seguirem amb el d'aquest en comptes de crerar-ne un de nou)
                }

                // button4 is shown whether or not the pending ticket was loaded, since a customer
                // is now selected, once a ticket is open to be held.
                if (textBlock1.Text != "")
                    button4.Visibility = System.Windows.Visibility.Visible;
            }            
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            /*
             * El tiquet passa a estat pendent (2) i s'assigna al client seleccionat
            */

            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                // The ticket in textBlock1 must exist in Tiquets, or Single throws.
                int tiq = Int32.Parse(textBlock1.Text);
                Tiquets t = (from tc in dataContext.Tiquets where tc.Id == tiq select tc).Single();

                // textBlock6 must hold the selected customer's Id; button4 is only made visible
                // after comprova_tiquet_pendent has run.
                t.Client_id = Int32.Parse(textBlock6.Text);
                t.Estat = 2; //Estat 2 = Pendent

                dataContext.SubmitChanges();

                button4.Visibility = System.Windows.Visibility.Hidden;

                //Tanquem el tiquet actual i obrim un de nou
                textBlock1.Text = "";
                textBlock2.Text = "";
                textBlock6.Text = "";

                dataGrid1.Columns.Clear();
                dataGrid1.Items.Clear();
            }            
        }
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // textBlock3 is cleared when a sale starts and is only filled by refrescaTiquet, so a
            // ticket must have been refreshed at least once before it can be paid.
            if(textBlock1.Text==""||textBlock3.Text=="")
            {
                MessageBox.Show("Has de crear una nova venda o afegir algun producte abans de cobrar");
            }
            else
            {
                double cost = Double.Parse(textBlock3.Text);
                if(textBox6.Text=="")
                {
                    MessageBox.Show("Has d'introduir una quantitat per poder cobrar");
                }
                else
                {
                    // Dots become commas before parsing with the current culture, so a typed 12.5
                    // is read as the text 12,5.
                    double cobro = Double.Parse(textBox6.Text.Replace(".",","));
                    double retorn = cobro - cost;
                    System.Console.WriteLine("COST: " + cost + ", COBRO:" + cobro + ", retorn:" + retorn);
                    // Exact payment gives a change of 0 and is accepted; only a negative result is
                    // refused.
                    if(retorn<0)
                    {
                        MessageBox.Show("La quantitat rebuda és menor al cost de la venda");
                    }
                    else
                    {
                        // The change is shown before the ticket state is checked, so it also
                        // appears when the ticket turns out to be already closed.
                        textBlock5.Text = Math.Round(retorn,2).ToString();

                        using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
                        {
                            //Volem tancar el tiquet actual i generar factura:
                            int id = Int32.Parse(textBlock1.Text);
                            Tiquets t = (from tc in dataContext.Tiquets where tc.Id == id select tc).Single();

                            // State 3 means closed and paid; refusing it here keeps a second
                            // payment and a second invoice from being recorded for the same
                            // ticket.
                            if (t.Estat == 3)
                            {
                                MessageBox.Show("El tiquet ja ha estat tancat i cobrat. Crea una nova venda");
                            }

                            else
                            {
                                t.Estat = 3; //Estat tancat

                                // The closed state is committed before the invoice is built, so an
                                // exception in emet_factura still leaves the ticket at 3.
                                dataContext.SubmitChanges();
                                //Modifiaciió de l'estat del tiquet, generació de factura i presentació d'aquestoa
                                emet_factura(id, cost, cobro, retorn);
                            }
                        }
                    }
                }
            }
        }

        private void dataGrid3_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Productes_Reserva r = dataGrid3.SelectedItem as Productes_Reserva;

            if (textBlock1.Text == "")
                MessageBox.Show("Per afegir una reserva al tiquet, has de crear prèviament un tiquet");
            else if (r != null)
            {
                Afegeix_Producte_a_lineaProductes(r.Id);
            }
        }

        public void emet_factura(int id, double cost, double cobro, double retorn)
        {
            Page1 p = new Page1();

            p.visualitza_factura(id,cost,cobro, retorn);

            p.emet_factura();
        }

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(3);
        }

        private void button8_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(4);
        }

        private void button9_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(5);
        }

        private void button10_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(6);
        }

        private void button11_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(7);
        }

        private void button12_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(8);
        }

        private void button13_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(9);
        }

        private void button14_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(10);
        }

        private void button15_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(11);
        }

        private void button16_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(12);
        }

        private void button17_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(13);
        }

        private void button18_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(14);
        }

        private void button19_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(15);
        }

        private void button20_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(16);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(17);
        }

        private void button21_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(18);
        }

        private void button25_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(19);
        }

        private void button26_Click(object sender, RoutedEventArgs e)
        {
            Afegeix_Producte_a_lineaProductes(20);
        }

        #endregion

        /// <summary>
        /// One row of dataGrid1: preu is the unit price, and preu_tot is the stored line total.
        /// Members are properties because WPF bindings resolve properties, not fields.
        /// </summary>
        public struct tupla_tiquet
        {
            public string nom { get; set; }
            public double preu { get; set; }
            public int quant { get; set; }
            public double preu_tot { get; set; }
        }

        /// <summary>
        /// One row of dataGrid2. Members are properties so the column bindings can read them.
        /// </summary>
        public struct tupla_usuaris
        {
            public int id { get; set; }
            public string nom { get; set; }
            public string dni { get; set; }
            public bool user { get; set; }
        }

    };

}
