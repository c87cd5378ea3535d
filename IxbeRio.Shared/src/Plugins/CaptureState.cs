/*
 * Holds the results of one capture and format run as separate success, failure and cancel flags
 * plus two file paths, with no logic linking them.
 */
namespace IxbeRio.Shared.Plugins
{
    public class CaptureState
    {
        /// <summary>
        /// Volatile makes each flag's latest write visible across threads, but each property is set
        /// on its own, so no two flags change as one step.
        /// </summary>
        private volatile bool _canceled;
        private volatile bool _captureSuccessful;
        private volatile bool _formatSuccessful;
        private volatile bool _captureFailed;
        private volatile bool _formatFailed;
        private volatile string _binLogPath;

        public bool Canceled
        {
            get { return _canceled; }
            set { _canceled = value; }
        }

        public bool CaptureSuccessful
        {
            get { return _captureSuccessful; }
            set { _captureSuccessful = value; }
        }

        public bool FormatSuccessful
        {
            get { return _formatSuccessful; }
            set { _formatSuccessful = value; }
        }

        public bool CaptureFailed
        {
            get { return _captureFailed; }
            set { _captureFailed = value; }
        }

        public bool FormatFailed
        {
            get { return _formatFailed; }
            set { _formatFailed = value; }
        }

        public string BinLogPath
        {
            get { return _binLogPath; }
            set { _binLogPath = value; }
        }

        /// <summary>
        /// Unlike the fields above, this auto-property has no volatile backing field.
        /// </summary>
        public string DataFilePath { get; set; }
    }
}
