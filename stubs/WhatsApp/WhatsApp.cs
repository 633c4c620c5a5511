// Stand-in for the WhatsApp messaging client (WhatsAppApi.WhatsApp). No messaging service is
// reached: SendMessage records each message in Sent, and the connection and login events are
// raised by nobody.
using System;
using System.Collections.Generic;

namespace WhatsAppApi
{
    public class WhatsApp
    {
        /// <summary>Every message sent in this process, as (recipient, text).</summary>
        public static readonly List<KeyValuePair<string, string>> Sent = new List<KeyValuePair<string, string>>();

        public WhatsApp(string phoneNumber, string password, string nickname, bool debug, bool hidden)
        {
        }

        public event Action OnConnectSuccess;

        public event Action<Exception> OnConnectFailed;

        public event Action<string, byte[]> OnLoginSuccess;

        public event Action<string> OnLoginFailed;

        public void SendMessage(string to, string text)
        {
            lock (Sent)
                Sent.Add(new KeyValuePair<string, string>(to, text));
        }
    }
}
