namespace Galvanex.EtXml.TestHarness.GalvanexSoapServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://et.water.ca.gov", ConfigurationName="GalvanexSoapServiceReference.IGalvanexWebApiService")]
    public interface IGalvanexWebApiService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetGalvanexData", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetGalvanexDataResponse")]
        System.Xml.Linq.XElement GetGalvanexData(string appKey, string targets, System.DateTime startDate, System.DateTime endDate, char unitOfMeasure, string dataItems, bool prioritizeSCS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetStationList", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetStationListResponse")]
        System.Xml.Linq.XElement GetStationList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetStation", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetStationResponse")]
        System.Xml.Linq.XElement GetStation(int stationNbr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetStationZipCodeList", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetStationZipCodeListResponse")]
        System.Xml.Linq.XElement GetStationZipCodeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetStationZipCode", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetStationZipCodeResponse")]
        System.Xml.Linq.XElement GetStationZipCode(string zipCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetSpatialZipCodeList", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetSpatialZipCodeListResponse")]
        System.Xml.Linq.XElement GetSpatialZipCodeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/GetSpatialZipCode", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/GetSpatialZipCodeResponse")]
        System.Xml.Linq.XElement GetSpatialZipCode(string zipCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://et.water.ca.gov/IGalvanexWebApiService/RefreshCache", ReplyAction="http://et.water.ca.gov/IGalvanexWebApiService/RefreshCacheResponse")]
        void RefreshCache();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GalvanexWebApiServiceClient : System.ServiceModel.ClientBase<IGalvanexWebApiService>, IGalvanexWebApiService {
        
        public GalvanexWebApiServiceClient() {
        }
        
        public GalvanexWebApiServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GalvanexWebApiServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GalvanexWebApiServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GalvanexWebApiServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Xml.Linq.XElement GetGalvanexData(string appKey, string targets, System.DateTime startDate, System.DateTime endDate, char unitOfMeasure, string dataItems, bool prioritizeSCS) {
            return base.Channel.GetGalvanexData(appKey, targets, startDate, endDate, unitOfMeasure, dataItems, prioritizeSCS);
        }
        
        public System.Xml.Linq.XElement GetStationList() {
            return base.Channel.GetStationList();
        }
        
        public System.Xml.Linq.XElement GetStation(int stationNbr) {
            return base.Channel.GetStation(stationNbr);
        }
        
        public System.Xml.Linq.XElement GetStationZipCodeList() {
            return base.Channel.GetStationZipCodeList();
        }
        
        public System.Xml.Linq.XElement GetStationZipCode(string zipCode) {
            return base.Channel.GetStationZipCode(zipCode);
        }
        
        public System.Xml.Linq.XElement GetSpatialZipCodeList() {
            return base.Channel.GetSpatialZipCodeList();
        }
        
        public System.Xml.Linq.XElement GetSpatialZipCode(string zipCode) {
            return base.Channel.GetSpatialZipCode(zipCode);
        }
        
        public void RefreshCache() {
            base.Channel.RefreshCache();
        }
    }
}
