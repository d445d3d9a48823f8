using System;
using System.Linq;
using System.Windows;

namespace SolbeNex
{
    /// <summary>
    /// Finestra de nova reserva per a l'usuari seleccionat al taulell.
    /// </summary>
    public partial class wndNovaReserva : Window
    {
        //Id de la persona que fa la reserva
        public int id_user;

        public wndNovaReserva()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            int h_ini, h_fi, nens;
            if (datePicker1.SelectedDate == null || !Int32.TryParse(textBox1.Text, out h_ini) || !Int32.TryParse(textBox2.Text, out h_fi) || !Int32.TryParse(textBox3.Text, out nens) || textBox4.Text == "")
            {
                MessageBox.Show("Has d'indicar la data, les hores, el nombre de nens i una descripció");
                return;
            }
            if (h_fi <= h_ini)
            {
                MessageBox.Show("L'hora de fi ha de ser posterior a l'hora d'inici");
                return;
            }

            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                //El producte de la reserva, com el crea el servei web: una hora->3.50
                Productes p = new Productes();
                p.Id = (dataContext.Productes.ToList().OrderBy(c => c.Id).LastOrDefault() ?? new Productes()).Id + 1;
                p.Nom = "Resv " + nens + " nens";
                p.Preu = 3.50 * (h_fi - h_ini);
                p.Descripcio = textBox4.Text;

                //La reserva comparteix l'Id del producte, perquè el taulell la pugui vendre
                Productes_Reserva r = new Productes_Reserva();
                r.Id = p.Id;
                r.data = datePicker1.SelectedDate.Value;
                r.Num_nens = nens;
                r.Persona_id = id_user;
                r.Hora_ini = h_ini;
                r.Hora_fi = h_fi;
                r.Hores = h_fi - h_ini;

                dataContext.Productes.InsertOnSubmit(p);
                dataContext.Productes_Reservas.InsertOnSubmit(r);
                dataContext.SubmitChanges();
            }
            MessageBox.Show("Reserva realitzada amb èxit");
            this.Close();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
