/*
 * Navigation page for the installations section. Each of the four button handlers replaces this
 * page's Content with a newly built page, so nothing on a page is kept between visits.
 */
using System.Windows;
using System.Windows.Controls;

namespace TFC_WS_Silverlight
{
    public partial class Instalacions : Page
    {
        public Instalacions()
        {
            InitializeComponent();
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
            // Clicking the current section still builds a new instance, which brings every control
            // back to its initial state.
            this.Content = new Instalacions();
        }

        private void reserves_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new Reserva();
        }
    }
}
