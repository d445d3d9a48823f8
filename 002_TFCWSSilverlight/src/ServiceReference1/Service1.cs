namespace TFC_WS_Silverlight.ServiceReference1 {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ServiceReference1.Service1")]
    public interface Service1 {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/DoWork", ReplyAction="urn:Service1/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/comprova_usuari", ReplyAction="urn:Service1/comprova_usuariResponse")]
        System.IAsyncResult Begincomprova_usuari(string mail, System.AsyncCallback callback, object asyncState);
        
        bool Endcomprova_usuari(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/alta_persona_client", ReplyAction="urn:Service1/alta_persona_clientResponse")]
        System.IAsyncResult Beginalta_persona_client(string mail, string password, string telefon1, string telefon2, string nom, string cognom1, string cognom2, System.AsyncCallback callback, object asyncState);
        
        void Endalta_persona_client(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/comprova_es_usuari", ReplyAction="urn:Service1/comprova_es_usuariResponse")]
        System.IAsyncResult Begincomprova_es_usuari(string mail, string pass, System.AsyncCallback callback, object asyncState);
        
        bool Endcomprova_es_usuari(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/comprova_reserva", ReplyAction="urn:Service1/comprova_reservaResponse")]
        System.IAsyncResult Begincomprova_reserva(System.DateTime data, int h_ini, int h_fi, System.AsyncCallback callback, object asyncState);
        
        bool Endcomprova_reserva(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/alta_nova_reserva", ReplyAction="urn:Service1/alta_nova_reservaResponse")]
        System.IAsyncResult Beginalta_nova_reserva(int nens, int hores, string desc, System.DateTime data, string mail, int h_ini, int h_fi, System.AsyncCallback callback, object asyncState);
        
        void Endalta_nova_reserva(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:Service1/allReserves", ReplyAction="urn:Service1/allReservesResponse")]
        System.IAsyncResult BeginallReserves(System.DateTime dia, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Service1Productes_ReservaWS> EndallReserves(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Service1.Productes_ReservaWS", Namespace="http://schemas.datacontract.org/2004/07/TFC_WS_Silverlight.Web")]
    public partial class Service1Productes_ReservaWS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int h_fiWSField;
        
        private int h_iniWSField;
        
        private int num_nensWSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int h_fiWS {
            get {
                return this.h_fiWSField;
            }
            set {
                if ((this.h_fiWSField.Equals(value) != true)) {
                    this.h_fiWSField = value;
                    this.RaisePropertyChanged("h_fiWS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int h_iniWS {
            get {
                return this.h_iniWSField;
            }
            set {
                if ((this.h_iniWSField.Equals(value) != true)) {
                    this.h_iniWSField = value;
                    this.RaisePropertyChanged("h_iniWS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int num_nensWS {
            get {
                return this.num_nensWSField;
            }
            set {
                if ((this.num_nensWSField.Equals(value) != true)) {
                    this.num_nensWSField = value;
                    this.RaisePropertyChanged("num_nensWS");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class comprova_usuariCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public comprova_usuariCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class comprova_es_usuariCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public comprova_es_usuariCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class comprova_reservaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public comprova_reservaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class allReservesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public allReservesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<TFC_WS_Silverlight.ServiceReference1.Service1Productes_ReservaWS>)(this.results[0]));
            }
        }
    }
}
