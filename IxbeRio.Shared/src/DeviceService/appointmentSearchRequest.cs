namespace IxbeRio.Shared.DeviceService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.device.ixberio.com")]
    public class appointmentSearchRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int?[] apptStatusListField;
        
        private long?[] apptTypeListField;
        
        private string endDateField;
        
        private long officeIdField;
        
        private bool officeIdFieldSpecified;
        
        private long patientIdField;
        
        private bool patientIdFieldSpecified;
        
        private string startDateField;
        
        private string updatedSinceField;
        
        [System.Xml.Serialization.XmlElementAttribute("apptStatusList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public int?[] apptStatusList {
            get {
                return this.apptStatusListField;
            }
            set {
                this.apptStatusListField = value;
                this.RaisePropertyChanged("apptStatusList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("apptTypeList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public long?[] apptTypeList {
            get {
                return this.apptTypeListField;
            }
            set {
                this.apptTypeListField = value;
                this.RaisePropertyChanged("apptTypeList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("endDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public long officeId {
            get {
                return this.officeIdField;
            }
            set {
                this.officeIdField = value;
                this.RaisePropertyChanged("officeId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool officeIdSpecified {
            get {
                return this.officeIdFieldSpecified;
            }
            set {
                this.officeIdFieldSpecified = value;
                this.RaisePropertyChanged("officeIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public long patientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
                this.RaisePropertyChanged("patientId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool patientIdSpecified {
            get {
                return this.patientIdFieldSpecified;
            }
            set {
                this.patientIdFieldSpecified = value;
                this.RaisePropertyChanged("patientIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string updatedSince {
            get {
                return this.updatedSinceField;
            }
            set {
                this.updatedSinceField = value;
                this.RaisePropertyChanged("updatedSince");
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
}
