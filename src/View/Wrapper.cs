/*
 * Pairs an IP address string with a value of any type T, both exposed as read-write properties
 * with no checks.
 */
namespace A2300SetupManager.View
{
    public class Wrapper<T>
    {
        private string ipAddress;
        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        private T data;
        public T Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// With no arguments, the address is the empty string and Data is the default of T, which
        /// is null for reference types.
        /// </summary>
        public Wrapper()
            : this(string.Empty, default(T))
        {
        }

        public Wrapper(string ipAddr, T data)
        {
            IPAddress = ipAddr;
            Data = data;
        }
    }

}
