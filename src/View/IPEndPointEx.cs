using System.Net;

namespace A2300SetupManager.View
{
    public static class IPEndPointEx
    {
        /// <summary>
        /// The address without the port, as the views keep their address lists.
        /// </summary>
        public static string ToAddressString(this IPEndPoint it)
        {
            return it.Address.ToString();
        }

        public static byte[] ToAddressBytes(this IPEndPoint it)
        {
            return it.Address.GetAddressBytes();
        }
    }
}
