/*
 * Copies the patient fields from an encounterBasic record into a Patient, and exposes the photo
 * bytes as a stream built on first request. Callers should check HasPhoto before GetPhoto. The
 * stream is kept on the object and disposed by the finalizer.
 */
using System;
using System.IO;
using IxbeRio.Shared.DeviceService;
using IxbeRio.Shared.Extensions;

namespace IxbeRio.Shared.Patients
{
    public class Patient
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string NickName { get; set; }
        public string PreferredPhone { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string MobilePhone { get; set; }
        public string EmailAddress { get; set; }
        public byte[] Photo { get; set; }
        
        /// <summary>
        /// Null until the first GetPhoto call, then reused by every later call.
        /// </summary>
        private MemoryStream _photoStream = null;

        public static Patient FromEncounter(encounterBasic encounter)
        {
            DateTime dateOfBirth;
            // The return value is discarded, so dateOfBirth is used whether or not parsing
            // succeeded.
            encounter.patientDOB.TryCulturalParse(out dateOfBirth);

            // DateOfBirth is null only when patientDOB is null or empty; any other text gives the
            // parsed value.
            return new Patient()
            {
                Id = encounter.patientId,
                FirstName = encounter.patientFirstName,
                LastName = encounter.patientLastName,
                DateOfBirth = string.IsNullOrEmpty(encounter.patientDOB) ? null : dateOfBirth,
                Gender = encounter.patientGender,
                NickName = encounter.patientNickName,
                PreferredPhone = encounter.patientPreferredPhone,
                HomePhone = encounter.patientHomePhone,
                WorkPhone = encounter.patientWorkPhone,
                MobilePhone = encounter.patientMobilePhone,
                EmailAddress = encounter.patientEmail,
                Photo = encounter.photo
            };
        }

        /// <summary>
        /// Releases the cached photo stream made by GetPhoto.
        /// </summary>
        ~Patient()
        {
            if (this._photoStream != null)
            {
                this._photoStream.Dispose();
            }
        }

        public bool HasPhoto()
        {
            // An empty array counts as no photo, though GetPhoto would accept it and return an
            // empty stream.
            if (this.Photo != null && this.Photo.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Throws if Photo is null, so check HasPhoto first. The stream is built once and cached,
        /// so later changes to Photo are not shown. Its position is left at the end after Write, so
        /// seek to 0 before reading.
        /// </summary>
        public Stream GetPhoto()
        {
            if (this._photoStream == null)
            {
                this._photoStream = new MemoryStream();
                this._photoStream.Write(this.Photo, 0, this.Photo.Length);
            }

            return this._photoStream;
        }

        public override string ToString()
        {
            // For example, LastName "Lee" and FirstName "Ana" give "Lee, Ana". A null name becomes
            // empty text.
            return string.Format("{0}, {1}", this.LastName, this.FirstName);
        }
    }
}
