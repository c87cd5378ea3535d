using IxbeRio.Shared.Configuration;

namespace Capture.Webservice.Zeiss.iProfiler
{
    /// <summary>
    /// The webserviceConnection values of WebserviceConfig plus timespanInDays, the number of days
    /// back that iProfilerDialog lists measurements for.
    /// </summary>
    public class WebserviceConfigZeissiProfiler : WebserviceConfig
    {
        public int TimespanInDays { get; private set; }

        public WebserviceConfigZeissiProfiler(Config config) : base(config)
        {
            CElement webserviceConfig = config.Root.Element(ConfigRootElement);

            int timespanInDays;
            // Empty or non-numeric text falls back to 30 days, the settings screen's default.
            if (!int.TryParse(webserviceConfig.Element("timespanInDays").Value, out timespanInDays))
                timespanInDays = 30;
            TimespanInDays = timespanInDays;
        }
    }
}
