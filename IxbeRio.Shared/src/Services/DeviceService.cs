using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using IxbeRio.Shared.Devices;
using IxbeRio.Shared.Encounters;
using IxbeRio.Shared.Messages;
using IxbeRio.Shared.Users;

namespace IxbeRio.Shared.Services
{
    /// <summary>
    /// Calls made for the signed-in user. A refusal by the service arrives as a FaultException
    /// carrying the service's message.
    /// </summary>
    public class DeviceService : ServiceBase
    {
        /// <summary>
        /// Today's in-progress encounters at the user's location, with patient photos.
        /// </summary>
        public IList<Encounter> GetTodaysEncounters()
        {
            var user = SessionManager.GetManager().CurrentUser;
            var encounters = Client.searchTodaysInProgressEncountersWithPhoto(user.LocationId, true, user.UserId);
            if (encounters == null)
                return new List<Encounter>();

            return encounters.Select(Encounter.FromEncounter).ToList();
        }

        public void SaveData(Encounter encounter, CapturedData capturedData, XElement addondata)
        {
            var message = new PatientMessage
            {
                Encounter = encounter,
                CapturedData = capturedData
            }.GenerateMessage();
            if (addondata != null)
                message.Add(addondata);

            Client.saveDeviceData(encounter.Id, capturedData.CapturedWith.DeviceId, message.ToString(), UserId);
        }

        /// <summary>
        /// Ends the user's session with the service and here.
        /// </summary>
        public void Logout()
        {
            Client.logout(UserId);
            SessionManager.GetManager().Logout();
        }
    }
}
