/*
 * Runs one device capture from the UI thread. It checks the device, shows the waiting form, and
 * starts a worker thread that gets raw data through the device's capture plugin, writes a binary
 * log and converts the data to XML through the format plugin. The UI loop and the worker share one
 * CaptureState, whose flags tell the loop when to stop. On success the worker writes the XML into
 * a local named pipe that CaptureData created before starting it, and the UI thread reads it back.
 * CaptureData then builds a CapturedData, runs the device's processors, saves a service log copy
 * and shows or submits a preview.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using IxbeRio.Properties;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Environment;
using IxbeRio.Shared.Exceptions;
using IxbeRio.Shared.Extensions;
using IxbeRio.Shared.Plugins;
using IxbeRio.Shared.Plugins.Interfaces;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Users;
using Resources = IxbeRio.Properties.Resources;

namespace IxbeRio.Capture
{
    using Settings = IxbeRio.Properties.Settings;

    /// <summary>
    /// Keeps the fields of the capture in progress. Every caller gets the one instance from
    /// GetManager, so a second CaptureData call while one is running would overwrite these fields.
    /// </summary>
    internal class CaptureManager
    {
        /// <summary>
        /// The server end in CaptureData and the client end in CaptureWorker find each other by
        /// this name, so both must use the same value.
        /// </summary>
        private const string PipeName = "SysaZoCapture";
        /// <summary>
        /// Timeout in milliseconds for the worker's Connect call. If no server end is found within
        /// 5 ms, Connect throws a TimeoutException, which the worker's format catch turns into
        /// CaptureFailed.
        /// </summary>
        private const int PipeTimeout = 5;
        /// <summary>
        /// Created on the first GetManager call and kept for the life of the process.
        /// </summary>
        private static CaptureManager _captureManager;
        private ConfiguredDevice _captureDevice;
        private CaptureForm _captureForm;
        /// <summary>
        /// Shared with the worker thread. The worker and the plugins it passes the state to set the
        /// flags, and the UI loop in CaptureData polls them.
        /// </summary>
        private CaptureState _captureState;
        private Thread _captureThread;
        /// <summary>
        /// Set at the start of CaptureData and cleared on each path before it returns or before the
        /// preview step. IsCapturing reports it.
        /// </summary>
        private bool _isCapturing;
        /// <summary>
        /// The window that is disabled with EnableWindow during the capture and is enabled and
        /// activated again afterwards.
        /// </summary>
        private IWin32Window _uiOwner;

        private CaptureManager()
        {
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static CaptureManager GetManager()
        {
            if (_captureManager == null)
            {
                _captureManager = new CaptureManager();
            }

            return _captureManager;
        }

        public bool IsCapturing()
        {
            return _isCapturing;
        }

        /// <summary>
        /// Returns Cancel when the device check fails, the user cancels, or capture or formatting
        /// fails. Returns Abort when the piped text cannot be turned into a CapturedData. Otherwise
        /// it returns the preview form's DialogResult. The out values are set only on that last
        /// path; data may be replaced by the post-processor, and addondata is set only when an
        /// add-on processor exists.
        /// </summary>
        public DialogResult CaptureData(ConfiguredDevice device, out CapturedData data, out XElement addondata, IWin32Window owner)
        {
            // Out parameters must be assigned before any return, so both start as null and stay
            // null on the early return paths.
            data = null;
            addondata = null;

            _isCapturing = true;
            _captureDevice = device;
            _uiOwner = owner;

            _captureState = new CaptureState();

            // The session timeout is paused before the device check. Each return statement below
            // is preceded by StartTimeout.
            SessionManager.GetManager().PauseTimeout();

            // Check to make sure our configuration is good
            if (_captureDevice.GetConfiguration().Root == null
                || _captureDevice.GetCapturePlugin() == null
                || _captureDevice.GetCapturePlugin().PingDevice(_captureDevice.GetConfiguration()) == false)
            {
                // Reached when the configuration has no root element, the device has no capture
                // plugin, or the ping fails. PingDevice is called only when a plugin exists,
                // because || short-circuits. No form or thread exists yet, so only the flag and
                // the timeout need to be reset.
                MessageBox.Show(owner, Resources.DeviceConnectionError, Resources.ConnectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _isCapturing = false;

                SessionManager.GetManager().StartTimeout();
                return DialogResult.Cancel;
            }

            _captureForm = new CaptureForm();
            _captureForm.SetCaptureDevice(_captureDevice);

            // Show our "Waiting for capture" form and disable the main window
            _captureForm.Show(owner);
            // The capture form is shown modeless, and this method pumps messages itself. Disabling
            // the owner through Win32 keeps the user from working in the main window meanwhile.
            EnableWindow(owner.Handle, false);

            // Created before the worker starts, so the worker's 5 ms Connect finds an existing
            // instance. Byte mode: the worker closes its end after its single write, which ends
            // the reads below.
            using (var pipe = new NamedPipeServerStream(PipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte))
            {
                _captureThread = new Thread(CaptureWorker);
                // An empty Culture setting leaves the worker on the default culture. Otherwise the
                // worker's culture and UI culture follow the setting, which governs the resource
                // strings its message boxes use.
                if (Settings.Default.Culture.Length > 0)
                {
                    _captureThread.CurrentCulture = new CultureInfo(Settings.Default.Culture);
                    _captureThread.CurrentUICulture = new CultureInfo(Settings.Default.Culture);
                }
                // The same CaptureState object is passed as the thread argument and held in
                // _captureState, so flags set on either side are seen by the other.
                _captureThread.Start(_captureState);

                // Watch for cancellation or successful capture
                while (true)
                {
                    // DoEvents keeps the capture form's animation timer and Cancel button working
                    // while this loop spins on the UI thread.
                    Application.DoEvents();

                    // The Cancel button sets the form's DialogResult. Copying that into Canceled
                    // lets the worker and the plugins, which hold the state, see the cancellation.
                    if (_captureForm.DialogResult == DialogResult.Cancel)
                    {
                        _captureState.Canceled = true;
                    }

                    // Success needs both flags. For example, CaptureSuccessful set while
                    // FormatSuccessful is still false keeps the loop running until formatting ends
                    // or a failure flag is set.
                    if (_captureState.Canceled || (_captureState.CaptureSuccessful && _captureState.FormatSuccessful)
                        || _captureState.CaptureFailed || _captureState.FormatFailed)
                    {
                        break;
                    }
                }

                // Monitor the thread for faults
                if (_captureState.Canceled || _captureState.CaptureFailed || _captureState.FormatFailed)
                {
                    // Waits in 10 ms steps for the worker to finish, pumping messages between
                    // tries so the UI thread keeps handling its messages.
                    while (!_captureThread.Join(10))
                    {
                        Application.DoEvents();
                    }

                    // Wait until the capture thread ends.
                    _captureForm.Hide();
                    // The form is closed before the owner is enabled again, and SetActiveWindow
                    // then returns activation to the owner.
                    _captureForm.Close();
                    EnableWindow(owner.Handle, true);
                    SetActiveWindow(owner.Handle);
                    _captureForm.Dispose();

                    _isCapturing = false;

                    SessionManager.GetManager().StartTimeout();
                    return DialogResult.Cancel;
                }

                // Grab the xml data from the pipe
                var builder = new StringBuilder();
                // The worker's XML is read in chunks of this size and appended to the builder.
                var buffer = new byte[4096];

                // Reached only after both success flags are set. Reads 4096-byte chunks until the
                // worker closes its end of the pipe.
                pipe.WaitForConnection();
                // WaitForConnection blocks until the worker's client end has connected.
                int count;
                // Read returns 0 once the worker has closed its end after its single write, which
                // ends this loop. Each chunk is decoded as UTF-8, matching the worker's encoding.
                while ((count = pipe.Read(buffer, 0, buffer.Length)) > 0)
                {
                    builder.Append(Encoding.UTF8.GetString(buffer, 0, count));
                }

                pipe.Dispose();

                // Load it into our CapturedData object
                try
                {
                    var capturedData = new CapturedData();
                    // Local time at which the data was received, not when the device was read.
                    capturedData.CaptureTime = DateTime.Now;
                    capturedData.CapturedWith = device;
                    capturedData.Data = XElement.Parse(builder.ToString());
                    // Keeps only the last folder and the file name of the binary log. For example,
                    // a BinLogPath of C:\logs\dev\123.bin gives dev\123.bin.
                    capturedData.DataLogName = Path.Combine(Path.GetFileName(Path.GetDirectoryName(_captureState.BinLogPath)),
                        Path.GetFileName(_captureState.BinLogPath));

                    capturedData.DataFilePath = _captureState.DataFilePath;
                    capturedData.Version = AppInfo.Version.ToString();
                    // data is set only after every field has been filled, so a parse or path
                    // exception leaves it null.
                    data = capturedData;
                }
                catch (Exception)
                {
                    // If we get an exception here, assume that our conversion to XML has failed
                    MessageBox.Show(owner, Resources.DataCaptureInvalidFormat, Resources.InvalidFormat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Same teardown as the cancel path, but it returns Abort so callers can tell
                    // unparsable data from a cancellation.
                    _captureForm.Hide();
                    _captureForm.Close();
                    EnableWindow(owner.Handle, true);
                    SetActiveWindow(owner.Handle);
                    _captureForm.Dispose();
                    _isCapturing = false;

                    SessionManager.GetManager().StartTimeout();
                    return DialogResult.Abort;
                }

                _captureForm.Hide();
                _captureForm.Close();
                EnableWindow(owner.Handle, true);
                SetActiveWindow(owner.Handle);
                _captureForm.Dispose();
                // The capture is marked finished before the processors and the preview run.
                _isCapturing = false;

                // Process any postprocessors
                if (device.GetDeviceRecord().Device.PostProcessor != null)
                {
                    // The post-processor may return a different object. The add-on processor below
                    // receives that result together with the device configuration.
                    data = device.GetDeviceRecord().Device.PostProcessor.Process(data);
                }

                // Process any addon data
                if (device.GetDeviceRecord().Device.AddOnProcessor != null)
                {
                    addondata = device.GetDeviceRecord().Device.AddOnProcessor.Process(data, device.GetConfiguration());
                }

                // Restarted before the preview, so time spent in the preview counts toward the
                // session timeout again.
                SessionManager.GetManager().StartTimeout();

                using (var previewForm = new PreviewForm())
                {
                    // Try to save the converted XML data into the service log path
                    try
                    {
                        // Writes the formatted XML, with a UTF-8 declaration, to the device's
                        // service log path. Any failure is swallowed so the preview still appears.
                        String servicelogpath = EnvironmentInfo.GetServiceLogPath(_captureDevice);
                        String servicedirpath = Path.GetDirectoryName(servicelogpath);

                        if (!Directory.Exists(servicedirpath))
                        {
                            Directory.CreateDirectory(servicedirpath);
                            // Access is widened only when this call has just created the
                            // directory; an existing directory is left as it is.
                            servicedirpath.GrantAllAccess();
                        }

                        // FileMode.Create overwrites an earlier log at the same path.
                        using (var fileStream = new FileStream(servicelogpath, FileMode.Create))
                        {
                            var document = new XDocument { Declaration = new XDeclaration("1.0", "utf-8", "yes") };
                            document.Add(data.Data);
                            document.Save(fileStream);
                        }
                    }
                    catch (Exception)
                    {
                        // Just catch it, this is not an imperative process.
                    }

                    previewForm.SetPreviewData(data);
                    previewForm.SetAddOnData(addondata);

                    if( device.GetDeviceRecord().Device.PostSubmitProcessor != null)
                    {
                        // The closure stores the device, so when the preview form submits, the
                        // post-submit processor receives the submitted data plus this device's
                        // configuration.
                        previewForm.PostSubmitProcessor = new Action<CapturedData>((previewdata) =>
                        {
                            device.GetDeviceRecord().Device.PostSubmitProcessor.Invoke(previewdata, device.GetConfiguration());
                        });
                    }

                    previewForm.SetDisableOk(device.DisableOk);
                    // With DisablePreview set, the data is submitted at once without showing the
                    // form. The DoEvents call first handles pending UI messages.
                    if (device.DisablePreview)
                    {
                        Application.DoEvents();
                        previewForm.SubmitData();
                    }
                    else
                    {

                        // In the shown case, the owner is disabled again while the modeless
                        // preview is open.
                        EnableWindow(owner.Handle, false);
                        previewForm.Show(owner);
                    }
                    // Pumps messages until the preview form has a DialogResult, set either by
                    // SubmitData or by the user.
                    while ((previewForm.DialogResult == DialogResult.None))
                    {
                        Application.DoEvents();
                    }
                    previewForm.Hide();
                    previewForm.Close();
                    EnableWindow(owner.Handle, true);
                    SetActiveWindow(owner.Handle);
                    previewForm.Dispose();

                    // The result comes from the preview form, so on this path the caller sees
                    // whatever that form decided.
                    return previewForm.DialogResult;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It pings the device, acquires the data, logs it, formats it
        /// and pipes the XML to CaptureData. After each plugin call, which receives the state, it
        /// reads the Canceled and success flags. Errors show a message box from this thread and set
        /// CaptureFailed, which ends the UI loop.
        /// </summary>
        private void CaptureWorker(object captureState)
        {
            // The as cast yields null if the thread argument is not a CaptureState.
            CaptureState cstate = captureState as CaptureState;

            // Get our capture and format plugins
            ICapturePlugin capturePlugin = _captureDevice.GetCapturePlugin();
            // Both plugins are fetched up front. If either is missing, none of the steps below
            // run.
            IFormatPlugin formatPlugin = _captureDevice.GetFormatPlugin();


            if (capturePlugin != null && formatPlugin != null)
            {
                try
                {
                    // Ping the device to make sure it's still live
                    if (!capturePlugin.PingDevice(_captureDevice.GetConfiguration()))
                    {
                        // Thrown so that the outer catch shows the device configuration message
                        // and sets CaptureFailed.
                        throw new CaptureException(Resources.PingDeviceFail);
                    }

                    // Get our capture data from the device
                    using (var inputStream = capturePlugin.AcquireData(_captureDevice.GetConfiguration(), cstate))
                    {
                        // Returning here still disposes the input stream through the using block.
                        // The UI loop has already stopped on Canceled.
                        if (cstate.Canceled)
                        {
                            return;
                        }

                        if (cstate.CaptureSuccessful)
                        {
                            // A stream that cannot seek is first read into memory. The stream is
                            // rewound before logging and again after, so the format plugin reads
                            // from the start.
                            Stream dataStream = inputStream;
                            if (!inputStream.CanSeek)
                            {
                                dataStream = new MemoryStream();
                                inputStream.CopyTo(dataStream);
                            }
                            // Rewinds the stream in both the copied case and the seekable case, so
                            // logging starts at byte 0.
                            dataStream.Seek(0, SeekOrigin.Begin);

                            // Try to save the binary data into the log file path
                            try
                            {
                                String datalogpath = EnvironmentInfo.GetDeviceLogPath(_captureDevice);
                                // Recorded before the file is written, so CaptureData gets the
                                // path even if the write below fails.
                                cstate.BinLogPath = datalogpath;

                                String dirpath = Path.GetDirectoryName(datalogpath);

                                if (!Directory.Exists(dirpath))
                                {
                                    Directory.CreateDirectory(dirpath);
                                    // Access is widened only on a directory this call created.
                                    dirpath.GrantAllAccess();
                                }

                                using (var fileStream = new FileStream(datalogpath, FileMode.Create))
                                {
                                    // Copies in 1024-byte blocks. FileMode.Create replaces any
                                    // earlier log at this path.
                                    dataStream.CopyTo(fileStream, 1024);
                                }

                                // Rewound again so the format plugin reads from the start. If
                                // logging failed before this line, the stream may not be at its
                                // start.
                                dataStream.Seek(0, SeekOrigin.Begin);
                            }
                            catch (Exception)
                            {
                                // Just catch it, this is not an imperative process.
                            }

                            // Convert the device-specific binary format into our XML object
                            try
                            {
                                // The plugin receives the state and is expected to set
                                // FormatSuccessful or Canceled, which are checked next.
                                XElement result = formatPlugin.FormatData(_captureDevice.GetConfiguration(), dataStream, cstate);

                                if (cstate.Canceled)
                                {
                                    return;
                                }

                                if (cstate.FormatSuccessful)
                                {
                                    // Open the pipe
                                    // Released at the end of this block, also when Connect fails.
                                    using NamedPipeClientStream clientStream = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut, PipeOptions.None);

                                    // Try to connect to the main app
                                    clientStream.Connect(PipeTimeout);
                                    // Writes only when connected; the client is disposed at the
                                    // end of the block, which closes the pipe and ends the UI
                                    // thread's read loop.
                                    if (clientStream.IsConnected)
                                    {
                                        // Convert our XML to a blob
                                        String xmlout = result.ToString();
                                        // Encoded as UTF-8, matching the decoding in CaptureData.
                                        byte[] blob = Encoding.UTF8.GetBytes(xmlout);

                                        // Send the data to the main thread
                                        clientStream.Write(blob, 0, blob.Length);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Exceptions from formatting, Connect or Write land here. The
                                // message box has no owner because it runs on the worker thread,
                                // and CaptureFailed rather than FormatFailed is set.
                                MessageBox.Show(Resources.DataCaptureFailed, Resources.DataCapture, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                cstate.CaptureFailed = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches exceptions from the ping, AcquireData or the log step and includes the
                    // exception text in the message.
                    MessageBox.Show(Resources.DataCaptureDeviceConfigError + $"\n ({ex.Message})", Resources.DataCapture, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // Reached from the ping, AcquireData or stream copying. Setting CaptureFailed
                    // lets the UI loop stop and join this thread.
                    cstate.CaptureFailed = true;
                }
            }
        }

        /// <summary>
        /// Win32 call that turns mouse and keyboard input to a window on or off; its return value
        /// is ignored here.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void EnableWindow(IntPtr hWnd, bool enable);

        /// <summary>
        /// Win32 call that activates the given window; used after each teardown to give activation
        /// back to the owner.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SetActiveWindow(IntPtr hWnd);
    }
}
