using System;
using System.Collections.Generic;

namespace IxbeRio.Shared.Settings
{
    /// <summary>
    /// The configured devices, serialized as XML into the user settings.
    /// </summary>
    [Serializable]
    public class ConfiguredDeviceList : List<ConfiguredDevice>
    {
    }
}
