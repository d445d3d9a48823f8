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
}
