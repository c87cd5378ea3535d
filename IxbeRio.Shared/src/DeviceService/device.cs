namespace IxbeRio.Shared.DeviceService
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.device.ixberio.com", ConfigurationName="DeviceService.device")]
    public interface device {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.getOfficesResponse getOffices(IxbeRio.Shared.DeviceService.getOffices request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchPatientsResponse searchPatients(IxbeRio.Shared.DeviceService.searchPatients request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.saveEncounterFileResponse saveEncounterFile(IxbeRio.Shared.DeviceService.saveEncounterFile request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.getProvidersResponse getProviders(IxbeRio.Shared.DeviceService.getProviders request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchTodaysInProgressEncountersWithPhotoResponse searchTodaysInProgressEncountersWithPhoto(IxbeRio.Shared.DeviceService.searchTodaysInProgressEncountersWithPhoto request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.authenticateResponse authenticate(IxbeRio.Shared.DeviceService.authenticate request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchRefractionsResponse searchRefractions(IxbeRio.Shared.DeviceService.searchRefractions request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.echoResponse echo(IxbeRio.Shared.DeviceService.echo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchTodaysAppointmentsResponse searchTodaysAppointments(IxbeRio.Shared.DeviceService.searchTodaysAppointments request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.saveDeviceDataForPatientResponse saveDeviceDataForPatient(IxbeRio.Shared.DeviceService.saveDeviceDataForPatient request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.logoutResponse logout(IxbeRio.Shared.DeviceService.logout request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchTodaysInProgressAppointmentsResponse searchTodaysInProgressAppointments(IxbeRio.Shared.DeviceService.searchTodaysInProgressAppointments request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.getPatientPhotoResponse getPatientPhoto(IxbeRio.Shared.DeviceService.getPatientPhoto request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchTodaysInProgressEncountersResponse searchTodaysInProgressEncounters(IxbeRio.Shared.DeviceService.searchTodaysInProgressEncounters request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchAppointmentsResponse searchAppointments(IxbeRio.Shared.DeviceService.searchAppointments request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.searchTodaysEncountersResponse searchTodaysEncounters(IxbeRio.Shared.DeviceService.searchTodaysEncounters request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.getRevConnectorVersionResponse getRevConnectorVersion(IxbeRio.Shared.DeviceService.getRevConnectorVersion request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.saveDeviceDataResponse saveDeviceData(IxbeRio.Shared.DeviceService.saveDeviceData request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IxbeRio.Shared.DeviceService.getServerTimeResponse getServerTime(IxbeRio.Shared.DeviceService.getServerTime request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOffices", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getOffices {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public getOffices() {
        }
        
        public getOffices(string userId) {
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOfficesResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getOfficesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("officeList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.office[] officeList;
        
        public getOfficesResponse() {
        }
        
        public getOfficesResponse(IxbeRio.Shared.DeviceService.office[] officeList) {
            this.officeList = officeList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPatients", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchPatients {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.patientSearchRequest searchRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchPatients() {
        }
        
        public searchPatients(IxbeRio.Shared.DeviceService.patientSearchRequest searchRequest, string userId) {
            this.searchRequest = searchRequest;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchPatientsResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchPatientsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("patientList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.patientBasic[] patientList;
        
        public searchPatientsResponse() {
        }
        
        public searchPatientsResponse(IxbeRio.Shared.DeviceService.patientBasic[] patientList) {
            this.patientList = patientList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveEncounterFile", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class saveEncounterFile {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long encounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int masterTestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.@file @file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public saveEncounterFile() {
        }
        
        public saveEncounterFile(long encounterId, int masterTestId, string deviceId, IxbeRio.Shared.DeviceService.@file @file, string userId) {
            this.encounterId = encounterId;
            this.masterTestId = masterTestId;
            this.deviceId = deviceId;
            this.@file = @file;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveEncounterFileResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class saveEncounterFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result;
        
        public saveEncounterFileResponse() {
        }
        
        public saveEncounterFileResponse(string result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProviders", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getProviders {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public getProviders() {
        }
        
        public getProviders(string userId) {
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getProvidersResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getProvidersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("providerList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.provider[] providerList;
        
        public getProvidersResponse() {
        }
        
        public getProvidersResponse(IxbeRio.Shared.DeviceService.provider[] providerList) {
            this.providerList = providerList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysInProgressEncountersWithPhoto", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysInProgressEncountersWithPhoto {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long locationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool includePatientPhoto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchTodaysInProgressEncountersWithPhoto() {
        }
        
        public searchTodaysInProgressEncountersWithPhoto(long locationId, bool includePatientPhoto, string userId) {
            this.locationId = locationId;
            this.includePatientPhoto = includePatientPhoto;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysInProgressEncountersWithPhotoResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysInProgressEncountersWithPhotoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("encounterList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.encounterBasic[] encounterList;
        
        public searchTodaysInProgressEncountersWithPhotoResponse() {
        }
        
        public searchTodaysInProgressEncountersWithPhotoResponse(IxbeRio.Shared.DeviceService.encounterBasic[] encounterList) {
            this.encounterList = encounterList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="authenticate", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class authenticate {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long locationId;
        
        public authenticate() {
        }
        
        public authenticate(string userName, string password, long locationId) {
            this.userName = userName;
            this.password = password;
            this.locationId = locationId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="authenticateResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class authenticateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.deviceSession deviceSession;
        
        public authenticateResponse() {
        }
        
        public authenticateResponse(IxbeRio.Shared.DeviceService.deviceSession deviceSession) {
            this.deviceSession = deviceSession;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchRefractions", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchRefractions {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.refractionSearchRequest searchRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchRefractions() {
        }
        
        public searchRefractions(IxbeRio.Shared.DeviceService.refractionSearchRequest searchRequest, string userId) {
            this.searchRequest = searchRequest;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchRefractionsResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchRefractionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("refractionList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.refraction[] refractionList;
        
        public searchRefractionsResponse() {
        }
        
        public searchRefractionsResponse(IxbeRio.Shared.DeviceService.refraction[] refractionList) {
            this.refractionList = refractionList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echo", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class echo {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string echoRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public echo() {
        }
        
        public echo(string echoRequest, string userId) {
            this.echoRequest = echoRequest;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class echoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("echoResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string echoResponse1;
        
        public echoResponse() {
        }
        
        public echoResponse(string echoResponse1) {
            this.echoResponse1 = echoResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysAppointments", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysAppointments {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long locationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchTodaysAppointments() {
        }
        
        public searchTodaysAppointments(long locationId, string userId) {
            this.locationId = locationId;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysAppointmentsResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysAppointmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("appointmentList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.appointmentBasic[] appointmentList;
        
        public searchTodaysAppointmentsResponse() {
        }
        
        public searchTodaysAppointmentsResponse(IxbeRio.Shared.DeviceService.appointmentBasic[] appointmentList) {
            this.appointmentList = appointmentList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeviceDataForPatient", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class saveDeviceDataForPatient {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long patientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string examDateTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public saveDeviceDataForPatient() {
        }
        
        public saveDeviceDataForPatient(long patientId, string examDateTime, string deviceId, string deviceData, string userId) {
            this.patientId = patientId;
            this.examDateTime = examDateTime;
            this.deviceId = deviceId;
            this.deviceData = deviceData;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeviceDataForPatientResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class saveDeviceDataForPatientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result;
        
        public saveDeviceDataForPatientResponse() {
        }
        
        public saveDeviceDataForPatientResponse(string result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logout", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class logout {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public logout() {
        }
        
        public logout(string userId) {
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="logoutResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class logoutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result;
        
        public logoutResponse() {
        }
        
        public logoutResponse(string result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysInProgressAppointments", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysInProgressAppointments {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long locationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchTodaysInProgressAppointments() {
        }
        
        public searchTodaysInProgressAppointments(long locationId, string userId) {
            this.locationId = locationId;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysInProgressAppointmentsResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysInProgressAppointmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("appointmentList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.appointmentBasic[] appointmentList;
        
        public searchTodaysInProgressAppointmentsResponse() {
        }
        
        public searchTodaysInProgressAppointmentsResponse(IxbeRio.Shared.DeviceService.appointmentBasic[] appointmentList) {
            this.appointmentList = appointmentList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPatientPhoto", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getPatientPhoto {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long patientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public getPatientPhoto() {
        }
        
        public getPatientPhoto(long patientId, string userId) {
            this.patientId = patientId;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPatientPhotoResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getPatientPhotoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.patientPhoto patientPhoto;
        
        public getPatientPhotoResponse() {
        }
        
        public getPatientPhotoResponse(IxbeRio.Shared.DeviceService.patientPhoto patientPhoto) {
            this.patientPhoto = patientPhoto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysInProgressEncounters", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysInProgressEncounters {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long locationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchTodaysInProgressEncounters() {
        }
        
        public searchTodaysInProgressEncounters(long locationId, string userId) {
            this.locationId = locationId;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysInProgressEncountersResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysInProgressEncountersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("encounterList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.encounterBasic[] encounterList;
        
        public searchTodaysInProgressEncountersResponse() {
        }
        
        public searchTodaysInProgressEncountersResponse(IxbeRio.Shared.DeviceService.encounterBasic[] encounterList) {
            this.encounterList = encounterList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchAppointments", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchAppointments {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.appointmentSearchRequest searchRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchAppointments() {
        }
        
        public searchAppointments(IxbeRio.Shared.DeviceService.appointmentSearchRequest searchRequest, string userId) {
            this.searchRequest = searchRequest;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchAppointmentsResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchAppointmentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("appointmentList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.appointmentBasic[] appointmentList;
        
        public searchAppointmentsResponse() {
        }
        
        public searchAppointmentsResponse(IxbeRio.Shared.DeviceService.appointmentBasic[] appointmentList) {
            this.appointmentList = appointmentList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysEncounters", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysEncounters {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long locationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public searchTodaysEncounters() {
        }
        
        public searchTodaysEncounters(long locationId, string userId) {
            this.locationId = locationId;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchTodaysEncountersResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class searchTodaysEncountersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("encounterList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IxbeRio.Shared.DeviceService.encounterBasic[] encounterList;
        
        public searchTodaysEncountersResponse() {
        }
        
        public searchTodaysEncountersResponse(IxbeRio.Shared.DeviceService.encounterBasic[] encounterList) {
            this.encounterList = encounterList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevConnectorVersion", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getRevConnectorVersion {
        
        public getRevConnectorVersion() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRevConnectorVersionResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getRevConnectorVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string version;
        
        public getRevConnectorVersionResponse() {
        }
        
        public getRevConnectorVersionResponse(string version) {
            this.version = version;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeviceData", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class saveDeviceData {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long encounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public saveDeviceData() {
        }
        
        public saveDeviceData(long encounterId, string deviceId, string deviceData, string userId) {
            this.encounterId = encounterId;
            this.deviceId = deviceId;
            this.deviceData = deviceData;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeviceDataResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class saveDeviceDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result;
        
        public saveDeviceDataResponse() {
        }
        
        public saveDeviceDataResponse(string result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getServerTime", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getServerTime {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userId;
        
        public getServerTime() {
        }
        
        public getServerTime(string userId) {
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getServerTimeResponse", WrapperNamespace="http://ws.device.ixberio.com", IsWrapped=true)]
    public class getServerTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.device.ixberio.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currentServerTime;
        
        public getServerTimeResponse() {
        }
        
        public getServerTimeResponse(string currentServerTime) {
            this.currentServerTime = currentServerTime;
        }
    }
}
