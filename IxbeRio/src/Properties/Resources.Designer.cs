namespace IxbeRio.Properties
{
    using System;

    /// <summary>
    /// Strongly typed access to Resources.resx, which the program and its plug-ins read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IxbeRio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap Capture_1
        {
            get
            {
                object obj = ResourceManager.GetObject("Capture_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap rev_logo_transparent
        {
            get
            {
                object obj = ResourceManager.GetObject("rev_logo_transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Communication
        {
            get
            {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }

        public static string ConnectionError
        {
            get
            {
                return ResourceManager.GetString("ConnectionError", resourceCulture);
            }
        }

        public static string ConnectionFailed
        {
            get
            {
                return ResourceManager.GetString("ConnectionFailed", resourceCulture);
            }
        }

        public static string ConnectionSuccess
        {
            get
            {
                return ResourceManager.GetString("ConnectionSuccess", resourceCulture);
            }
        }

        public static string ConnectionSuccessful
        {
            get
            {
                return ResourceManager.GetString("ConnectionSuccessful", resourceCulture);
            }
        }

        public static string ConnectionToRevFailed
        {
            get
            {
                return ResourceManager.GetString("ConnectionToRevFailed", resourceCulture);
            }
        }

        public static string DataCapture
        {
            get
            {
                return ResourceManager.GetString("DataCapture", resourceCulture);
            }
        }

        public static string DataCaptureDeviceConfigError
        {
            get
            {
                return ResourceManager.GetString("DataCaptureDeviceConfigError", resourceCulture);
            }
        }

        public static string DataCaptureFailed
        {
            get
            {
                return ResourceManager.GetString("DataCaptureFailed", resourceCulture);
            }
        }

        public static string DataCaptureInvalidFormat
        {
            get
            {
                return ResourceManager.GetString("DataCaptureInvalidFormat", resourceCulture);
            }
        }

        public static string DataSubmission
        {
            get
            {
                return ResourceManager.GetString("DataSubmission", resourceCulture);
            }
        }

        public static string DataSubmission_Successfully
        {
            get
            {
                return ResourceManager.GetString("DataSubmission_Successfully", resourceCulture);
            }
        }

        public static string DeviceConnectionError
        {
            get
            {
                return ResourceManager.GetString("DeviceConnectionError", resourceCulture);
            }
        }

        public static string EnterLocationID
        {
            get
            {
                return ResourceManager.GetString("EnterLocationID", resourceCulture);
            }
        }

        public static string EnterServicePassword
        {
            get
            {
                return ResourceManager.GetString("EnterServicePassword", resourceCulture);
            }
        }

        public static string EnterServiceURL
        {
            get
            {
                return ResourceManager.GetString("EnterServiceURL", resourceCulture);
            }
        }

        public static string EnterServiceUsername
        {
            get
            {
                return ResourceManager.GetString("EnterServiceUsername", resourceCulture);
            }
        }

        public static string FileConnection
        {
            get
            {
                return ResourceManager.GetString("FileConnection", resourceCulture);
            }
        }

        public static string InvalidFormat
        {
            get
            {
                return ResourceManager.GetString("InvalidFormat", resourceCulture);
            }
        }

        public static string LoginError
        {
            get
            {
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }

        public static string LoginFailed
        {
            get
            {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }

        public static string MissingInfo
        {
            get
            {
                return ResourceManager.GetString("MissingInfo", resourceCulture);
            }
        }

        public static string PingDeviceFail
        {
            get
            {
                return ResourceManager.GetString("PingDeviceFail", resourceCulture);
            }
        }

        public static string SelectEncounter
        {
            get
            {
                return ResourceManager.GetString("SelectEncounter", resourceCulture);
            }
        }

        public static string PluginLoading
        {
            get
            {
                return ResourceManager.GetString("PluginLoading", resourceCulture);
            }
        }

        public static string PluginLoadingError
        {
            get
            {
                return ResourceManager.GetString("PluginLoadingError", resourceCulture);
            }
        }

        public static string SerialConnection
        {
            get
            {
                return ResourceManager.GetString("SerialConnection", resourceCulture);
            }
        }

        public static string Webservice
        {
            get
            {
                return ResourceManager.GetString("Webservice", resourceCulture);
            }
        }
    }
}
