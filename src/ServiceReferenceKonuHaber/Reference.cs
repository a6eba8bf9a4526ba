namespace ZenroTix.ServiceReferenceKonuHaber {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Asp.Net.WS.org/", ConfigurationName="KonuhabersyravoSoap")]
    public interface KonuhabersyravoSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Asp.Net.WS.org/Konuhaber", ReplyAction="*")]
        System.Data.DataTable Konuhaber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Asp.Net.WS.org/EkonomiGundemi", ReplyAction="*")]
        System.Data.DataTable EkonomiGundemi();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface KonuhabersyravoSoapChannel : ZenroTix.ServiceReferenceKonuHaber.KonuhabersyravoSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class KonuhabersyravoSoapClient : System.ServiceModel.ClientBase<ZenroTix.ServiceReferenceKonuHaber.KonuhabersyravoSoap>, ZenroTix.ServiceReferenceKonuHaber.KonuhabersyravoSoap {
        
        public KonuhabersyravoSoapClient() {
        }
        
        public KonuhabersyravoSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public KonuhabersyravoSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KonuhabersyravoSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public KonuhabersyravoSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataTable Konuhaber() {
            return base.Channel.Konuhaber();
        }

        public System.Data.DataTable EkonomiGundemi() {
            return base.Channel.EkonomiGundemi();
        }
    }
}
