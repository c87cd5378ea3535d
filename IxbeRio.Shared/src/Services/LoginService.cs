using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Security;
using IxbeRio.Shared.Exceptions;
using IxbeRio.Shared.Users;

namespace IxbeRio.Shared.Services
{
    public class LoginService : ServiceBase
    {
        /// <summary>
        /// Throws UserException when the service refuses the user's or its own credentials.
        /// </summary>
        public User Authenticate(string username, string password, long locationId)
        {
            try
            {
                var session = Client.authenticate(username, password, locationId);
                return new User
                {
                    UserId = session.userId,
                    UserName = session.userName,
                    LocationId = session.locationId
                };
            }
            catch (FaultException ex)
            {
                throw new UserException(ex.Message, ex);
            }
            catch (Exception ex) when (ex is MessageSecurityException
                || (ex as WebException)?.Response is HttpWebResponse response && response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // A refused service account: MessageSecurityException on .NET, a 401 WebException on Mono.
                throw new UserException(ex.Message, ex);
            }
        }
    }
}
