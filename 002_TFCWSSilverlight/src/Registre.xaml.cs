/*
 * Registers a new client account. The OK button first checks the address format locally, then asks
 * the service whether the address is already taken. Only a "not taken" answer leads to the
 * password check and the alta_persona_client call. The window closes with a true DialogResult only
 * when that call returns without error; every other outcome writes to textBlock1 and leaves the
 * window open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TFC_WS_Silverlight.ServiceReference1;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace TFC_WS_Silverlight
{
    public partial class Registre : ChildWindow
    {
        public Registre()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A badly formed address never reaches the service, so no call is made until the
            // format passes.
            if(validarEmail(mail.Text))
                comprova_usuari(mail.Text);
            else
                textBlock1.Text = "El format de l'adreça electrònica no és correcta";
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        public void comprova_usuari(string mail) 
        {
            Service1Client conn = new Service1Client();
            conn.comprova_usuariCompleted += new EventHandler<comprova_usuariCompletedEventArgs>(ser_comprova);
            conn.comprova_usuariAsync(mail);
        }

        public static bool validarEmail(string email)
        {
            string patronEmail = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            if (Regex.IsMatch(email, patronEmail))
            {
                if (Regex.Replace(email, patronEmail, String.Empty).Length == 0)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }


        /// <summary>
        /// A true e.Result means the address already belongs to a user, so registration stops
        /// there.
        /// </summary>
        public void ser_comprova(object sender, comprova_usuariCompletedEventArgs e)
        {
            if (e.Error != null)
                textBlock1.Text = "No s'ha pogut comprovar l'usuari: " + e.Error.Message;
            else if (e.Result)
            {
                textBlock1.Text = "Ja existeix un usuari amb la mateixa adreça de mail";
            }
            else //no existeix, podem donar d'alta
            {
                // The passwords are compared only after the service has answered, so the address
                // check always comes first; both fields must be equal and neither may be empty.
                if (pass1.Password.Equals(pass2.Password) && pass1.Password!="")
                {
                    Service1Client conn = new Service1Client();
                    conn.alta_persona_clientCompleted += new EventHandler<AsyncCompletedEventArgs>(ser_alta);
                    conn.alta_persona_clientAsync(mail.Text, pass1.Password, tel1.Text, tel2.Text, nom.Text, cognom1.Text, cognom2.Text);
                }
                else
                {
                    textBlock1.Text = "El password introduit als dos camps han de ser iguals o bé diferents de blancs";
                }
            }
        }

        //el registre només s'ha fet si el servei respon sense error
        public void ser_alta(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
                textBlock1.Text = "No s'ha pogut fer el registre: " + e.Error.Message;
            else
                this.DialogResult = true;
        }

    }
}
