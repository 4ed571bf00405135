// Stand-in for Google.Apis.Gmail.v1 (not served): only the members that 002 calls, built on the
// served Google.Apis base classes. Users.Messages.Send(message, userId).Execute() POSTs
// {"raw": ...} to gmail/v1/users/{userId}/messages/send under Google's base URI, or under the base
// URI that the environment variable GMAIL_BASE_URI names (so that a try here points it at 127.0.0.1).
using System;
using System.Collections.Generic;
using Google.Apis.Discovery;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Gmail.v1
{
    public class GmailService : BaseClientService
    {
        public GmailService(Initializer initializer) : base(initializer)
        {
            Users = new UsersResource(this);
        }

        /// <summary>
        /// Only GmailSend here; the library's Scope also lists Gmail's other scopes.
        /// </summary>
        public class Scope
        {
            public const string GmailSend = "https://www.googleapis.com/auth/gmail.send";
        }

        public UsersResource Users { get; }

        public override string Name => "gmail";
        public override string BaseUri => Environment.GetEnvironmentVariable("GMAIL_BASE_URI") ?? "https://gmail.googleapis.com/";
        public override string BasePath => "";
        public override IList<string> Features => new string[0];
    }

    public class UsersResource
    {
        public UsersResource(IClientService service)
        {
            Messages = new MessagesResource(service);
        }

        public MessagesResource Messages { get; }

        public class MessagesResource
        {
            readonly IClientService service;

            public MessagesResource(IClientService service)
            {
                this.service = service;
            }

            /// <summary>
            /// Only Send exists here; the library's MessagesResource also gets, lists, modifies and
            /// deletes messages.
            /// </summary>
            public SendRequest Send(Message body, string userId) => new SendRequest(service, body, userId);

            public class SendRequest : ClientServiceRequest<Message>
            {
                public SendRequest(IClientService service, Message body, string userId) : base(service)
                {
                    Body = body;
                    UserId = userId;
                    InitParameters();
                }

                [RequestParameter("userId", RequestParameterType.Path)]
                public virtual string UserId { get; private set; }

                Message Body { get; set; }

                protected override object GetBody() => Body;

                public override string MethodName => "send";
                public override string HttpMethod => "POST";
                public override string RestPath => "gmail/v1/users/{userId}/messages/send";

                protected override void InitParameters()
                {
                    base.InitParameters();
                    RequestParameters.Add("userId", new Parameter { Name = "userId", IsRequired = true, ParameterType = "path" });
                }
            }
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    /// <summary>
    /// Carries only id, raw and threadId; the library's Message also has labelIds, payload, snippet
    /// and more.
    /// </summary>
    public class Message : IDirectResponseSchema
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public virtual string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("raw")]
        public virtual string Raw { get; set; }

        [Newtonsoft.Json.JsonProperty("threadId")]
        public virtual string ThreadId { get; set; }

        public virtual string ETag { get; set; }
    }
}
