using System.Linq;
using System.Windows;

namespace SolbeNex
{
    /// <summary>
    /// Finestra de manteniment d'usuaris: crea una persona nova, o edita i permet seleccionar una existent.
    /// </summary>
    public partial class wndMantUsuari : Window
    {
        //Cert només si l'usuari ha triat seleccionar la persona (MainWindow ho llegeix després de ShowDialog)
        public bool selec = false;

        //Id de la persona que s'edita; 0 mentre se'n crea una de nova
        private int id_usuari = 0;

        public wndMantUsuari()
        {
            InitializeComponent();
        }

        //Mode de creació: la finestra s'obre buida i no hi ha res a seleccionar
        public void crea_usuari()
        {
            id_usuari = 0;
            button2.Visibility = System.Windows.Visibility.Hidden;
        }

        //Mode d'edició: es carrega la persona per editar-la, desar-la o seleccionar-la
        public void actualitza_selecciona(int id)
        {
            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                Personas p = (from pe in dataContext.Personas where pe.Id == id select pe).Single();
                id_usuari = p.Id;
                textBox1.Text = p.Nom;
                textBox2.Text = p.Cognom1;
                textBox3.Text = p.Cognom2;
                textBox4.Text = p.Dni;
            }
            button2.Visibility = System.Windows.Visibility.Visible;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show("Has d'introduir el nom de l'usuari");
                return;
            }

            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                Personas p;
                if (id_usuari == 0)
                {
                    //Persona nova: la clau és la més alta + 1 (l'1 amb la taula buida)
                    p = new Personas();
                    p.Id = (dataContext.Personas.ToList().OrderBy(c => c.Id).LastOrDefault() ?? new Personas()).Id + 1;
                    dataContext.Personas.InsertOnSubmit(p);
                }
                else
                    p = (from pe in dataContext.Personas where pe.Id == id_usuari select pe).Single();

                p.Nom = textBox1.Text;
                p.Cognom1 = textBox2.Text;
                p.Cognom2 = textBox3.Text;
                p.Dni = textBox4.Text;
                dataContext.SubmitChanges();
            }
            this.Close();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            selec = true;
            this.Close();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
