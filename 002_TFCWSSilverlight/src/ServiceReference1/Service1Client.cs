namespace TFC_WS_Silverlight.ServiceReference1 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>, TFC_WS_Silverlight.ServiceReference1.Service1 {
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndDoWorkDelegate;

        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;

        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBegincomprova_usuariDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndcomprova_usuariDelegate;

        private System.Threading.SendOrPostCallback oncomprova_usuariCompletedDelegate;

        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBeginalta_persona_clientDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndalta_persona_clientDelegate;

        private System.Threading.SendOrPostCallback onalta_persona_clientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBegincomprova_es_usuariDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndcomprova_es_usuariDelegate;

        private System.Threading.SendOrPostCallback oncomprova_es_usuariCompletedDelegate;

        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBegincomprova_reservaDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndcomprova_reservaDelegate;

        private System.Threading.SendOrPostCallback oncomprova_reservaCompletedDelegate;

        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBeginalta_nova_reservaDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndalta_nova_reservaDelegate;

        private System.Threading.SendOrPostCallback onalta_nova_reservaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBeginallReservesDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndallReservesDelegate;

        private System.Threading.SendOrPostCallback onallReservesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <remarks/>
        public Service1Client() {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TFC_WS_Silverlight.ServiceReference1.comprova_usuariCompletedEventArgs> comprova_usuariCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> alta_persona_clientCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TFC_WS_Silverlight.ServiceReference1.comprova_es_usuariCompletedEventArgs> comprova_es_usuariCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TFC_WS_Silverlight.ServiceReference1.comprova_reservaCompletedEventArgs> comprova_reservaCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> alta_nova_reservaCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TFC_WS_Silverlight.ServiceReference1.allReservesCompletedEventArgs> allReservesCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void TFC_WS_Silverlight.ServiceReference1.Service1.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        /// <remarks/>
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.Begincomprova_usuari(string mail, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincomprova_usuari(mail, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TFC_WS_Silverlight.ServiceReference1.Service1.Endcomprova_usuari(System.IAsyncResult result) {
            return base.Channel.Endcomprova_usuari(result);
        }
        
        private System.IAsyncResult OnBegincomprova_usuari(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mail = ((string)(inValues[0]));
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Begincomprova_usuari(mail, callback, asyncState);
        }
        
        private object[] OnEndcomprova_usuari(System.IAsyncResult result) {
            bool retVal = ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Endcomprova_usuari(result);
            return new object[] {
                    retVal};
        }
        
        private void Oncomprova_usuariCompleted(object state) {
            if ((this.comprova_usuariCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.comprova_usuariCompleted(this, new TFC_WS_Silverlight.ServiceReference1.comprova_usuariCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void comprova_usuariAsync(string mail) {
            this.comprova_usuariAsync(mail, null);
        }
        
        /// <remarks/>
        public void comprova_usuariAsync(string mail, object userState) {
            if ((this.onBegincomprova_usuariDelegate == null)) {
                this.onBegincomprova_usuariDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBegincomprova_usuari);
            }
            if ((this.onEndcomprova_usuariDelegate == null)) {
                this.onEndcomprova_usuariDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndcomprova_usuari);
            }
            if ((this.oncomprova_usuariCompletedDelegate == null)) {
                this.oncomprova_usuariCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncomprova_usuariCompleted);
            }
            base.InvokeAsync(this.onBegincomprova_usuariDelegate, new object[] {
                        mail}, this.onEndcomprova_usuariDelegate, this.oncomprova_usuariCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.Beginalta_persona_client(string mail, string password, string telefon1, string telefon2, string nom, string cognom1, string cognom2, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginalta_persona_client(mail, password, telefon1, telefon2, nom, cognom1, cognom2, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void TFC_WS_Silverlight.ServiceReference1.Service1.Endalta_persona_client(System.IAsyncResult result) {
            base.Channel.Endalta_persona_client(result);
        }
        
        private System.IAsyncResult OnBeginalta_persona_client(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mail = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string telefon1 = ((string)(inValues[2]));
            string telefon2 = ((string)(inValues[3]));
            string nom = ((string)(inValues[4]));
            string cognom1 = ((string)(inValues[5]));
            string cognom2 = ((string)(inValues[6]));
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Beginalta_persona_client(mail, password, telefon1, telefon2, nom, cognom1, cognom2, callback, asyncState);
        }
        
        private object[] OnEndalta_persona_client(System.IAsyncResult result) {
            ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Endalta_persona_client(result);
            return null;
        }
        
        private void Onalta_persona_clientCompleted(object state) {
            if ((this.alta_persona_clientCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.alta_persona_clientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void alta_persona_clientAsync(string mail, string password, string telefon1, string telefon2, string nom, string cognom1, string cognom2) {
            this.alta_persona_clientAsync(mail, password, telefon1, telefon2, nom, cognom1, cognom2, null);
        }
        
        /// <remarks/>
        public void alta_persona_clientAsync(string mail, string password, string telefon1, string telefon2, string nom, string cognom1, string cognom2, object userState) {
            if ((this.onBeginalta_persona_clientDelegate == null)) {
                this.onBeginalta_persona_clientDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginalta_persona_client);
            }
            if ((this.onEndalta_persona_clientDelegate == null)) {
                this.onEndalta_persona_clientDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndalta_persona_client);
            }
            if ((this.onalta_persona_clientCompletedDelegate == null)) {
                this.onalta_persona_clientCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onalta_persona_clientCompleted);
            }
            base.InvokeAsync(this.onBeginalta_persona_clientDelegate, new object[] {
                        mail,
                        password,
                        telefon1,
                        telefon2,
                        nom,
                        cognom1,
                        cognom2}, this.onEndalta_persona_clientDelegate, this.onalta_persona_clientCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.Begincomprova_es_usuari(string mail, string pass, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincomprova_es_usuari(mail, pass, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TFC_WS_Silverlight.ServiceReference1.Service1.Endcomprova_es_usuari(System.IAsyncResult result) {
            return base.Channel.Endcomprova_es_usuari(result);
        }
        
        private System.IAsyncResult OnBegincomprova_es_usuari(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mail = ((string)(inValues[0]));
            string pass = ((string)(inValues[1]));
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Begincomprova_es_usuari(mail, pass, callback, asyncState);
        }
        
        private object[] OnEndcomprova_es_usuari(System.IAsyncResult result) {
            bool retVal = ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Endcomprova_es_usuari(result);
            return new object[] {
                    retVal};
        }
        
        private void Oncomprova_es_usuariCompleted(object state) {
            if ((this.comprova_es_usuariCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.comprova_es_usuariCompleted(this, new TFC_WS_Silverlight.ServiceReference1.comprova_es_usuariCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void comprova_es_usuariAsync(string mail, string pass) {
            this.comprova_es_usuariAsync(mail, pass, null);
        }
        
        /// <remarks/>
        public void comprova_es_usuariAsync(string mail, string pass, object userState) {
            if ((this.onBegincomprova_es_usuariDelegate == null)) {
                this.onBegincomprova_es_usuariDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBegincomprova_es_usuari);
            }
            if ((this.onEndcomprova_es_usuariDelegate == null)) {
                this.onEndcomprova_es_usuariDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndcomprova_es_usuari);
            }
            if ((this.oncomprova_es_usuariCompletedDelegate == null)) {
                this.oncomprova_es_usuariCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncomprova_es_usuariCompleted);
            }
            base.InvokeAsync(this.onBegincomprova_es_usuariDelegate, new object[] {
                        mail,
                        pass}, this.onEndcomprova_es_usuariDelegate, this.oncomprova_es_usuariCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.Begincomprova_reserva(System.DateTime data, int h_ini, int h_fi, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincomprova_reserva(data, h_ini, h_fi, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TFC_WS_Silverlight.ServiceReference1.Service1.Endcomprova_reserva(System.IAsyncResult result) {
            return base.Channel.Endcomprova_reserva(result);
        }
        
        private System.IAsyncResult OnBegincomprova_reserva(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime data = ((System.DateTime)(inValues[0]));
            int h_ini = ((int)(inValues[1]));
            int h_fi = ((int)(inValues[2]));
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Begincomprova_reserva(data, h_ini, h_fi, callback, asyncState);
        }
        
        private object[] OnEndcomprova_reserva(System.IAsyncResult result) {
            bool retVal = ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Endcomprova_reserva(result);
            return new object[] {
                    retVal};
        }
        
        private void Oncomprova_reservaCompleted(object state) {
            if ((this.comprova_reservaCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.comprova_reservaCompleted(this, new TFC_WS_Silverlight.ServiceReference1.comprova_reservaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void comprova_reservaAsync(System.DateTime data, int h_ini, int h_fi) {
            this.comprova_reservaAsync(data, h_ini, h_fi, null);
        }
        
        /// <remarks/>
        public void comprova_reservaAsync(System.DateTime data, int h_ini, int h_fi, object userState) {
            if ((this.onBegincomprova_reservaDelegate == null)) {
                this.onBegincomprova_reservaDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBegincomprova_reserva);
            }
            if ((this.onEndcomprova_reservaDelegate == null)) {
                this.onEndcomprova_reservaDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndcomprova_reserva);
            }
            if ((this.oncomprova_reservaCompletedDelegate == null)) {
                this.oncomprova_reservaCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncomprova_reservaCompleted);
            }
            base.InvokeAsync(this.onBegincomprova_reservaDelegate, new object[] {
                        data,
                        h_ini,
                        h_fi}, this.onEndcomprova_reservaDelegate, this.oncomprova_reservaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.Beginalta_nova_reserva(int nens, int hores, string desc, System.DateTime data, string mail, int h_ini, int h_fi, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginalta_nova_reserva(nens, hores, desc, data, mail, h_ini, h_fi, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void TFC_WS_Silverlight.ServiceReference1.Service1.Endalta_nova_reserva(System.IAsyncResult result) {
            base.Channel.Endalta_nova_reserva(result);
        }
        
        private System.IAsyncResult OnBeginalta_nova_reserva(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int nens = ((int)(inValues[0]));
            int hores = ((int)(inValues[1]));
            string desc = ((string)(inValues[2]));
            System.DateTime data = ((System.DateTime)(inValues[3]));
            string mail = ((string)(inValues[4]));
            int h_ini = ((int)(inValues[5]));
            int h_fi = ((int)(inValues[6]));
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Beginalta_nova_reserva(nens, hores, desc, data, mail, h_ini, h_fi, callback, asyncState);
        }
        
        private object[] OnEndalta_nova_reserva(System.IAsyncResult result) {
            ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).Endalta_nova_reserva(result);
            return null;
        }
        
        private void Onalta_nova_reservaCompleted(object state) {
            if ((this.alta_nova_reservaCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.alta_nova_reservaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void alta_nova_reservaAsync(int nens, int hores, string desc, System.DateTime data, string mail, int h_ini, int h_fi) {
            this.alta_nova_reservaAsync(nens, hores, desc, data, mail, h_ini, h_fi, null);
        }
        
        /// <remarks/>
        public void alta_nova_reservaAsync(int nens, int hores, string desc, System.DateTime data, string mail, int h_ini, int h_fi, object userState) {
            if ((this.onBeginalta_nova_reservaDelegate == null)) {
                this.onBeginalta_nova_reservaDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginalta_nova_reserva);
            }
            if ((this.onEndalta_nova_reservaDelegate == null)) {
                this.onEndalta_nova_reservaDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndalta_nova_reserva);
            }
            if ((this.onalta_nova_reservaCompletedDelegate == null)) {
                this.onalta_nova_reservaCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onalta_nova_reservaCompleted);
            }
            base.InvokeAsync(this.onBeginalta_nova_reservaDelegate, new object[] {
                        nens,
                        hores,
                        desc,
                        data,
                        mail,
                        h_ini,
                        h_fi}, this.onEndalta_nova_reservaDelegate, this.onalta_nova_reservaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TFC_WS_Silverlight.ServiceReference1.Service1.BeginallReserves(System.DateTime dia, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginallReserves(dia, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS> TFC_WS_Silverlight.ServiceReference1.Service1.EndallReserves(System.IAsyncResult result) {
            return base.Channel.EndallReserves(result);
        }
        
        private System.IAsyncResult OnBeginallReserves(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime dia = ((System.DateTime)(inValues[0]));
            return ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).BeginallReserves(dia, callback, asyncState);
        }
        
        private object[] OnEndallReserves(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS> retVal = ((TFC_WS_Silverlight.ServiceReference1.Service1)(this)).EndallReserves(result);
            return new object[] {
                    retVal};
        }
        
        private void OnallReservesCompleted(object state) {
            if ((this.allReservesCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.allReservesCompleted(this, new TFC_WS_Silverlight.ServiceReference1.allReservesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void allReservesAsync(System.DateTime dia) {
            this.allReservesAsync(dia, null);
        }
        
        /// <remarks/>
        public void allReservesAsync(System.DateTime dia, object userState) {
            if ((this.onBeginallReservesDelegate == null)) {
                this.onBeginallReservesDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginallReserves);
            }
            if ((this.onEndallReservesDelegate == null)) {
                this.onEndallReservesDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndallReserves);
            }
            if ((this.onallReservesCompletedDelegate == null)) {
                this.onallReservesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnallReservesCompleted);
            }
            base.InvokeAsync(this.onBeginallReservesDelegate, new object[] {
                        dia}, this.onEndallReservesDelegate, this.onallReservesCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override TFC_WS_Silverlight.ServiceReference1.Service1 CreateChannel() {
            return new Service1Client.Service1ClientChannel(this);
        }
        
        private class Service1ClientChannel : System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1>.ChannelBase<TFC_WS_Silverlight.ServiceReference1.Service1>, TFC_WS_Silverlight.ServiceReference1.Service1 {
            
            public Service1ClientChannel(System.ServiceModel.ClientBase<TFC_WS_Silverlight.ServiceReference1.Service1> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult Begincomprova_usuari(string mail, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mail;
                System.IAsyncResult _result = base.BeginInvoke("comprova_usuari", _args, callback, asyncState);
                return _result;
            }
            
            public bool Endcomprova_usuari(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("comprova_usuari", _args, result)));
                return _result;
            }
      
            public System.IAsyncResult Beginalta_persona_client(string mail, string password, string telefon1, string telefon2, string nom, string cognom1, string cognom2, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = mail;
                _args[1] = password;
                _args[2] = telefon1;
                _args[3] = telefon2;
                _args[4] = nom;
                _args[5] = cognom1;
                _args[6] = cognom2;
                System.IAsyncResult _result = base.BeginInvoke("alta_persona_client", _args, callback, asyncState);
                return _result;
            }
            
            public void Endalta_persona_client(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("alta_persona_client", _args, result);
            }
            
            public System.IAsyncResult Begincomprova_es_usuari(string mail, string pass, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = mail;
                _args[1] = pass;
                System.IAsyncResult _result = base.BeginInvoke("comprova_es_usuari", _args, callback, asyncState);
                return _result;
            }
            
            public bool Endcomprova_es_usuari(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("comprova_es_usuari", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Begincomprova_reserva(System.DateTime data, int h_ini, int h_fi, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = data;
                _args[1] = h_ini;
                _args[2] = h_fi;
                System.IAsyncResult _result = base.BeginInvoke("comprova_reserva", _args, callback, asyncState);
                return _result;
            }
            
            public bool Endcomprova_reserva(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("comprova_reserva", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Beginalta_nova_reserva(int nens, int hores, string desc, System.DateTime data, string mail, int h_ini, int h_fi, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = nens;
                _args[1] = hores;
                _args[2] = desc;
                _args[3] = data;
                _args[4] = mail;
                _args[5] = h_ini;
                _args[6] = h_fi;
                System.IAsyncResult _result = base.BeginInvoke("alta_nova_reserva", _args, callback, asyncState);
                return _result;
            }
            
            public void Endalta_nova_reserva(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("alta_nova_reserva", _args, result);
            }
            
            public System.IAsyncResult BeginallReserves(System.DateTime dia, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dia;
                System.IAsyncResult _result = base.BeginInvoke("allReserves", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS> EndallReserves(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS> _result = ((System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS>)(base.EndInvoke("allReserves", _args, result)));
                return _result;
            }
        }
    }
}
