using System;
using System.ServiceModel;
using System.Xml;
using IxbeRio.Shared.DeviceService;
using IxbeRio.Shared.Users;

namespace IxbeRio.Shared.Services
{
    /// <summary>
    /// One deviceClient for the address and service credentials set by SetConnectionDetails. The
    /// client is built on first use, so a malformed address fails inside the service call.
    /// </summary>
    public abstract class ServiceBase : IDisposable
    {
        private string _url;
        private string _username;
        private string _password;
        private deviceClient _client;

        protected deviceClient Client
        {
            get
            {
                if (_client == null)
                {
                    // The service credentials go as HTTP Basic; https addresses also get transport security.
                    var address = new EndpointAddress(_url);
                    var binding = new BasicHttpBinding(address.Uri.Scheme == Uri.UriSchemeHttps
                        ? BasicHttpSecurityMode.Transport
                        : BasicHttpSecurityMode.TransportCredentialOnly);
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                    // Encounter lists carry patient photos.
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;

                    _client = new deviceClient(binding, address);
                    _client.ClientCredentials.UserName.UserName = _username;
                    _client.ClientCredentials.UserName.Password = _password;
                }

                return _client;
            }
        }

        /// <summary>
        /// The signed-in user's id that the service calls carry; null when nobody is signed in.
        /// </summary>
        protected string UserId
        {
            get { return SessionManager.GetManager().CurrentUser?.UserId; }
        }

        public void SetConnectionDetails(string url, string username, string password)
        {
            _url = url;
            _username = username;
            _password = password;
        }

        /// <summary>
        /// A client faulted by a failed call is aborted, since closing it would throw.
        /// </summary>
        public void Dispose()
        {
            if (_client == null)
                return;

            if (_client.State == CommunicationState.Faulted)
                _client.Abort();
            else
                _client.Close();
        }
    }
}
