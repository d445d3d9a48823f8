/*
 * Shows, in a dialog, the reservations that the web service returns for one day. veureDisp writes
 * the heading and starts the asynchronous allReserves call, and ser_allReserves runs when the
 * reply arrives. The reply then fills the grid, shows textBlock2 when the list is empty, or
 * replaces the heading with the error message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TFC_WS_Silverlight.ServiceReference1;

namespace TFC_WS_Silverlight
{
    public partial class Disponibilitat : ChildWindow
    {
        public Disponibilitat()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The caller shows the window first and calls this afterwards, so the dialog is already
        /// visible and the grid fills only once the reply comes back.
        /// </summary>
        public void veureDisp(DateTime dia)
        {
            textBlock1.Text = "Reserves pel dia " + dia.ToShortDateString();
            Service1Client conn = new Service1Client();
            conn.allReservesCompleted +=new EventHandler<allReservesCompletedEventArgs>(ser_allReserves);
            conn.allReservesAsync(dia);
        }

        public void ser_allReserves(object sender, allReservesCompletedEventArgs e) 
        {
            if (e.Error != null)
                textBlock1.Text = "No s'han pogut obtenir les reserves: " + e.Error.Message;
            else if (e.Result.Count > 0)
            {
                dataGrid1.ItemsSource = e.Result;
                // The grid's columns are built here in code and bound by property name to each
                // returned item, so a renamed property on the service side leaves its cells empty
                // rather than raising an error.
                DataGridTextColumn c1 = new DataGridTextColumn();
                DataGridTextColumn c2 = new DataGridTextColumn();
                DataGridTextColumn c3 = new DataGridTextColumn();
                c1.Visibility = Visibility.Visible;
                c1.Header = "Hora inici";
                c2.Header = "Hora fi"; 
                c3.Header = "Nº Nens";
                c1.Binding = new Binding("h_iniWS");
                c2.Binding = new Binding("h_fiWS");
                c3.Binding = new Binding("num_nensWS");
                dataGrid1.Columns.Add(c1);
                dataGrid1.Columns.Add(c2);
                dataGrid1.Columns.Add(c3);
            }
            else
            {
                // An empty list is not an error, so the heading stays as set in veureDisp and only
                // the extra message appears.
                textBlock2.Visibility = Visibility.Visible;
            }
        }
    }
}
