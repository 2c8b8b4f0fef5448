namespace Build_App_Windows_Client.Licensing {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Licensing.LicenseService")]
    public interface LicenseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CheckLicense", ReplyAction="http://tempuri.org/LicenseService/CheckLicenseResponse")]
        string CheckLicense(string MacAddress, string Hostname, string IPAddress, string Application, string PersistentString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CheckLicense", ReplyAction="http://tempuri.org/LicenseService/CheckLicenseResponse")]
        System.Threading.Tasks.Task<string> CheckLicenseAsync(string MacAddress, string Hostname, string IPAddress, string Application, string PersistentString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/NiceHashGetOverview", ReplyAction="http://tempuri.org/LicenseService/NiceHashGetOverviewResponse")]
        System.Tuple<string, double, double>[] NiceHashGetOverview(string Wallet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/NiceHashGetOverview", ReplyAction="http://tempuri.org/LicenseService/NiceHashGetOverviewResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, double, double>[]> NiceHashGetOverviewAsync(string Wallet);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicenseServiceClient : System.ServiceModel.ClientBase<Build_App_Windows_Client.Licensing.LicenseService>, Build_App_Windows_Client.Licensing.LicenseService {
        
        public LicenseServiceClient() {
        }
        
        public LicenseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string CheckLicense(string MacAddress, string Hostname, string IPAddress, string Application, string PersistentString) {
            return base.Channel.CheckLicense(MacAddress, Hostname, IPAddress, Application, PersistentString);
        }
        
        public System.Threading.Tasks.Task<string> CheckLicenseAsync(string MacAddress, string Hostname, string IPAddress, string Application, string PersistentString) {
            return base.Channel.CheckLicenseAsync(MacAddress, Hostname, IPAddress, Application, PersistentString);
        }
        
        public System.Tuple<string, double, double>[] NiceHashGetOverview(string Wallet) {
            return base.Channel.NiceHashGetOverview(Wallet);
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, double, double>[]> NiceHashGetOverviewAsync(string Wallet) {
            return base.Channel.NiceHashGetOverviewAsync(Wallet);
        }
    }
}
