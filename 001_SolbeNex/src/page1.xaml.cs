/*
 * Shows a sales ticket as a receipt and prints it. visualitza_factura reads the ticket's product
 * lines from the database, adds one row per line to dataGrid1, builds four columns bound to the
 * row's properties, and writes the date and the rounded money totals into labels. emet_factura
 * then prints the page's grid1 through a print dialog.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


namespace SolbeNex
{
    /// <summary>
    /// Interaction logic for Page1.xaml
    /// </summary>
    public partial class Page1 : Page
    {
        /// <summary>
        /// One receipt row; its property names are the binding paths used by the columns below, so
        /// renaming one empties that column.
        /// </summary>
        public struct tupla_tiquet
        {
            public string nom { get; set; }
            public double preu { get; set; }
            public int quant { get; set; }
            public double preu_tot { get; set; }
        }
        public Page1()
        {
            InitializeComponent();
        }

        public void visualitza_factura(int tiquet, double cost, double cobro, double canvi) 
        {
            using (var db = new DataClasses1DataContext())
            {
                // Gets the product record for each line of the given ticket, supplying the name
                // and unit price.
                var p = from li in db.linia_producteSets
                        join pr in db.Productes on li.producte_id equals pr.Id
                        where li.Tiquet_id == tiquet
                        select pr;

                foreach (var ob in p)
                {
                    // Gets that product's lines in the same ticket; each gives a quantity and a
                    // line total.
                    var pp = from lp in db.linia_producteSets
                             where lp.Tiquet_id == tiquet && lp.producte_id == ob.Id
                             select lp;

                    foreach (linia_producteSet x in pp) 
                    {
                        tupla_tiquet t = new tupla_tiquet();
                        t.nom = ob.Nom;
                        t.preu = ob.Preu;
                        t.quant = x.Quantitat;
                        t.preu_tot = x.Preu;

                        dataGrid1.Items.Add(t);
                    }
                }

                // Columns are added in code and bound by name to tupla_tiquet.
                var h1 = new System.Windows.Controls.DataGridTextColumn();
                var h2 = new System.Windows.Controls.DataGridTextColumn();
                var h3 = new System.Windows.Controls.DataGridTextColumn();
                var h4 = new System.Windows.Controls.DataGridTextColumn();
                h1.Header = "Nom";
                h2.Header = "Preu/unitat";
                h3.Header = "Quantitat";
                h4.Header = "Preu total";
                h1.Binding = new System.Windows.Data.Binding("nom");
                h2.Binding = new System.Windows.Data.Binding("preu");
                h3.Binding = new System.Windows.Data.Binding("quant");
                h4.Binding = new System.Windows.Data.Binding("preu_tot");
                dataGrid1.Columns.Add(h1);
                dataGrid1.Columns.Add(h2);
                dataGrid1.Columns.Add(h3);
                dataGrid1.Columns.Add(h4);
            }
            // Shows the time the page was filled.
            label5.Content = DateTime.Now;
            label9.Content = Math.Round(cost,2).ToString()+"  €";
            label10.Content = Math.Round(cobro,2).ToString() + "  €";
            label11.Content = Math.Round(canvi,2).ToString() + "  €";
            // Tax is 18% of cost, rounded to two places; cost 12.5 gives 2.25.
            label13.Content = Math.Round(cost*0.18,2).ToString() + "  €";
      
       }

        public void emet_factura()
        {
            PrintDialog printDlg = new PrintDialog();
            // ShowDialog returns a nullable bool, so printing happens only on an explicit true.
            if (printDlg.ShowDialog() == true)
            {
                // The second argument is the print job's description.
                printDlg.PrintVisual(page1.grid1, "LannoRel");
            }
        }
    }
}
