/*
 * Holds one process-wide current Encounter in a singleton created on first request. SetEncounter
 * replaces it and passing null clears it. IsEncounterSet tells whether GetEncounter will return
 * one.
 */
using IxbeRio.Shared.Encounters;

namespace IxbeRio.Shared.Patients
{
    public class EncounterManager
    {
        private static EncounterManager _manager = null;

        private Encounter _encounter;

        private EncounterManager()
        {
        }

        public static EncounterManager GetManager()
        {
            if (_manager == null)
            {
                _manager = new EncounterManager();
            }

            return _manager;
        }

        public void SetEncounter(Encounter encounter)
        {
            this._encounter = encounter;
        }

        public bool IsEncounterSet()
        {
            return this._encounter != null;
        }

        public Encounter GetEncounter()
        {
            return this._encounter;
        }
    }
}
