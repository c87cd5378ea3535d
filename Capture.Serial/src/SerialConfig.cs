/*
 * Reads the serialConnection element of a Config once, in the constructor, and exposes each field
 * as a typed property that AcquireData applies to a SerialPort. Text that does not parse or match
 * falls back to a fixed value: 2400 baud, no parity, 8 data bits, StopBits.None, no handshake, DTR
 * and RTS off, and a 1000 ms read timeout. Parity, stop bits and handshake are matched
 * case-insensitively, and EnableAsync stays null when its element is absent.
 */
using System;
using System.IO.Ports;
using IxbeRio.Shared.Configuration;

namespace Capture.Serial
{
    #region SerialConfig
    class SerialConfig
    {
        #region Constants
        /// <summary>
        /// Name of the child of Config.Root that holds every serial field; SerialCapture's settings
        /// methods look up the same element.
        /// </summary>
        public const String ConfigRootElement = "serialConnection";
        #endregion

        #region Properties
        /// <summary>
        /// Guards LoadConfig so that a repeated call does not read the element again.
        /// </summary>
        private Boolean IsConfigLoaded { get; set; }
        private Config Config { get; set; }
        public String Port { get; private set; }
        public Int32 BaudRate { get; private set; }
        public Parity Parity { get; private set; }
        public Int32 DataBits { get; private set; }
        public StopBits StopBits { get; private set; }
        public Handshake Handshake { get; private set; }
        public Boolean DTR { get; private set; }
        public Boolean RTS { get; private set; }
        public Int32 ReadTimeout { get; private set; }
        /// <summary>
        /// Null when the element is missing. Only true turns acknowledgements on in AcquireData;
        /// null and false leave them off.
        /// </summary>
        public Boolean? EnableAsync { get; private set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Throws ArgumentNullException for a null config; any failure while reading the element
        /// also surfaces from this constructor.
        /// </summary>
        public SerialConfig(Config config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config", "The config cannot be null.");
            }

            Config = config;

            LoadConfig();
        }//SerialConfig
        #endregion

        #region LoadConfig
        private void LoadConfig()
        {
            if (IsConfigLoaded)
            {
                return;
            }

            CElement serialConnection = Config.Root.Element(SerialConfig.ConfigRootElement);

            //Port
            Port = serialConnection.Element("port").Value;

            //BaudRate
            Int32 baudRate;
            // Any integer text is taken as the rate, not only the values GetSettings lists; text
            // that is not an integer gives 2400.
            if (!Int32.TryParse(serialConnection.Element("baudRate").Value, out baudRate))
            {
                baudRate = 2400;
            }

            BaudRate = baudRate;

            //Parity
            switch (serialConnection.Element("parity").Value.ToLower())
            {
                // Values are lowercased before the switch, so "Even", "even" and "EVEN" all match.
                case "none":
                    Parity = System.IO.Ports.Parity.None;
                    break;

                case "odd":
                    Parity = System.IO.Ports.Parity.Odd;
                    break;

                case "even":
                    Parity = System.IO.Ports.Parity.Even;
                    break;

                default:
                    Parity = System.IO.Ports.Parity.None;
                    break;
            }
            

            //DataBits
            Int32 dataBits;
            // Any integer is kept as it is; values outside 5 to 8 are rejected by SerialPort's
            // DataBits setter when AcquireData builds the port.
            if (!Int32.TryParse(serialConnection.Element("dataBits").Value, out dataBits))
            {
                dataBits = 8;
            }

            DataBits = dataBits;

            //StopBits
            switch (serialConnection.Element("stopBits").Value.ToLower())
            {
                case "none":
                    StopBits = System.IO.Ports.StopBits.None;
                    break;

                case "1":
                    StopBits = System.IO.Ports.StopBits.One;
                    break;

                case "1.5":
                    StopBits = System.IO.Ports.StopBits.OnePointFive;
                    break;

                case "2":
                    StopBits = System.IO.Ports.StopBits.Two;
                    break;

                default:
                    StopBits = System.IO.Ports.StopBits.None;
                    break;
            }

            //Handshake
            switch (serialConnection.Element("handshake").Value.ToLower())
            {
                case "none":
                    Handshake = System.IO.Ports.Handshake.None;
                    break;

                // These cases are the lowercased forms of the handshake option strings that
                // SerialCapture offers.
                case "xonxoff":
                    Handshake = System.IO.Ports.Handshake.XOnXOff;
                    break;

                case "requesttosend":
                    Handshake = System.IO.Ports.Handshake.RequestToSend;
                    break;

                case "requesttosendxonxoff":
                    Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                    break;

                default:
                    Handshake = System.IO.Ports.Handshake.None;
                    break;
            }

            //DTR
            Boolean dtr;
            if (!Boolean.TryParse(serialConnection.Element("dtr").Value, out dtr))
            {
                dtr = false;
            }

            DTR = dtr;


            //RTS
            Boolean rts;
            if (!Boolean.TryParse(serialConnection.Element("rts").Value, out rts))
            {
                rts = false;
            }

            RTS = rts;


            //ReadTimeout
            Int32 readTimeout;
            // In milliseconds. AcquireData uses it as an idle limit counted in 100 ms steps, not
            // as the SerialPort read timeout.
            if (!Int32.TryParse(serialConnection.Element("readTimeout").Value, out readTimeout))
            {
                readTimeout = 1000;
            }

            ReadTimeout = readTimeout;


            //Async
            //Optional element that is used with some devices
            if (serialConnection.Element("enableAsync") == null)
            {
                EnableAsync = null;
            }
            else
            {
                Boolean asyncEnable;
                if (!Boolean.TryParse(serialConnection.Element("enableAsync").Value, out asyncEnable))
                {
                    // Unparsable text leaves acknowledgements off.
                    EnableAsync = false;
                }
                else
                {
                    EnableAsync = asyncEnable;
                }
            }

            // Marks loading as done only after every property has been assigned.
            IsConfigLoaded = true;

        }//LoadConfig
        #endregion
    }//SerialConfig
    #endregion
}
