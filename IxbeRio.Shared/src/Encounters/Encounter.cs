using System;
using IxbeRio.Shared.DeviceService;
using IxbeRio.Shared.Patients;

namespace IxbeRio.Shared.Encounters
{
    /// <summary>
    /// A patient encounter of today that captured data is filed against.
    /// </summary>
    public class Encounter
    {
        public long Id { get; set; }
        public Patient Patient { get; set; }

        /// <summary>
        /// DateTime.MinValue when the service sent no date of birth.
        /// </summary>
        public DateTime PatientDob
        {
            get { return Patient.DateOfBirth ?? DateTime.MinValue; }
        }

        public static Encounter FromEncounter(encounterBasic encounter)
        {
            return new Encounter
            {
                Id = encounter.encounterId,
                Patient = Patient.FromEncounter(encounter)
            };
        }
    }
}
