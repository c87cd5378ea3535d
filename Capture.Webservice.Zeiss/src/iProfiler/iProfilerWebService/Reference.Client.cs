namespace Capture.Webservice.Zeiss.iProfiler.iProfilerWebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    public partial class CylinderPA : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float powerField;
        
        private float axisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
                this.RaisePropertyChanged("power");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float axis {
            get {
                return this.axisField;
            }
            set {
                this.axisField = value;
                this.RaisePropertyChanged("axis");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    public partial class iProfiler : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int measurementIdField;
        
        private System.DateTime measurementDateField;
        
        private RefractionSimple refractionRightField;
        
        private RefractionSimple refractionLeftField;
        
        private Zernikes zernikesRightField;
        
        private Zernikes zernikesLeftField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int measurementId {
            get {
                return this.measurementIdField;
            }
            set {
                this.measurementIdField = value;
                this.RaisePropertyChanged("measurementId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime measurementDate {
            get {
                return this.measurementDateField;
            }
            set {
                this.measurementDateField = value;
                this.RaisePropertyChanged("measurementDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RefractionSimple refractionRight {
            get {
                return this.refractionRightField;
            }
            set {
                this.refractionRightField = value;
                this.RaisePropertyChanged("refractionRight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RefractionSimple refractionLeft {
            get {
                return this.refractionLeftField;
            }
            set {
                this.refractionLeftField = value;
                this.RaisePropertyChanged("refractionLeft");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Zernikes zernikesRight {
            get {
                return this.zernikesRightField;
            }
            set {
                this.zernikesRightField = value;
                this.RaisePropertyChanged("zernikesRight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Zernikes zernikesLeft {
            get {
                return this.zernikesLeftField;
            }
            set {
                this.zernikesLeftField = value;
                this.RaisePropertyChanged("zernikesLeft");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public partial class MeasurementListRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int timespanInDaysField;
        
        private string lastnameField;
        
        private string firstnameField;
        
        private bool ignoreAlreadyTransferedField;
        
        private bool getGenderField;
        
        private bool getDateOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int timespanInDays {
            get {
                return this.timespanInDaysField;
            }
            set {
                this.timespanInDaysField = value;
                this.RaisePropertyChanged("timespanInDays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool ignoreAlreadyTransfered {
            get {
                return this.ignoreAlreadyTransferedField;
            }
            set {
                this.ignoreAlreadyTransferedField = value;
                this.RaisePropertyChanged("ignoreAlreadyTransfered");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool getGender {
            get {
                return this.getGenderField;
            }
            set {
                this.getGenderField = value;
                this.RaisePropertyChanged("getGender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool getDateOfBirth {
            get {
                return this.getDateOfBirthField;
            }
            set {
                this.getDateOfBirthField = value;
                this.RaisePropertyChanged("getDateOfBirth");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public partial class MeasurementListResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Measurement[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Measurement", Order=0)]
        public Measurement[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public partial class Measurement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int measurementIdField;
        
        private System.DateTime measurementDateField;
        
        private string patientNameField;
        
        private string dateOfBirthField;
        
        private bool valuesLeftField;
        
        private bool valuesRightField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int MeasurementId {
            get {
                return this.measurementIdField;
            }
            set {
                this.measurementIdField = value;
                this.RaisePropertyChanged("MeasurementId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MeasurementDate {
            get {
                return this.measurementDateField;
            }
            set {
                this.measurementDateField = value;
                this.RaisePropertyChanged("MeasurementDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
                this.RaisePropertyChanged("PatientName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
                this.RaisePropertyChanged("DateOfBirth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool valuesLeft {
            get {
                return this.valuesLeftField;
            }
            set {
                this.valuesLeftField = value;
                this.RaisePropertyChanged("valuesLeft");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool valuesRight {
            get {
                return this.valuesRightField;
            }
            set {
                this.valuesRightField = value;
                this.RaisePropertyChanged("valuesRight");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public partial class MeasurementDataRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int measurementIdField;
        
        private enumDataType dataTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int measurementId {
            get {
                return this.measurementIdField;
            }
            set {
                this.measurementIdField = value;
                this.RaisePropertyChanged("measurementId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public enumDataType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
                this.RaisePropertyChanged("DataType");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public enum enumDataType {
        
        /// <remarks/>
        WF_SimK,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public partial class PatientInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private int recordIdField;
        
        private string lastNameField;
        
        private string firstNameField;
        
        private GenderTypes genderField;
        
        private System.DateTime dateOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int RecordId {
            get {
                return this.recordIdField;
            }
            set {
                this.recordIdField = value;
                this.RaisePropertyChanged("RecordId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GenderTypes Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
                this.RaisePropertyChanged("DateOfBirth");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007")]
    public enum GenderTypes {
        
        /// <remarks/>
        Male,
        
        /// <remarks/>
        Female,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zeiss.de/iprofiler/2007", ConfigurationName="iProfilerWebService.PatientData")]
    public interface PatientData {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zeiss.de/iprofiler/2007/PatientData/GetDeviceID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDeviceID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zeiss.de/iprofiler/2007/PatientData/GetMeasurementsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MeasurementListResponse GetMeasurementsList(MeasurementListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zeiss.de/iprofiler/2007/PatientData/GetPatientMeasurement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        iProfiler GetPatientMeasurement(MeasurementDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.zeiss.de/iprofiler/2007/PatientData/UpdatePatient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PatientInfo UpdatePatient(PatientInfo patient);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PatientDataClient : System.ServiceModel.ClientBase<PatientData>, PatientData {
        
        public PatientDataClient(string endpointConfigurationName, string remoteAddress) : 
                base(PatientDataClient.GetBindingForEndpoint(endpointConfigurationName), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public string GetDeviceID() {
            return PatientDataClient.WithoutSynchronizationContext(() => base.Channel.GetDeviceID());
        }
        
        public MeasurementListResponse GetMeasurementsList(MeasurementListRequest request) {
            return PatientDataClient.WithoutSynchronizationContext(() => base.Channel.GetMeasurementsList(request));
        }
        
        public iProfiler GetPatientMeasurement(MeasurementDataRequest request) {
            return PatientDataClient.WithoutSynchronizationContext(() => base.Channel.GetPatientMeasurement(request));
        }
        
        public PatientInfo UpdatePatient(PatientInfo patient) {
            return PatientDataClient.WithoutSynchronizationContext(() => base.Channel.UpdatePatient(patient));
        }
        
        // Under Mono a call made on a thread that has a Windows Forms SynchronizationContext (the
        // dialog's thread) can block until it times out, because the HTTP completion is posted to
        // that blocked thread; so the calls run without one.
        private static T WithoutSynchronizationContext<T>(System.Func<T> call) {
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
        
        // A plug-in has no app.config of its own, so the endpoint's binding is built here by its
        // name and the address comes from the device configuration.
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(string endpointConfigurationName) {
            if ((endpointConfigurationName == "iProfilerEndPoint")) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfigurationName));
        }
    }
}
