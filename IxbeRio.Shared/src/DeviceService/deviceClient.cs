namespace IxbeRio.Shared.DeviceService
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deviceClient : System.ServiceModel.ClientBase<device>, device {
        
        public deviceClient() {
        }
        
        public deviceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public deviceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public deviceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public deviceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOfficesResponse IxbeRio.Shared.DeviceService.device.getOffices(getOffices request) {
            return base.Channel.getOffices(request);
        }
        
        public office[] getOffices(string userId) {
            getOffices inValue = new getOffices();
            inValue.userId = userId;
            getOfficesResponse retVal = ((device)(this)).getOffices(inValue);
            return retVal.officeList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchPatientsResponse IxbeRio.Shared.DeviceService.device.searchPatients(searchPatients request) {
            return base.Channel.searchPatients(request);
        }
        
        public patientBasic[] searchPatients(patientSearchRequest searchRequest, string userId) {
            searchPatients inValue = new searchPatients();
            inValue.searchRequest = searchRequest;
            inValue.userId = userId;
            searchPatientsResponse retVal = ((device)(this)).searchPatients(inValue);
            return retVal.patientList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveEncounterFileResponse IxbeRio.Shared.DeviceService.device.saveEncounterFile(saveEncounterFile request) {
            return base.Channel.saveEncounterFile(request);
        }
        
        public string saveEncounterFile(long encounterId, int masterTestId, string deviceId, @file @file, string userId) {
            saveEncounterFile inValue = new saveEncounterFile();
            inValue.encounterId = encounterId;
            inValue.masterTestId = masterTestId;
            inValue.deviceId = deviceId;
            inValue.file = @file;
            inValue.userId = userId;
            saveEncounterFileResponse retVal = ((device)(this)).saveEncounterFile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProvidersResponse IxbeRio.Shared.DeviceService.device.getProviders(getProviders request) {
            return base.Channel.getProviders(request);
        }
        
        public provider[] getProviders(string userId) {
            getProviders inValue = new getProviders();
            inValue.userId = userId;
            getProvidersResponse retVal = ((device)(this)).getProviders(inValue);
            return retVal.providerList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchTodaysInProgressEncountersWithPhotoResponse IxbeRio.Shared.DeviceService.device.searchTodaysInProgressEncountersWithPhoto(searchTodaysInProgressEncountersWithPhoto request) {
            return base.Channel.searchTodaysInProgressEncountersWithPhoto(request);
        }
        
        public encounterBasic[] searchTodaysInProgressEncountersWithPhoto(long locationId, bool includePatientPhoto, string userId) {
            searchTodaysInProgressEncountersWithPhoto inValue = new searchTodaysInProgressEncountersWithPhoto();
            inValue.locationId = locationId;
            inValue.includePatientPhoto = includePatientPhoto;
            inValue.userId = userId;
            searchTodaysInProgressEncountersWithPhotoResponse retVal = ((device)(this)).searchTodaysInProgressEncountersWithPhoto(inValue);
            return retVal.encounterList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        authenticateResponse IxbeRio.Shared.DeviceService.device.authenticate(authenticate request) {
            return base.Channel.authenticate(request);
        }
        
        public deviceSession authenticate(string userName, string password, long locationId) {
            authenticate inValue = new authenticate();
            inValue.userName = userName;
            inValue.password = password;
            inValue.locationId = locationId;
            authenticateResponse retVal = ((device)(this)).authenticate(inValue);
            return retVal.deviceSession;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchRefractionsResponse IxbeRio.Shared.DeviceService.device.searchRefractions(searchRefractions request) {
            return base.Channel.searchRefractions(request);
        }
        
        public refraction[] searchRefractions(refractionSearchRequest searchRequest, string userId) {
            searchRefractions inValue = new searchRefractions();
            inValue.searchRequest = searchRequest;
            inValue.userId = userId;
            searchRefractionsResponse retVal = ((device)(this)).searchRefractions(inValue);
            return retVal.refractionList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        echoResponse IxbeRio.Shared.DeviceService.device.echo(echo request) {
            return base.Channel.echo(request);
        }
        
        public string echo(string echoRequest, string userId) {
            echo inValue = new echo();
            inValue.echoRequest = echoRequest;
            inValue.userId = userId;
            echoResponse retVal = ((device)(this)).echo(inValue);
            return retVal.echoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchTodaysAppointmentsResponse IxbeRio.Shared.DeviceService.device.searchTodaysAppointments(searchTodaysAppointments request) {
            return base.Channel.searchTodaysAppointments(request);
        }
        
        public appointmentBasic[] searchTodaysAppointments(long locationId, string userId) {
            searchTodaysAppointments inValue = new searchTodaysAppointments();
            inValue.locationId = locationId;
            inValue.userId = userId;
            searchTodaysAppointmentsResponse retVal = ((device)(this)).searchTodaysAppointments(inValue);
            return retVal.appointmentList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeviceDataForPatientResponse IxbeRio.Shared.DeviceService.device.saveDeviceDataForPatient(saveDeviceDataForPatient request) {
            return base.Channel.saveDeviceDataForPatient(request);
        }
        
        public string saveDeviceDataForPatient(long patientId, string examDateTime, string deviceId, string deviceData, string userId) {
            saveDeviceDataForPatient inValue = new saveDeviceDataForPatient();
            inValue.patientId = patientId;
            inValue.examDateTime = examDateTime;
            inValue.deviceId = deviceId;
            inValue.deviceData = deviceData;
            inValue.userId = userId;
            saveDeviceDataForPatientResponse retVal = ((device)(this)).saveDeviceDataForPatient(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        logoutResponse IxbeRio.Shared.DeviceService.device.logout(logout request) {
            return base.Channel.logout(request);
        }
        
        public string logout(string userId) {
            logout inValue = new logout();
            inValue.userId = userId;
            logoutResponse retVal = ((device)(this)).logout(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchTodaysInProgressAppointmentsResponse IxbeRio.Shared.DeviceService.device.searchTodaysInProgressAppointments(searchTodaysInProgressAppointments request) {
            return base.Channel.searchTodaysInProgressAppointments(request);
        }
        
        public appointmentBasic[] searchTodaysInProgressAppointments(long locationId, string userId) {
            searchTodaysInProgressAppointments inValue = new searchTodaysInProgressAppointments();
            inValue.locationId = locationId;
            inValue.userId = userId;
            searchTodaysInProgressAppointmentsResponse retVal = ((device)(this)).searchTodaysInProgressAppointments(inValue);
            return retVal.appointmentList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPatientPhotoResponse IxbeRio.Shared.DeviceService.device.getPatientPhoto(getPatientPhoto request) {
            return base.Channel.getPatientPhoto(request);
        }
        
        public patientPhoto getPatientPhoto(long patientId, string userId) {
            getPatientPhoto inValue = new getPatientPhoto();
            inValue.patientId = patientId;
            inValue.userId = userId;
            getPatientPhotoResponse retVal = ((device)(this)).getPatientPhoto(inValue);
            return retVal.patientPhoto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchTodaysInProgressEncountersResponse IxbeRio.Shared.DeviceService.device.searchTodaysInProgressEncounters(searchTodaysInProgressEncounters request) {
            return base.Channel.searchTodaysInProgressEncounters(request);
        }
        
        public encounterBasic[] searchTodaysInProgressEncounters(long locationId, string userId) {
            searchTodaysInProgressEncounters inValue = new searchTodaysInProgressEncounters();
            inValue.locationId = locationId;
            inValue.userId = userId;
            searchTodaysInProgressEncountersResponse retVal = ((device)(this)).searchTodaysInProgressEncounters(inValue);
            return retVal.encounterList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchAppointmentsResponse IxbeRio.Shared.DeviceService.device.searchAppointments(searchAppointments request) {
            return base.Channel.searchAppointments(request);
        }
        
        public appointmentBasic[] searchAppointments(appointmentSearchRequest searchRequest, string userId) {
            searchAppointments inValue = new searchAppointments();
            inValue.searchRequest = searchRequest;
            inValue.userId = userId;
            searchAppointmentsResponse retVal = ((device)(this)).searchAppointments(inValue);
            return retVal.appointmentList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchTodaysEncountersResponse IxbeRio.Shared.DeviceService.device.searchTodaysEncounters(searchTodaysEncounters request) {
            return base.Channel.searchTodaysEncounters(request);
        }
        
        public encounterBasic[] searchTodaysEncounters(long locationId, string userId) {
            searchTodaysEncounters inValue = new searchTodaysEncounters();
            inValue.locationId = locationId;
            inValue.userId = userId;
            searchTodaysEncountersResponse retVal = ((device)(this)).searchTodaysEncounters(inValue);
            return retVal.encounterList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRevConnectorVersionResponse IxbeRio.Shared.DeviceService.device.getRevConnectorVersion(getRevConnectorVersion request) {
            return base.Channel.getRevConnectorVersion(request);
        }
        
        public string getRevConnectorVersion() {
            getRevConnectorVersion inValue = new getRevConnectorVersion();
            getRevConnectorVersionResponse retVal = ((device)(this)).getRevConnectorVersion(inValue);
            return retVal.version;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeviceDataResponse IxbeRio.Shared.DeviceService.device.saveDeviceData(saveDeviceData request) {
            return base.Channel.saveDeviceData(request);
        }
        
        public string saveDeviceData(long encounterId, string deviceId, string deviceData, string userId) {
            saveDeviceData inValue = new saveDeviceData();
            inValue.encounterId = encounterId;
            inValue.deviceId = deviceId;
            inValue.deviceData = deviceData;
            inValue.userId = userId;
            saveDeviceDataResponse retVal = ((device)(this)).saveDeviceData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerTimeResponse IxbeRio.Shared.DeviceService.device.getServerTime(getServerTime request) {
            return base.Channel.getServerTime(request);
        }
        
        public string getServerTime(string userId) {
            getServerTime inValue = new getServerTime();
            inValue.userId = userId;
            getServerTimeResponse retVal = ((device)(this)).getServerTime(inValue);
            return retVal.currentServerTime;
        }
    }
}
