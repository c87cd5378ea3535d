namespace Capture.Webservice.Zeiss.iProfiler.iProfilerWebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes11))]
    public partial class Zernikes7 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float pupilDiameterField;
        
        private float z_0_0Field;
        
        private float z_1_M1Field;
        
        private float z_1_1Field;
        
        private float z_2_M2Field;
        
        private float z_2_0Field;
        
        private float z_2_2Field;
        
        private float z_3_M3Field;
        
        private float z_3_M1Field;
        
        private float z_3_1Field;
        
        private float z_3_3Field;
        
        private float z_4_M4Field;
        
        private float z_4_M2Field;
        
        private float z_4_0Field;
        
        private float z_4_2Field;
        
        private float z_4_4Field;
        
        private float z_5_M5Field;
        
        private float z_5_M3Field;
        
        private float z_5_M1Field;
        
        private float z_5_1Field;
        
        private float z_5_3Field;
        
        private float z_5_5Field;
        
        private float z_6_M6Field;
        
        private float z_6_M4Field;
        
        private float z_6_M2Field;
        
        private float z_6_0Field;
        
        private float z_6_2Field;
        
        private float z_6_4Field;
        
        private float z_6_6Field;
        
        private float z_7_M7Field;
        
        private float z_7_M3Field;
        
        private float z_7_M1Field;
        
        private float z_7_M5Field;
        
        private float z_7_1Field;
        
        private float z_7_3Field;
        
        private float z_7_5Field;
        
        private float z_7_7Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float pupilDiameter {
            get {
                return this.pupilDiameterField;
            }
            set {
                this.pupilDiameterField = value;
                this.RaisePropertyChanged("pupilDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float z_0_0 {
            get {
                return this.z_0_0Field;
            }
            set {
                this.z_0_0Field = value;
                this.RaisePropertyChanged("z_0_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float z_1_M1 {
            get {
                return this.z_1_M1Field;
            }
            set {
                this.z_1_M1Field = value;
                this.RaisePropertyChanged("z_1_M1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float z_1_1 {
            get {
                return this.z_1_1Field;
            }
            set {
                this.z_1_1Field = value;
                this.RaisePropertyChanged("z_1_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float z_2_M2 {
            get {
                return this.z_2_M2Field;
            }
            set {
                this.z_2_M2Field = value;
                this.RaisePropertyChanged("z_2_M2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float z_2_0 {
            get {
                return this.z_2_0Field;
            }
            set {
                this.z_2_0Field = value;
                this.RaisePropertyChanged("z_2_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float z_2_2 {
            get {
                return this.z_2_2Field;
            }
            set {
                this.z_2_2Field = value;
                this.RaisePropertyChanged("z_2_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float z_3_M3 {
            get {
                return this.z_3_M3Field;
            }
            set {
                this.z_3_M3Field = value;
                this.RaisePropertyChanged("z_3_M3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float z_3_M1 {
            get {
                return this.z_3_M1Field;
            }
            set {
                this.z_3_M1Field = value;
                this.RaisePropertyChanged("z_3_M1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float z_3_1 {
            get {
                return this.z_3_1Field;
            }
            set {
                this.z_3_1Field = value;
                this.RaisePropertyChanged("z_3_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float z_3_3 {
            get {
                return this.z_3_3Field;
            }
            set {
                this.z_3_3Field = value;
                this.RaisePropertyChanged("z_3_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public float z_4_M4 {
            get {
                return this.z_4_M4Field;
            }
            set {
                this.z_4_M4Field = value;
                this.RaisePropertyChanged("z_4_M4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public float z_4_M2 {
            get {
                return this.z_4_M2Field;
            }
            set {
                this.z_4_M2Field = value;
                this.RaisePropertyChanged("z_4_M2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public float z_4_0 {
            get {
                return this.z_4_0Field;
            }
            set {
                this.z_4_0Field = value;
                this.RaisePropertyChanged("z_4_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public float z_4_2 {
            get {
                return this.z_4_2Field;
            }
            set {
                this.z_4_2Field = value;
                this.RaisePropertyChanged("z_4_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public float z_4_4 {
            get {
                return this.z_4_4Field;
            }
            set {
                this.z_4_4Field = value;
                this.RaisePropertyChanged("z_4_4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public float z_5_M5 {
            get {
                return this.z_5_M5Field;
            }
            set {
                this.z_5_M5Field = value;
                this.RaisePropertyChanged("z_5_M5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public float z_5_M3 {
            get {
                return this.z_5_M3Field;
            }
            set {
                this.z_5_M3Field = value;
                this.RaisePropertyChanged("z_5_M3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public float z_5_M1 {
            get {
                return this.z_5_M1Field;
            }
            set {
                this.z_5_M1Field = value;
                this.RaisePropertyChanged("z_5_M1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public float z_5_1 {
            get {
                return this.z_5_1Field;
            }
            set {
                this.z_5_1Field = value;
                this.RaisePropertyChanged("z_5_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public float z_5_3 {
            get {
                return this.z_5_3Field;
            }
            set {
                this.z_5_3Field = value;
                this.RaisePropertyChanged("z_5_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public float z_5_5 {
            get {
                return this.z_5_5Field;
            }
            set {
                this.z_5_5Field = value;
                this.RaisePropertyChanged("z_5_5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public float z_6_M6 {
            get {
                return this.z_6_M6Field;
            }
            set {
                this.z_6_M6Field = value;
                this.RaisePropertyChanged("z_6_M6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public float z_6_M4 {
            get {
                return this.z_6_M4Field;
            }
            set {
                this.z_6_M4Field = value;
                this.RaisePropertyChanged("z_6_M4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public float z_6_M2 {
            get {
                return this.z_6_M2Field;
            }
            set {
                this.z_6_M2Field = value;
                this.RaisePropertyChanged("z_6_M2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public float z_6_0 {
            get {
                return this.z_6_0Field;
            }
            set {
                this.z_6_0Field = value;
                this.RaisePropertyChanged("z_6_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public float z_6_2 {
            get {
                return this.z_6_2Field;
            }
            set {
                this.z_6_2Field = value;
                this.RaisePropertyChanged("z_6_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public float z_6_4 {
            get {
                return this.z_6_4Field;
            }
            set {
                this.z_6_4Field = value;
                this.RaisePropertyChanged("z_6_4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public float z_6_6 {
            get {
                return this.z_6_6Field;
            }
            set {
                this.z_6_6Field = value;
                this.RaisePropertyChanged("z_6_6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public float z_7_M7 {
            get {
                return this.z_7_M7Field;
            }
            set {
                this.z_7_M7Field = value;
                this.RaisePropertyChanged("z_7_M7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public float z_7_M3 {
            get {
                return this.z_7_M3Field;
            }
            set {
                this.z_7_M3Field = value;
                this.RaisePropertyChanged("z_7_M3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public float z_7_M1 {
            get {
                return this.z_7_M1Field;
            }
            set {
                this.z_7_M1Field = value;
                this.RaisePropertyChanged("z_7_M1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public float z_7_M5 {
            get {
                return this.z_7_M5Field;
            }
            set {
                this.z_7_M5Field = value;
                this.RaisePropertyChanged("z_7_M5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public float z_7_1 {
            get {
                return this.z_7_1Field;
            }
            set {
                this.z_7_1Field = value;
                this.RaisePropertyChanged("z_7_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public float z_7_3 {
            get {
                return this.z_7_3Field;
            }
            set {
                this.z_7_3Field = value;
                this.RaisePropertyChanged("z_7_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public float z_7_5 {
            get {
                return this.z_7_5Field;
            }
            set {
                this.z_7_5Field = value;
                this.RaisePropertyChanged("z_7_5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public float z_7_7 {
            get {
                return this.z_7_7Field;
            }
            set {
                this.z_7_7Field = value;
                this.RaisePropertyChanged("z_7_7");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes11))]
    public partial class Zernikes8 : Zernikes7 {
        
        private float z_8_M8Field;
        
        private float z_8_M6Field;
        
        private float z_8_M4Field;
        
        private float z_8_M2Field;
        
        private float z_8_0Field;
        
        private float z_8_2Field;
        
        private float z_8_4Field;
        
        private float z_8_6Field;
        
        private float z_8_8Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float z_8_M8 {
            get {
                return this.z_8_M8Field;
            }
            set {
                this.z_8_M8Field = value;
                this.RaisePropertyChanged("z_8_M8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float z_8_M6 {
            get {
                return this.z_8_M6Field;
            }
            set {
                this.z_8_M6Field = value;
                this.RaisePropertyChanged("z_8_M6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float z_8_M4 {
            get {
                return this.z_8_M4Field;
            }
            set {
                this.z_8_M4Field = value;
                this.RaisePropertyChanged("z_8_M4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float z_8_M2 {
            get {
                return this.z_8_M2Field;
            }
            set {
                this.z_8_M2Field = value;
                this.RaisePropertyChanged("z_8_M2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float z_8_0 {
            get {
                return this.z_8_0Field;
            }
            set {
                this.z_8_0Field = value;
                this.RaisePropertyChanged("z_8_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float z_8_2 {
            get {
                return this.z_8_2Field;
            }
            set {
                this.z_8_2Field = value;
                this.RaisePropertyChanged("z_8_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float z_8_4 {
            get {
                return this.z_8_4Field;
            }
            set {
                this.z_8_4Field = value;
                this.RaisePropertyChanged("z_8_4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float z_8_6 {
            get {
                return this.z_8_6Field;
            }
            set {
                this.z_8_6Field = value;
                this.RaisePropertyChanged("z_8_6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float z_8_8 {
            get {
                return this.z_8_8Field;
            }
            set {
                this.z_8_8Field = value;
                this.RaisePropertyChanged("z_8_8");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes11))]
    public partial class Zernikes9 : Zernikes8 {
        
        private float z_9_M9Field;
        
        private float z_9_M7Field;
        
        private float z_9_M5Field;
        
        private float z_9_M3Field;
        
        private float z_9_M1Field;
        
        private float z_9_1Field;
        
        private float z_9_3Field;
        
        private float z_9_5Field;
        
        private float z_9_7Field;
        
        private float z_9_9Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float z_9_M9 {
            get {
                return this.z_9_M9Field;
            }
            set {
                this.z_9_M9Field = value;
                this.RaisePropertyChanged("z_9_M9");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float z_9_M7 {
            get {
                return this.z_9_M7Field;
            }
            set {
                this.z_9_M7Field = value;
                this.RaisePropertyChanged("z_9_M7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float z_9_M5 {
            get {
                return this.z_9_M5Field;
            }
            set {
                this.z_9_M5Field = value;
                this.RaisePropertyChanged("z_9_M5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float z_9_M3 {
            get {
                return this.z_9_M3Field;
            }
            set {
                this.z_9_M3Field = value;
                this.RaisePropertyChanged("z_9_M3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float z_9_M1 {
            get {
                return this.z_9_M1Field;
            }
            set {
                this.z_9_M1Field = value;
                this.RaisePropertyChanged("z_9_M1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float z_9_1 {
            get {
                return this.z_9_1Field;
            }
            set {
                this.z_9_1Field = value;
                this.RaisePropertyChanged("z_9_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float z_9_3 {
            get {
                return this.z_9_3Field;
            }
            set {
                this.z_9_3Field = value;
                this.RaisePropertyChanged("z_9_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float z_9_5 {
            get {
                return this.z_9_5Field;
            }
            set {
                this.z_9_5Field = value;
                this.RaisePropertyChanged("z_9_5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float z_9_7 {
            get {
                return this.z_9_7Field;
            }
            set {
                this.z_9_7Field = value;
                this.RaisePropertyChanged("z_9_7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float z_9_9 {
            get {
                return this.z_9_9Field;
            }
            set {
                this.z_9_9Field = value;
                this.RaisePropertyChanged("z_9_9");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes11))]
    public partial class Zernikes10 : Zernikes9 {
        
        private float z_10_M10Field;
        
        private float z_10_M8Field;
        
        private float z_10_M6Field;
        
        private float z_10_M4Field;
        
        private float z_10_M2Field;
        
        private float z_10_0Field;
        
        private float z_10_2Field;
        
        private float z_10_4Field;
        
        private float z_10_6Field;
        
        private float z_10_8Field;
        
        private float z_10_10Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float z_10_M10 {
            get {
                return this.z_10_M10Field;
            }
            set {
                this.z_10_M10Field = value;
                this.RaisePropertyChanged("z_10_M10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float z_10_M8 {
            get {
                return this.z_10_M8Field;
            }
            set {
                this.z_10_M8Field = value;
                this.RaisePropertyChanged("z_10_M8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float z_10_M6 {
            get {
                return this.z_10_M6Field;
            }
            set {
                this.z_10_M6Field = value;
                this.RaisePropertyChanged("z_10_M6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float z_10_M4 {
            get {
                return this.z_10_M4Field;
            }
            set {
                this.z_10_M4Field = value;
                this.RaisePropertyChanged("z_10_M4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float z_10_M2 {
            get {
                return this.z_10_M2Field;
            }
            set {
                this.z_10_M2Field = value;
                this.RaisePropertyChanged("z_10_M2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float z_10_0 {
            get {
                return this.z_10_0Field;
            }
            set {
                this.z_10_0Field = value;
                this.RaisePropertyChanged("z_10_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float z_10_2 {
            get {
                return this.z_10_2Field;
            }
            set {
                this.z_10_2Field = value;
                this.RaisePropertyChanged("z_10_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float z_10_4 {
            get {
                return this.z_10_4Field;
            }
            set {
                this.z_10_4Field = value;
                this.RaisePropertyChanged("z_10_4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float z_10_6 {
            get {
                return this.z_10_6Field;
            }
            set {
                this.z_10_6Field = value;
                this.RaisePropertyChanged("z_10_6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float z_10_8 {
            get {
                return this.z_10_8Field;
            }
            set {
                this.z_10_8Field = value;
                this.RaisePropertyChanged("z_10_8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float z_10_10 {
            get {
                return this.z_10_10Field;
            }
            set {
                this.z_10_10Field = value;
                this.RaisePropertyChanged("z_10_10");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zernikes12))]
    public partial class Zernikes11 : Zernikes10 {
        
        private float z_11_M11Field;
        
        private float z_11_M9Field;
        
        private float z_11_M7Field;
        
        private float z_11_M5Field;
        
        private float z_11_M3Field;
        
        private float z_11_M1Field;
        
        private float z_11_1Field;
        
        private float z_11_3Field;
        
        private float z_11_5Field;
        
        private float z_11_7Field;
        
        private float z_11_9Field;
        
        private float z_11_11Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float z_11_M11 {
            get {
                return this.z_11_M11Field;
            }
            set {
                this.z_11_M11Field = value;
                this.RaisePropertyChanged("z_11_M11");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float z_11_M9 {
            get {
                return this.z_11_M9Field;
            }
            set {
                this.z_11_M9Field = value;
                this.RaisePropertyChanged("z_11_M9");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float z_11_M7 {
            get {
                return this.z_11_M7Field;
            }
            set {
                this.z_11_M7Field = value;
                this.RaisePropertyChanged("z_11_M7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float z_11_M5 {
            get {
                return this.z_11_M5Field;
            }
            set {
                this.z_11_M5Field = value;
                this.RaisePropertyChanged("z_11_M5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float z_11_M3 {
            get {
                return this.z_11_M3Field;
            }
            set {
                this.z_11_M3Field = value;
                this.RaisePropertyChanged("z_11_M3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float z_11_M1 {
            get {
                return this.z_11_M1Field;
            }
            set {
                this.z_11_M1Field = value;
                this.RaisePropertyChanged("z_11_M1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float z_11_1 {
            get {
                return this.z_11_1Field;
            }
            set {
                this.z_11_1Field = value;
                this.RaisePropertyChanged("z_11_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float z_11_3 {
            get {
                return this.z_11_3Field;
            }
            set {
                this.z_11_3Field = value;
                this.RaisePropertyChanged("z_11_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float z_11_5 {
            get {
                return this.z_11_5Field;
            }
            set {
                this.z_11_5Field = value;
                this.RaisePropertyChanged("z_11_5");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float z_11_7 {
            get {
                return this.z_11_7Field;
            }
            set {
                this.z_11_7Field = value;
                this.RaisePropertyChanged("z_11_7");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float z_11_9 {
            get {
                return this.z_11_9Field;
            }
            set {
                this.z_11_9Field = value;
                this.RaisePropertyChanged("z_11_9");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public float z_11_11 {
            get {
                return this.z_11_11Field;
            }
            set {
                this.z_11_11Field = value;
                this.RaisePropertyChanged("z_11_11");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    public partial class Zernikes12 : Zernikes11 {
        
        private float z_12_M12Field;
        
        private float z_12_M10Field;
        
        private float z_12_M8Field;
        
        private float z_12_M6Field;
        
        private float z_12_M4Field;
        
        private float z_12_M2Field;
        
        private float z_12_0Field;
        
        private float z_12_2Field;
        
        private float z_12_4Field;
        
        private float z_12_6Field;
        
        private float z_12_8Field;
        
        private float z_12_10Field;
        
        private float z_12_12Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float z_12_M12 {
            get {
                return this.z_12_M12Field;
            }
            set {
                this.z_12_M12Field = value;
                this.RaisePropertyChanged("z_12_M12");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float z_12_M10 {
            get {
                return this.z_12_M10Field;
            }
            set {
                this.z_12_M10Field = value;
                this.RaisePropertyChanged("z_12_M10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float z_12_M8 {
            get {
                return this.z_12_M8Field;
            }
            set {
                this.z_12_M8Field = value;
                this.RaisePropertyChanged("z_12_M8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float z_12_M6 {
            get {
                return this.z_12_M6Field;
            }
            set {
                this.z_12_M6Field = value;
                this.RaisePropertyChanged("z_12_M6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float z_12_M4 {
            get {
                return this.z_12_M4Field;
            }
            set {
                this.z_12_M4Field = value;
                this.RaisePropertyChanged("z_12_M4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float z_12_M2 {
            get {
                return this.z_12_M2Field;
            }
            set {
                this.z_12_M2Field = value;
                this.RaisePropertyChanged("z_12_M2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float z_12_0 {
            get {
                return this.z_12_0Field;
            }
            set {
                this.z_12_0Field = value;
                this.RaisePropertyChanged("z_12_0");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float z_12_2 {
            get {
                return this.z_12_2Field;
            }
            set {
                this.z_12_2Field = value;
                this.RaisePropertyChanged("z_12_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float z_12_4 {
            get {
                return this.z_12_4Field;
            }
            set {
                this.z_12_4Field = value;
                this.RaisePropertyChanged("z_12_4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public float z_12_6 {
            get {
                return this.z_12_6Field;
            }
            set {
                this.z_12_6Field = value;
                this.RaisePropertyChanged("z_12_6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public float z_12_8 {
            get {
                return this.z_12_8Field;
            }
            set {
                this.z_12_8Field = value;
                this.RaisePropertyChanged("z_12_8");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public float z_12_10 {
            get {
                return this.z_12_10Field;
            }
            set {
                this.z_12_10Field = value;
                this.RaisePropertyChanged("z_12_10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public float z_12_12 {
            get {
                return this.z_12_12Field;
            }
            set {
                this.z_12_12Field = value;
                this.RaisePropertyChanged("z_12_12");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zeiss.de/iprofiler/2007/response/mdrm")]
    public partial class Zernikes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Zernikes7 itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zernikes7", typeof(Zernikes7), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("zernikes10", typeof(Zernikes10), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("zernikes11", typeof(Zernikes11), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("zernikes12", typeof(Zernikes12), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("zernikes8", typeof(Zernikes8), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("zernikes9", typeof(Zernikes9), Order=0)]
        public Zernikes7 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    public partial class RefractionSimple : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float sphereField;
        
        private CylinderPA cylinderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public float sphere {
            get {
                return this.sphereField;
            }
            set {
                this.sphereField = value;
                this.RaisePropertyChanged("sphere");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CylinderPA cylinder {
            get {
                return this.cylinderField;
            }
            set {
                this.cylinderField = value;
                this.RaisePropertyChanged("cylinder");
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
