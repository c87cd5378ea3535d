/*
 * Captures a burst of bytes from a serial port into memory, and exposes the port's connection
 * fields as editable settings. AcquireData builds a SerialConfig from the shared Config and opens
 * the port with those values. It then polls the port in 100 ms steps until the caller cancels, or
 * until the line has stayed quiet longer than the configured read timeout after data has started.
 * GetSettings turns the serialConnection element into SettingsItems, and SaveSettings writes
 * edited values back into that element, passing the same label strings to settings[...]. Per-field
 * read-only and hidden flags come from helpers on GenericCapture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using IxbeRio.Properties;
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using IxbeRio.Shared.Settings;

namespace Capture.Serial
{
    #region SerialCapture
    /// <summary>
    /// Holds no instance state, so each call works only from the Config, CaptureState or
    /// SettingsList passed in.
    /// </summary>
    class SerialCapture : GenericCapture, ICapturePlugin
    {
        #region Constants
        /// <summary>
        /// Poll step in milliseconds. It is the port's ReadTimeout, the sleep between polls and the
        /// unit in which the idle limit is counted. With the default readTimeout of 1000, capture
        /// ends after 11 idle steps, about 1.1 s.
        /// </summary>
        private const Int32 CaptureIntervalTimeout = 100;
        #endregion

        #region Properties
        public string PluginId
        {
            get { return "CAPTURE_SERIAL"; }
        }
        #endregion
        
        #region AcquireData
        /// <summary>
        /// Returns the captured bytes in a new MemoryStream left positioned at the end of the data,
        /// so a reader has to seek to 0 first; the stream is not disposed here.
        /// state.CaptureSuccessful is set only when the loop ends by the idle limit, not by
        /// cancellation.
        /// </summary>
        public Stream AcquireData(Config config, CaptureState state)
        {
            // Parses every connection field up front; SerialConfig throws ArgumentNullException
            // when config is null.
            SerialConfig serialConfig = new SerialConfig(config);

            // The using block closes and disposes the port on every return path, including
            // exceptions from Open, Read or Write.
            using (SerialPort serialPort = new SerialPort(serialConfig.Port) { BaudRate = serialConfig.BaudRate, Parity = serialConfig.Parity, DataBits = serialConfig.DataBits, StopBits = serialConfig.StopBits, Handshake = serialConfig.Handshake, DtrEnable = serialConfig.DTR, RtsEnable = serialConfig.RTS })
            {
                // A 100 ms read timeout keeps a single Read from blocking longer than one poll
                // step.
                serialPort.ReadTimeout = SerialCapture.CaptureIntervalTimeout;
                // Open throws when the port name is invalid or the port is in use; nothing here
                // catches that, so it reaches the caller.
                serialPort.Open();

                // Stays false until the first non-empty read, and until then idleIntervals is
                // never incremented, so the loop waits for data indefinitely unless state.Canceled
                // is set.
                Boolean dataReceived = false;
                // Counts 100 ms steps since the last read that returned bytes.
                Int32 idleIntervals = 0;
                MemoryStream stream = new MemoryStream();

                Int32 bytesRead;
                // Reads are taken in chunks of up to 4096 bytes; a larger burst is collected over
                // several passes.
                Byte[] buffer = new Byte[4096];
                // The single byte written back to the device when acknowledgements are on.
                Byte[] acknowledge = new Byte[] { 6 };

                // Keeps looping while idleIntervals times 100 stays at or below
                // serialConfig.ReadTimeout. Example with ReadTimeout 500: a read sets
                // idleIntervals to 0, the sleep in that same pass makes it 1, and five quiet
                // passes later it is 6, where 600 > 500 ends the loop. A ReadTimeout of 0 ends the
                // loop right after the pass that first receives data; a negative one ends it
                // before the first pass.
                while (!state.Canceled && (idleIntervals * SerialCapture.CaptureIntervalTimeout) <= serialConfig.ReadTimeout)
                {
                    // Reading only when bytes are waiting means Read seldom reaches its timeout;
                    // the catch below covers a read that still finds nothing.
                    if (serialPort.BytesToRead > 0)
                    {
                        try
                        {
                            // Read returns once some bytes are available, up to buffer.Length, so
                            // bytesRead is often smaller than the buffer.
                            if ((bytesRead = serialPort.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                dataReceived = true;
                                // Any received bytes restart the idle count, so a device that
                                // keeps sending keeps the capture open.
                                idleIntervals = 0;
                                // Only the first bytesRead bytes are stored; the rest of the
                                // buffer may still hold bytes from an earlier read.
                                stream.Write(buffer, 0, bytesRead);
                                // Acknowledgements are on only when enableAsync is true.
                                if (serialConfig.EnableAsync == true)
                                {
                                    // Only the bytesRead bytes of this read are scanned, not bytes
                                    // left in the buffer from earlier, longer reads.
                                    IEnumerable<Byte> received = buffer.Take(bytesRead);
                                    // Any of the four byte values anywhere in this chunk sends
                                    // exactly one acknowledgement for the read, however many
                                    // matches the chunk holds.
                                    if (received.Contains((Byte)23) || received.Contains((Byte)3) || received.Contains((Byte)2) || received.Contains((Byte)1))
                                    {
                                        // This write sits inside the same try, so a
                                        // TimeoutException from it is handled like a read timeout.
                                        serialPort.Write(acknowledge, 0, 1);
                                    }
                                }
                            }
                        }
                        catch (TimeoutException)
                        {
                            // A timeout counts as an extra idle step only after data has started,
                            // so with the increment after the sleep such a pass advances the count
                            // by 2.
                            if (dataReceived)
                            {
                                idleIntervals++;
                            }
                        }
                    }

                    // The sleep runs on every pass, with or without data, which sets the polling
                    // rate and lets bytes arriving during one step be taken by a single Read.
                    Thread.Sleep(SerialCapture.CaptureIntervalTimeout);
                    if (dataReceived)
                    {
                        // Also runs in a pass that just read data, so that pass leaves
                        // idleIntervals at 1, not 0.
                        idleIntervals++;
                    }
                }

                // Cancellation returns whatever was captured so far without marking the capture
                // successful.
                if (state.Canceled)
                {
                    return stream;
                }

                // Reached only when the idle limit ends the loop, including a negative
                // ReadTimeout, where the loop never runs and the stream is empty.
                state.CaptureSuccessful = true;

                return stream;
            }
        }
        #endregion

        #region PingDevice
        /// <summary>
        /// Reports the device as reachable without opening the port or reading any config.
        /// </summary>
        public bool PingDevice(Config config)
        {
            return true;
        }
        #endregion

        #region GetSettings
        /// <summary>
        /// Adds a SettingsItem for each field not flagged hidden; Enable Async also needs its
        /// element to exist. Each Value is the option whose text matches the stored value exactly,
        /// or null when none matches. The labels here are the keys SaveSettings passes to
        /// settings[...], so the two methods must be changed together.
        /// </summary>
        public void GetSettings(Config config, SettingsList settings)
        {
            // Every lookup below goes through this element, the same one SerialConfig and
            // SaveSettings resolve.
            CElement configBase = config.Root.Element(SerialConfig.ConfigRootElement);

            // The read-only flags only feed IsReadOnly here; SaveSettings reads them again to
            // decide what it may write.
            bool portReadOnly = base.getReadOnlyValue(configBase, "port");
            bool baudRateReadOnly = base.getReadOnlyValue(configBase, "baudRate");
            bool parityReadOnly = base.getReadOnlyValue(configBase, "parity");
            bool dataBitsReadOnly = base.getReadOnlyValue(configBase, "dataBits");
            bool stopBitsReadOnly = base.getReadOnlyValue(configBase, "stopBits");
            bool handshakeReadOnly = base.getReadOnlyValue(configBase, "handshake");
            bool dtrReadOnly = base.getReadOnlyValue(configBase, "dtr");
            bool rtsReadOnly = base.getReadOnlyValue(configBase, "rts");
            bool readTimeoutReadOnly = base.getReadOnlyValue(configBase, "readTimeout");
            bool enableAsyncReadOnly = base.getReadOnlyValue(configBase, "enableAsync");

            //Hidden
            bool portHidden = base.getHiddenValue(configBase, "port");
            bool baudRateHidden = base.getHiddenValue(configBase, "baudRate");
            bool parityHidden = base.getHiddenValue(configBase, "parity");
            bool dataBitsHidden = base.getHiddenValue(configBase, "dataBits");
            bool stopBitsHidden = base.getHiddenValue(configBase, "stopBits");
            bool handshakeHidden = base.getHiddenValue(configBase, "handshake");
            bool dtrHidden = base.getHiddenValue(configBase, "dtr");
            bool rtsHidden = base.getHiddenValue(configBase, "rts");
            bool readTimeoutHidden = base.getHiddenValue(configBase, "readTimeout");
            bool enableAsyncHidden = base.getHiddenValue(configBase, "enableAsync");

            if (!portHidden)
            {
                // Options are the port names the system reports at call time, sorted, so the list
                // can change between calls and can be empty.
                List<SettingsOption> portOptions = SerialPort.GetPortNames().OrderBy((String pn) => pn).Select((String portName) => new SettingsOption(portName)).ToList();

                // With no ports present, both the default and the selection are null.
                SettingsOption defaultOption = portOptions.Count > 0 ? portOptions[0] : null;
                // A stored port that is not currently listed yields a null Value.
                SettingsOption selectedOption = (portOptions.Where((SettingsOption p) => p.Value == configBase.Element("port").Value)).FirstOrDefault();

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Port", 
                    Description = "This is the communications port used to connect to the device.",
                    Category = Resources.SerialConnection,
                    IsReadOnly = portReadOnly,
                    DefaultValue = defaultOption,
                    Value = selectedOption,
                    Type = SettingsItemType.List,
                    Options = portOptions

                });
            }

            if (!baudRateHidden)
            {
                List<SettingsOption> baudRateOptions = new List<SettingsOption>();

                Boolean hasConfiguredOptions = false;

                // An options/baudRate list in the config replaces the built-in rates, each option
                // element supplying one value.
                if (configBase.Element("options") != null)
                {
                    foreach (CElement option in configBase.Element("options").Element("baudRate").Elements("option"))
                    {
                        hasConfiguredOptions = true;
                        baudRateOptions.Add(new SettingsOption(option.Value));
                    }
                }

                // Used when there is no options element or it lists no baudRate option.
                if (!hasConfiguredOptions)
                {
                    baudRateOptions.AddRange(new SettingsOption[] { 
                        new SettingsOption("2400"), 
                        new SettingsOption("4800"), 
                        new SettingsOption("9600"), 
                        new SettingsOption("14400"),
                        new SettingsOption("28800"),
                        new SettingsOption("33600"),
                        new SettingsOption("56000"),
                        new SettingsOption("115200"),
                        new SettingsOption("128000")
                    });
                }

                // The first entry is the default, so a configured list decides the default too;
                // the built-in list gives 2400, the same fallback SerialConfig uses.
                SettingsOption defaultOption = baudRateOptions[0];
                // A stored rate outside the list leaves Value null, even though SerialConfig would
                // still open the port at that rate.
                SettingsOption selectedOption = baudRateOptions.Where((SettingsOption br) => br.Value == configBase.Element("baudRate").Value).FirstOrDefault();

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Baud Rate",
                    Description = "This is the speed of the communication to the device.",
                    Category = Resources.SerialConnection,
                    IsReadOnly = baudRateReadOnly,
                    DefaultValue = defaultOption,
                    Value = selectedOption,
                    Type = SettingsItemType.List,
                    Options = baudRateOptions
                });
            }

            if (!parityHidden)
            {
                List<SettingsOption> parityOptions = new List<SettingsOption>(new SettingsOption[] { 
                    new SettingsOption("None"), 
                    new SettingsOption("Even"), 
                    new SettingsOption("Odd") 
                });

                // None comes first, matching SerialConfig's fallback for unknown parity text.
                SettingsOption defaultOption = parityOptions[0];
                // This match is case-sensitive while SerialConfig lowercases before matching, so a
                // stored "none" configures the port but shows no selection here.
                SettingsOption selectedOption = parityOptions.Where((SettingsOption p) => p.Value == configBase.Element("parity").Value).FirstOrDefault();

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Parity",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = parityReadOnly,
                    DefaultValue = defaultOption,
                    Value = selectedOption,
                    Type = SettingsItemType.List,
                    Options = parityOptions
                });

            }

            if (!dataBitsHidden)
            {
                List<SettingsOption> dataBitsOptions = new List<SettingsOption>(new SettingsOption[] { 
                    new SettingsOption("7"), 
                    new SettingsOption("8") 
                });

                // Index 1 is "8", the same fallback SerialConfig applies when dataBits does not
                // parse.
                SettingsOption defaultOption = dataBitsOptions[1];
                SettingsOption selectedOption = dataBitsOptions.Where((SettingsOption db) => db.Value == configBase.Element("dataBits").Value).FirstOrDefault();

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Data Bits",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = dataBitsReadOnly,
                    DefaultValue = defaultOption,
                    Value = selectedOption,
                    Type = SettingsItemType.List,
                    Options = dataBitsOptions
                });
            }

            if (!stopBitsHidden)
            {
                List<SettingsOption> stopBitsOptions = new List<SettingsOption>(new SettingsOption[] { 
                    new SettingsOption("None"), 
                    new SettingsOption("1"), 
                    new SettingsOption("1.5"), 
                    new SettingsOption("2")
                });

                // Index 1 is "1", which differs from the "None" fallback SerialConfig uses for
                // unknown text.
                SettingsOption defaultOption = stopBitsOptions[1];
                SettingsOption selectedOption = (stopBitsOptions.Where((SettingsOption sb) => sb.Value == configBase.Element("stopBits").Value)).FirstOrDefault();

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Stop Bits",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = stopBitsReadOnly,
                    DefaultValue = defaultOption,
                    Value = selectedOption,
                    Type = SettingsItemType.List,
                    Options = stopBitsOptions
                });
            }

            if (!handshakeHidden)
            {
                // The second strings, XOnXOff and the two RequestToSend forms, are the spellings
                // SerialConfig's handshake switch accepts after lowercasing.
                List<SettingsOption> handshakeOptions = new List<SettingsOption>(new SettingsOption[] { 
                    new SettingsOption("None"), 
                    new SettingsOption("XON/XOFF", "XOnXOff"), 
                    new SettingsOption("Request To Send", "RequestToSend"), 
                    new SettingsOption("Request To Send, XON/XOFF", "RequestToSendXOnXOff")
                });
                
                SettingsOption defaultOption = handshakeOptions[0];
                SettingsOption selectedOption = handshakeOptions.Where((SettingsOption hs) => hs.Value == configBase.Element("handshake").Value).FirstOrDefault();

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Handshake",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = handshakeReadOnly,
                    DefaultValue = defaultOption,
                    Value = selectedOption,
                    Type = SettingsItemType.List,
                    Options = handshakeOptions
                });
            }

            if (!dtrHidden)
            {
                Boolean defaultDtr = false;

                Boolean dtr;
                // Empty or unparsable text shows as unchecked, the same result SerialConfig gives
                // for the port.
                if (!Boolean.TryParse(configBase.Element("dtr").Value, out dtr))
                {
                    dtr = false;
                }

                settings.Items.Add(new SettingsItem()
                {
                    Label = "DTR",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = dtrReadOnly,
                    DefaultValue = defaultDtr,
                    Value = dtr,
                    Type = SettingsItemType.Checkbox
                });
            }

            if (!rtsHidden)
            {
                Boolean defaultRts = false;

                Boolean rts;
                if (!Boolean.TryParse(configBase.Element("rts").Value, out rts))
                {
                    rts = false;
                }

                settings.Items.Add(new SettingsItem()
                {
                    Label = "RTS",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = rtsReadOnly,
                    DefaultValue = defaultRts,
                    Value = rts,
                    Type = SettingsItemType.Checkbox
                });
            }

            if (!readTimeoutHidden)
            {
                // 1000 ms matches SerialConfig's fallback, which AcquireData turns into an idle
                // limit of 11 steps.
                Int32 defaultReadTimeout = 1000;

                Int32 readTimeout;
                // The value is in milliseconds, since AcquireData compares it with multiples of
                // its 100 ms step; non-numeric text shows as 1000.
                if (!Int32.TryParse(configBase.Element("readTimeout").Value, out readTimeout))
                {
                    readTimeout = 1000;
                }

                settings.Items.Add(new SettingsItem()
                {
                    Label = "Read Timeout",
                    Description = "",
                    Category = Resources.SerialConnection,
                    IsReadOnly = readTimeoutReadOnly,
                    DefaultValue = defaultReadTimeout,
                    Value = readTimeout,
                    Type = SettingsItemType.NumericUpDown
                });
            }

            if (!enableAsyncHidden)
            {
                Boolean defaultEnableAsync = false;

                // The checkbox appears only when the config already has an enableAsync element,
                // as only the devices that take acknowledgements have one.
                if (configBase.Element("enableAsync") != null)
                {
                    Boolean enableAsync;
                    if (!Boolean.TryParse(configBase.Element("enableAsync").Value, out enableAsync))
                    {
                        enableAsync = false;
                    }

                    settings.Items.Add(new SettingsItem()
                    {
                        Label = "Enable Async",
                        Description = "",
                        Category = Resources.Communication,
                        IsReadOnly = enableAsyncReadOnly,
                        DefaultValue = defaultEnableAsync,
                        Value = enableAsync,
                        Type = SettingsItemType.Checkbox
                    });
                }
            }
        }//GetSettings
        #endregion

        #region SaveSettings
        /// <summary>
        /// Writes each non-read-only value back into the serialConnection element. The choice
        /// fields are skipped when their item is null, DTR and RTS are unboxed directly, Read
        /// Timeout creates its element if needed, and Enable Async is written only when its element
        /// already exists.
        /// </summary>
        public void SaveSettings(Config config, SettingsList settings)
        {
            CElement configBase = config.Root.Element(SerialConfig.ConfigRootElement);

            // The flags are read from the config again rather than taken from the SettingsItems,
            // so the config at save time decides what may change.
            bool portReadOnly = base.getReadOnlyValue(configBase, "port");
            bool baudRateReadOnly = base.getReadOnlyValue(configBase, "baudRate");
            bool parityReadOnly = base.getReadOnlyValue(configBase, "parity");
            bool dataBitsReadOnly = base.getReadOnlyValue(configBase, "dataBits");
            bool stopBitsReadOnly = base.getReadOnlyValue(configBase, "stopBits");
            bool handshakeReadOnly = base.getReadOnlyValue(configBase, "handshake");
            bool dtrReadOnly = base.getReadOnlyValue(configBase, "dtr");
            bool rtsReadOnly = base.getReadOnlyValue(configBase, "rts");
            bool readTimeoutReadOnly = base.getReadOnlyValue(configBase, "readTimeout");
            bool enableAsyncReadOnly = base.getReadOnlyValue(configBase, "enableAsync");

            // Port is the only choice field that also checks that its element exists before
            // writing.
            if (!portReadOnly && configBase.Element("port") != null)
            {
                SettingsOption portSetting = (SettingsOption)settings["Port"];

                if (portSetting != null)
                {
                    configBase.Element("port").SetValue(portSetting.Value);
                }
            }

            // A null selection, such as a stored value that is not among the options, leaves the
            // stored value as it was.
            if (!baudRateReadOnly && settings["Baud Rate"] != null)
            {
                configBase.Element("baudRate").SetValue(((SettingsOption)settings["Baud Rate"]).Value);
            }
            
            if (!parityReadOnly && settings["Parity"] != null)
            {
                configBase.Element("parity").SetValue(((SettingsOption)settings["Parity"]).Value);
            }
            
            if (!dataBitsReadOnly && settings["Data Bits"] != null)
            {
                configBase.Element("dataBits").SetValue(((SettingsOption)settings["Data Bits"]).Value);
            }
            
            if (!stopBitsReadOnly && settings["Stop Bits"] != null)
            {
                configBase.Element("stopBits").SetValue(((SettingsOption)settings["Stop Bits"]).Value);
            }
            
            if (!handshakeReadOnly && settings["Handshake"] != null)
            {
                configBase.Element("handshake").SetValue(((SettingsOption)settings["Handshake"]).Value);
            }
            
            if (!dtrReadOnly)
            {
                // The item is unboxed as a Boolean, so it must hold a bool.
                configBase.Element("dtr").SetValue((Boolean)settings["DTR"]);
            }
            
            if (!rtsReadOnly)
            {
                configBase.Element("rts").SetValue((Boolean)settings["RTS"]);
            }
            
            if (!readTimeoutReadOnly)
            {
                // Unlike the other fields, a missing readTimeout element is created before the
                // write, so saving can add it to a config that lacked one.
                if (configBase.Element("readTimeout") == null)
                {
                    configBase.AddChild(new CElement("readTimeout"));
                }
                
                object readTimeoutSetting = settings["Read Timeout"];

                if (readTimeoutSetting != null)
                {
                    // The value goes through ToString and Int32.Parse, so any item whose text is
                    // an integer works; other text throws FormatException.
                    configBase.Element("readTimeout").SetValue(Int32.Parse(readTimeoutSetting.ToString()));
                }
            }

            if (!enableAsyncReadOnly)
            {
                // With no element nothing is written, matching GetSettings, which shows no
                // checkbox in that case.
                if (configBase.Element("enableAsync") != null)
                {
                    // The first save gives the element a readonly attribute set to "true", and
                    // only when it is absent, so later saves leave an existing attribute alone.
                    if (configBase.Element("enableAsync").Attribute("readonly") == null)
                    {
                        CAttribute readOnlyAttribute = new CAttribute("readonly", ConfigType.Boolean);
                        readOnlyAttribute.SetValue("true");

                        configBase.Element("enableAsync").AddAttribute(readOnlyAttribute);
                    }

                    object asyncSetting = settings["Enable Async"];

                    if (asyncSetting != null)
                    {
                        // Boolean.Parse accepts the "True" or "False" text that a boxed bool
                        // produces.
                        configBase.Element("enableAsync").SetValue(Boolean.Parse(asyncSetting.ToString()));
                    }
                }
            }
        }//SaveSettings
        #endregion
    }//SerialCapture
    #endregion
}
