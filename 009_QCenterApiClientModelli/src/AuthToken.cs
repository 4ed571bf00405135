/*
 * Authorization response: a bearer token and the expiry checked before each call.
 */
using System;

namespace QCenterApiClient.Modelli
{
    public class AuthToken
    {
        public string Token { get; set; }

        public DateTime Expiration { get; set; }
    }
}
