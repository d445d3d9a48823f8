using System.Windows;

namespace TFC_WS_Silverlight
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            InitializeComponent();

            //El context de WCF RIA Services viu mentre viu l'aplicació
            this.ApplicationLifetimeObjects.Add(new WebContext());
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            //El lloc s'obre a la pàgina d'inici
            this.RootVisual = new MainPage();
        }
    }
}
