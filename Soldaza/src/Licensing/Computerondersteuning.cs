namespace Soldaza.Licensing {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Licensing.LicenseService")]
    public interface LicenseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CheckLicense", ReplyAction="http://tempuri.org/LicenseService/CheckLicenseResponse")]
        string CheckLicense(string MacAddress, string Hostname, string IPAddress, string Application, string PersistentString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CheckLicense", ReplyAction="http://tempuri.org/LicenseService/CheckLicenseResponse")]
        System.Threading.Tasks.Task<string> CheckLicenseAsync(string MacAddress, string Hostname, string IPAddress, string Application, string PersistentString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningAllTimeStats", ReplyAction="http://tempuri.org/LicenseService/MiningAllTimeStatsResponse")]
        System.Tuple<double, double, double, double> MiningAllTimeStats();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningAllTimeStats", ReplyAction="http://tempuri.org/LicenseService/MiningAllTimeStatsResponse")]
        System.Threading.Tasks.Task<System.Tuple<double, double, double, double>> MiningAllTimeStatsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningTodayStats", ReplyAction="http://tempuri.org/LicenseService/MiningTodayStatsResponse")]
        System.Tuple<string, double, double, double, double>[] MiningTodayStats();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningTodayStats", ReplyAction="http://tempuri.org/LicenseService/MiningTodayStatsResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, double, double, double, double>[]> MiningTodayStatsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CryptoMiningGetBalances", ReplyAction="http://tempuri.org/LicenseService/CryptoMiningGetBalancesResponse")]
        System.Tuple<string, string, double, double, double, double>[] CryptoMiningGetBalances();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CryptoMiningGetBalances", ReplyAction="http://tempuri.org/LicenseService/CryptoMiningGetBalancesResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, string, double, double, double, double>[]> CryptoMiningGetBalancesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MasternodesGetStatus", ReplyAction="http://tempuri.org/LicenseService/MasternodesGetStatusResponse")]
        System.Tuple<string, long, bool, string>[] MasternodesGetStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MasternodesGetStatus", ReplyAction="http://tempuri.org/LicenseService/MasternodesGetStatusResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, long, bool, string>[]> MasternodesGetStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CryptoMiningGetRecentCoins", ReplyAction="http://tempuri.org/LicenseService/CryptoMiningGetRecentCoinsResponse")]
        System.Tuple<string, string, long>[] CryptoMiningGetRecentCoins();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CryptoMiningGetRecentCoins", ReplyAction="http://tempuri.org/LicenseService/CryptoMiningGetRecentCoinsResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, string, long>[]> CryptoMiningGetRecentCoinsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningTotals", ReplyAction="http://tempuri.org/LicenseService/MiningTotalsResponse")]
        System.Tuple<string, string, double, double, double, double, double, double>[] MiningTotals(string Referentie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningTotals", ReplyAction="http://tempuri.org/LicenseService/MiningTotalsResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, string, double, double, double, double, double, double>[]> MiningTotalsAsync(string Referentie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CryptoMiningSpeedsStats", ReplyAction="http://tempuri.org/LicenseService/CryptoMiningSpeedsStatsResponse")]
        System.Tuple<string, string, double, double, double, double>[] CryptoMiningSpeedsStats();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/CryptoMiningSpeedsStats", ReplyAction="http://tempuri.org/LicenseService/CryptoMiningSpeedsStatsResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, string, double, double, double, double>[]> CryptoMiningSpeedsStatsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningWorkers", ReplyAction="http://tempuri.org/LicenseService/MiningWorkersResponse")]
        System.Tuple<string, double, double>[] MiningWorkers(string Referentie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/MiningWorkers", ReplyAction="http://tempuri.org/LicenseService/MiningWorkersResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, double, double>[]> MiningWorkersAsync(string Referentie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/HaalTemperatureSensors", ReplyAction="http://tempuri.org/LicenseService/HaalTemperatureSensorsResponse")]
        System.Tuple<string, double, double, double>[] HaalTemperatureSensors(string Machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/HaalTemperatureSensors", ReplyAction="http://tempuri.org/LicenseService/HaalTemperatureSensorsResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, double, double, double>[]> HaalTemperatureSensorsAsync(string Machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/HaalMijnSaldo", ReplyAction="http://tempuri.org/LicenseService/HaalMijnSaldoResponse")]
        double HaalMijnSaldo(string Naam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/HaalMijnSaldo", ReplyAction="http://tempuri.org/LicenseService/HaalMijnSaldoResponse")]
        System.Threading.Tasks.Task<double> HaalMijnSaldoAsync(string Naam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/SoftwareErrorMessagesAdd", ReplyAction="http://tempuri.org/LicenseService/SoftwareErrorMessagesAddResponse")]
        void SoftwareErrorMessagesAdd(string Machine, string Programma, string EntryType, int EventID, string Melding);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenseService/SoftwareErrorMessagesAdd", ReplyAction="http://tempuri.org/LicenseService/SoftwareErrorMessagesAddResponse")]
        System.Threading.Tasks.Task SoftwareErrorMessagesAddAsync(string Machine, string Programma, string EntryType, int EventID, string Melding);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicenseServiceClient : System.ServiceModel.ClientBase<LicenseService>, LicenseService {
        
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
        
        public System.Tuple<double, double, double, double> MiningAllTimeStats() {
            return base.Channel.MiningAllTimeStats();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<double, double, double, double>> MiningAllTimeStatsAsync() {
            return base.Channel.MiningAllTimeStatsAsync();
        }
        
        public System.Tuple<string, double, double, double, double>[] MiningTodayStats() {
            return base.Channel.MiningTodayStats();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, double, double, double, double>[]> MiningTodayStatsAsync() {
            return base.Channel.MiningTodayStatsAsync();
        }
        
        public System.Tuple<string, string, double, double, double, double>[] CryptoMiningGetBalances() {
            return base.Channel.CryptoMiningGetBalances();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, string, double, double, double, double>[]> CryptoMiningGetBalancesAsync() {
            return base.Channel.CryptoMiningGetBalancesAsync();
        }
        
        public System.Tuple<string, long, bool, string>[] MasternodesGetStatus() {
            return base.Channel.MasternodesGetStatus();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, long, bool, string>[]> MasternodesGetStatusAsync() {
            return base.Channel.MasternodesGetStatusAsync();
        }
        
        public System.Tuple<string, string, long>[] CryptoMiningGetRecentCoins() {
            return base.Channel.CryptoMiningGetRecentCoins();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, string, long>[]> CryptoMiningGetRecentCoinsAsync() {
            return base.Channel.CryptoMiningGetRecentCoinsAsync();
        }
        
        public System.Tuple<string, string, double, double, double, double, double, double>[] MiningTotals(string Referentie) {
            return base.Channel.MiningTotals(Referentie);
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, string, double, double, double, double, double, double>[]> MiningTotalsAsync(string Referentie) {
            return base.Channel.MiningTotalsAsync(Referentie);
        }
        
        public System.Tuple<string, string, double, double, double, double>[] CryptoMiningSpeedsStats() {
            return base.Channel.CryptoMiningSpeedsStats();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, string, double, double, double, double>[]> CryptoMiningSpeedsStatsAsync() {
            return base.Channel.CryptoMiningSpeedsStatsAsync();
        }
        
        public System.Tuple<string, double, double>[] MiningWorkers(string Referentie) {
            return base.Channel.MiningWorkers(Referentie);
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, double, double>[]> MiningWorkersAsync(string Referentie) {
            return base.Channel.MiningWorkersAsync(Referentie);
        }
        
        public System.Tuple<string, double, double, double>[] HaalTemperatureSensors(string Machine) {
            return base.Channel.HaalTemperatureSensors(Machine);
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, double, double, double>[]> HaalTemperatureSensorsAsync(string Machine) {
            return base.Channel.HaalTemperatureSensorsAsync(Machine);
        }
        
        public double HaalMijnSaldo(string Naam) {
            return base.Channel.HaalMijnSaldo(Naam);
        }
        
        public System.Threading.Tasks.Task<double> HaalMijnSaldoAsync(string Naam) {
            return base.Channel.HaalMijnSaldoAsync(Naam);
        }
        
        public void SoftwareErrorMessagesAdd(string Machine, string Programma, string EntryType, int EventID, string Melding) {
            base.Channel.SoftwareErrorMessagesAdd(Machine, Programma, EntryType, EventID, Melding);
        }
        
        public System.Threading.Tasks.Task SoftwareErrorMessagesAddAsync(string Machine, string Programma, string EntryType, int EventID, string Melding) {
            return base.Channel.SoftwareErrorMessagesAddAsync(Machine, Programma, EntryType, EventID, Melding);
        }
    }
}
