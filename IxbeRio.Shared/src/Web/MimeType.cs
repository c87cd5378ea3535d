using System.Web;

namespace IxbeRio.Shared.Web
{
    public static class MimeType
    {
        /// <summary>
        /// The MIME type of a file extension such as ".jpg".
        /// </summary>
        public static string GetMimeType(string extension)
        {
            return MimeMapping.GetMimeMapping("file" + extension);
        }
    }
}
