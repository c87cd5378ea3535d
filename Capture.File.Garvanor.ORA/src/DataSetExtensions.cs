using System.Data;

namespace Capture.File.Garvanor.ORA
{
    internal static class DataSetExtensions
    {
        /// <summary>
        /// The data set's XML, as ORADialog builds the selected session.
        /// </summary>
        public static string ToXml(this DataSet dataSet)
        {
            return dataSet.GetXml();
        }
    }
}
