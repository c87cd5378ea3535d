/*
 * Converts arrays to and from SOAP-formatted XML text encoded as UTF-8. ObjectFromString returns
 * null when the deserialized object is not an Array, and the generic overload then casts that
 * result to T.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Formatters.Soap;

namespace IxbeRio.Main
{
	public static class Helpers
	{
		public static string ObjectToString(Array ar)
		{
			using (var ms = new MemoryStream())
			{
				var serializerObj = new SoapFormatter();
				serializerObj.Serialize(ms, ar);
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		public static object ObjectFromString(string s)
		{
			using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(s)))
			{
				var serializerObj = new SoapFormatter();
				return serializerObj.Deserialize(ms) as Array;
			}
		}

		public static T ObjectFromString<T>(string s)
		{
			return (T)ObjectFromString(s);
		}
	}
}
