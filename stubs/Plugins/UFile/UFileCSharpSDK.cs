// Stands in for the UCloud UFile upload SDK (UFileCSharpSDK.Proxy): the upload service is not
// rebuilt, so each upload fails with a message, which the caller reads as an error.
using System.IO;

namespace UFileCSharpSDK
{
    public static class Proxy
    {
        /// <summary>Returns null or empty on success, else the error.</summary>
        public static string PutFileV2(string bucket, string key, string file, Stream stream)
        {
            return "upload service not available: " + bucket + "/" + key;
        }
    }
}
