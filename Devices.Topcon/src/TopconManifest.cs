/*
 * Registers every Topcon model this plugin supports: the constructor fills a private list with one
 * TopconDevice per model, and Devices exposes that list for the host to read. Each entry pairs a
 * device id with a configuration file and a preview transform by name, and all of them use the
 * CAPTURE_SERIAL capture plugin and the FORMAT_REGEX format plugin. Several models share one
 * configuration and transform. Only the CT-80 entry carries a post-processor, and the rest set it
 * to null.
 */
using System.Collections.Generic;
using Devices.Topcon.Processors;
using IxbeRio.Shared.Plugins.Interfaces;

namespace Devices.Topcon
{
    public class TopconManifest : IPluginManifest
    {
        /// <summary>
        /// Returns the same list instance on each read, so the order of devices is the order of the
        /// Add calls in the constructor.
        /// </summary>
        public IEnumerable<IPluginDeviceDescriptor> Devices => _devices;

        /// <summary>
        /// Filled only in the constructor; readonly fixes the list reference, not its contents.
        /// </summary>
        private readonly List<IPluginDeviceDescriptor> _devices = new List<IPluginDeviceDescriptor>();

        /// <summary>
        /// Builds all sixteen descriptors eagerly, so each TopconManifest instance holds its own
        /// TopconDevice and Ct80Processor objects.
        /// </summary>
        public TopconManifest()
        {
            // This is the only entry with a post-processor, a Ct80Processor that tidies the TIME,
            // OD and OS elements of its IOP reading after capture.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CT-80",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CT-80",
                Configuration = "CT_80.xml",
                PreviewTransform = "ct_80.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = new Ct80Processor()
            });

            // KR-800, KR-8000, KR-8800 and KR-8900 all point at RMKR_8000_Series.xml and
            // rmkr_8000_series.xslt, so a change to those files affects all four models at once.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON KR-800",
                DeviceManufacturer = "Topcon",
                DeviceModel = "KR-800",
                Configuration = "RMKR_8000_Series.xml",
                PreviewTransform = "rmkr_8000_series.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON KR-8000",
                DeviceManufacturer = "Topcon",
                DeviceModel = "KR-8000",
                Configuration = "RMKR_8000_Series.xml",
                PreviewTransform = "rmkr_8000_series.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON KR-8800",
                DeviceManufacturer = "Topcon",
                DeviceModel = "KR-8800",
                Configuration = "RMKR_8000_Series.xml",
                PreviewTransform = "rmkr_8000_series.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON KR-8900",
                DeviceManufacturer = "Topcon",
                DeviceModel = "KR-8900",
                Configuration = "RMKR_8000_Series.xml",
                PreviewTransform = "rmkr_8000_series.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // The KR STD1 entry gets its own configuration and transform, separate from the four
            // KR models above.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON KR STD1",
                DeviceManufacturer = "Topcon",
                DeviceModel = "KR STD1",
                Configuration = "RMKR_8000_Series_STD1.xml",
                PreviewTransform = "rmkr_8000_series_std1.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // CL-100, CL-200 and CL-300 share CL_100.xml and cl_100.xslt, which are named after
            // the first model of the group.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CL-100",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CL-100",
                Configuration = "CL_100.xml",
                PreviewTransform = "cl_100.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CL-200",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CL-200",
                Configuration = "CL_100.xml",
                PreviewTransform = "cl_100.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CL-300",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CL-300",
                Configuration = "CL_100.xml",
                PreviewTransform = "cl_100.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // CL STD1 has its own configuration file but reuses the cl_100.xslt preview transform
            // of the other CL models.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CL STD1",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CL STD1",
                Configuration = "CL_STD1.xml",
                PreviewTransform = "cl_100.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // CV-2500, CV-3000 and CV-5000 share CV_3000.xml and cv_3000.xslt, so the CV-2500
            // entry points at files named after another model in the group.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CV-2500",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CV-2500",
                Configuration = "CV_3000.xml",
                PreviewTransform = "cv_3000.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CV-3000",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CV-3000",
                Configuration = "CV_3000.xml",
                PreviewTransform = "cv_3000.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON CV-5000",
                DeviceManufacturer = "Topcon",
                DeviceModel = "CV-5000",
                Configuration = "CV_3000.xml",
                PreviewTransform = "cv_3000.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // KR-1 has its own configuration but previews through rmkr_8000_series_std2.xslt, a
            // transform that none of the RMKR_8000_Series entries above use.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON KR-1",
                DeviceManufacturer = "Topcon",
                DeviceModel = "KR-1",
                Configuration = "KR_1.xml",
                PreviewTransform = "rmkr_8000_series_std2.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // TRK-1P and TRK-2P share TRK_1P.xml and trk_1p_std3.xslt.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON TRK-1P",
                DeviceManufacturer = "Topcon",
                DeviceModel = "TRK-1P",
                Configuration = "TRK_1P.xml",
                PreviewTransform = "trk_1p_std3.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });

            // Every DeviceId in this list is distinct and is the upper-cased manufacturer, a space
            // and DeviceModel. A new model goes in with another Add call after this one.
            _devices.Add(new TopconDevice
            {
                DeviceId = "TOPCON TRK-2P",
                DeviceManufacturer = "Topcon",
                DeviceModel = "TRK-2P",
                Configuration = "TRK_1P.xml",
                PreviewTransform = "trk_1p_std3.xslt",
                CapturePluginId = "CAPTURE_SERIAL",
                FormatPluginId = "FORMAT_REGEX",
                PostProcessor = null
            });
        }
    }
}
