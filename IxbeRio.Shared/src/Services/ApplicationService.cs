/*
 * Reads the latest version string from the service and wraps it in an ApplicationVersion.
 */
using IxbeRio.Shared.Environment;

namespace IxbeRio.Shared.Services
{
    public class ApplicationService : ServiceBase
    {
        public ApplicationVersion GetLatestVersion()
        {
            return new ApplicationVersion(Client.getRevConnectorVersion());
        }
    }
}
