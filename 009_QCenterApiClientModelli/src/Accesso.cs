/*
 * Response body of the firma getguid and generalinkaccesso calls.
 */
using System;

namespace QCenterApiClient.Modelli
{
    public class Accesso
    {
        public string Link { get; set; }

        public string Guid { get; set; }
    }
}
