using System;
using System.Net;

namespace IxbeRio.Shared.Services
{
    /// <summary>
    /// Checks connection settings. Both checks return false instead of throwing.
    /// </summary>
    public class ConnectionService : ServiceBase
    {
        /// <summary>
        /// True when the address gives any HTTP answer, a refusal included.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                using (WebRequest.Create(Client.Endpoint.Address.Uri).GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                // The refusal's response is closed so that its connection is free for later calls.
                using (ex.Response)
                {
                    return ex.Response != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the service accepts the service credentials.
        /// </summary>
        public bool Authenticate()
        {
            try
            {
                Client.getRevConnectorVersion();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
