/*
 * Probes internet reachability by opening a web response stream, returning true if it opens and
 * false if anything throws.
 */
using System.Net;

namespace Utility
{
    public class WebUtility
    {
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead("http://google.com/generate_204"))
                        return true;
                }
            }
            catch
            {
                // A bare catch turns every failure, such as a DNS, timeout or HTTP error status,
                // into false.
                return false;
            }
        }
    }
}
