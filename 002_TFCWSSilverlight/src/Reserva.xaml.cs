/*
 * Booking page: it collects a date, a start and end hour, a child count and login details, then
 * books through the web service in a chain of asynchronous calls. button1_Click checks the form,
 * comprova_es_usuari checks the credentials, comprova_reserva checks whether the slot is already
 * taken, and alta_nova_reserva stores the booking. Each completion handler starts the next step
 * only on success and otherwise writes to textBlock1. The menu buttons replace this page's content
 * with other pages, and the date picker also opens the Disponibilitat dialog for the chosen day.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Browser;
using System.ComponentModel;
using TFC_WS_Silverlight.ServiceReference1;

namespace TFC_WS_Silverlight
{
    public partial class Reserva : Page
    {
        public Reserva()
        {
            InitializeComponent();
            // The calendar starts two days from now, so earlier days are not offered for picking.
            datepick.DisplayDateStart = DateTime.Now.AddDays(2);
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void inici_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new MainPage();
        }

        private void serveis_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new Serveis();
        }

        private void instalacions_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new Instalacions();
        }

        private void reserves_Click(object sender, RoutedEventArgs e)
        {
            // A fresh Reserva replaces the current content, which discards anything already typed
            // into the form.
            this.Content = new Reserva();
        }

        private void registre_Click(object sender, RoutedEventArgs e)
        {
            Registre reg = new Registre();
            reg.Show();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            int nens;
            // All four inputs must be present and the child count must parse as an integer before
            // any service call is made. nens is only the parse target; the count is read again
            // from textBox2 when the booking is sent.
            if (datepick.SelectedDate == null || comboBox1.SelectedValue == null || comboBox2.SelectedValue==null || !int.TryParse(textBox2.Text, out nens))
            {
                textBlock1.Text = "Has de indicar una fecha, un intervalo de horas y el número de niños para reservar";
            }
            else
            {
                comprova_es_usuari(textBox1.Text, passwordBox1.Password);
            }
        }

        //comprova si es un usuari o no
        public void comprova_es_usuari(string mail, string pass)
        {
            Service1Client conn = new Service1Client();
            conn.comprova_es_usuariCompleted += new EventHandler<comprova_es_usuariCompletedEventArgs>(ser_comprova_es_usuari);
            conn.comprova_es_usuariAsync(mail, pass);
        }

        /// <summary>
        /// The next call goes out only when the credentials are accepted.
        /// </summary>
        public void ser_comprova_es_usuari(object sender, comprova_es_usuariCompletedEventArgs e)
        {
            if (e.Error != null)
                textBlock1.Text = "No s'ha pogut comprovar l'usuari: " + e.Error.Message;
            else if (e.Result)
            {
                // Each hour comes from the first two characters of the selected item, so "09:00"
                // gives 9 and "13:00" gives 13. Item text that does not start with two digits
                // makes int.Parse throw.
                int h_ini = int.Parse(comboBox1.SelectionBoxItem.ToString().Substring(0, 2));
                int h_fi = int.Parse(comboBox2.SelectionBoxItem.ToString().Substring(0, 2));
                DateTime data = datepick.SelectedDate.Value;
                comprova_reserva(data, h_ini, h_fi);
            }
            else //no existeix
            {
                textBlock1.Text = "L'usuari no existeix. Has de registrate al sistema";
            }
        }

        //comprova disponibilitat
        public void comprova_reserva(DateTime data, int h_ini, int h_fi)
        {
            Service1Client conn = new Service1Client();
            conn.comprova_reservaCompleted += new EventHandler<comprova_reservaCompletedEventArgs>(ser_comprova_reserva);
            conn.comprova_reservaAsync(data, h_ini, h_fi);
        }

        public void ser_comprova_reserva(object sender, comprova_reservaCompletedEventArgs e)
        {
            if (e.Error != null)
                textBlock1.Text = "No s'ha pogut comprovar la disponibilitat: " + e.Error.Message;
            else if (!e.Result)
            {
                int h_ini = int.Parse(comboBox1.SelectionBoxItem.ToString().Substring(0, 2));
                int h_fi = int.Parse(comboBox2.SelectionBoxItem.ToString().Substring(0, 2));
                DateTime data = datepick.SelectedDate.Value;
                Service1Client conn = new Service1Client();
                conn.alta_nova_reservaCompleted += new EventHandler<AsyncCompletedEventArgs>(ser_alta_nova_reserva);
                // The second argument is the length in hours, h_fi - h_ini, so a booking from 9 to
                // 13 sends 4. The first argument is the child count, which button1_Click has
                // already checked parses as an integer.
                conn.alta_nova_reservaAsync(int.Parse(textBox2.Text), h_fi - h_ini, textBox3.Text, data, textBox1.Text, h_ini, h_fi);
            }
            else
            {
                textBlock1.Text = "Ja hi ha una reserva";
            }
        }

        //la reserva només s'ha fet si el servei respon sense error
        public void ser_alta_nova_reserva(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
                textBlock1.Text = "La reserva no s'ha pogut fer: " + e.Error.Message;
            else
            {
                // After the success message the page is rebuilt, so the form starts empty for the
                // next booking.
                MessageBox.Show("Reserva realitzada amb èxit");
                this.Content = new Reserva();
            }
        }

        /// <summary>
        /// Opens the same registration dialog as registre_Click.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Registre reg = new Registre();
            reg.Show();
        }

        private void datepick_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // The availability button stays hidden until a date is chosen, because dispbutn_Click
            // reads the selected date's value.
            dispbutn.Visibility = Visibility.Visible;
        }

        private void dispbutn_Click(object sender, RoutedEventArgs e)
        {
            Disponibilitat disp = new Disponibilitat();
            disp.Show();
            // The dialog is shown before its request starts, and its grid fills when the reply
            // arrives.
            disp.veureDisp(datepick.SelectedDate.Value);
        }

    }
}
