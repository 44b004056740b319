// Stand-in for the SMS gateway's web service, an outside server that can't be had here. It hosts
// the program's own contract (src/ServiceReference1) over SOAP (basicHttpBinding) on this machine
// and does the gateway's work for one account given on the command line:
//   mono SmsGateway.exe PORT USERNAME PASSWORD SENDERNUMBER CREDIT PRICE
// Every message to every recipient gets a new id and costs PRICE from CREDIT; a message to the
// account's own sender number arrives in its inbox. GetMessageStatus gives 1 for a sent message,
// 2 for one waiting for its scheduled date and 0 for an unknown id. Wrong credentials, an unknown
// sender number or too little credit answer with a SOAP fault. Nothing is kept after it stops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Nabz.ServiceReference1;

namespace SmsGateway
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class Gateway : TrezSmsServiceSoap
    {
        class Message
        {
            public string Recipient, Body;
            public DateTime SendDate;
        }

        readonly string username, password, senderNumber;
        readonly int price;
        long credit;
        long lastId;
        readonly Dictionary<long, Message> messages = new Dictionary<long, Message>();
        readonly List<Message> inbox = new List<Message>();
        readonly Dictionary<string, string> contacts = new Dictionary<string, string>();

        public Gateway(string username, string password, string senderNumber, long credit, int price)
        {
            this.username = username;
            this.password = password;
            this.senderNumber = senderNumber;
            this.credit = credit;
            this.price = price;
        }

        void Check(string user, string pass, string sender)
        {
            if (user != username || pass != password)
                throw new FaultException("Wrong user name or password");
            if (sender != senderNumber)
                throw new FaultException("Unknown sender number " + sender);
        }

        static IEnumerable<string> Split(string recipients)
        {
            return (recipients ?? "").Split(',').Select(r => r.Trim()).Where(r => r.Length > 0);
        }

        /// <summary>
        /// Sends each body to its recipient at its date: all of them, or none when the credit
        /// does not cover them.
        /// </summary>
        ArrayOfLong Send(string user, string pass, string sender, IList<Message> batch)
        {
            Check(user, pass, sender);
            long cost = (long)price * batch.Count;
            if (cost > credit)
                throw new FaultException("Not enough credit: " + batch.Count + " messages cost " + cost + ", credit is " + credit);
            credit -= cost;
            var ids = new ArrayOfLong();
            foreach (Message message in batch)
            {
                messages[++lastId] = message;
                ids.Add(lastId);
                if (message.Recipient == senderNumber)
                    inbox.Add(message);
            }
            return ids;
        }

        static List<Message> ToAll(string body, IEnumerable<string> recipients, DateTime sendDate)
        {
            return recipients.Select(r => new Message { Recipient = r, Body = body, SendDate = sendDate }).ToList();
        }

        static List<Message> Pairs(IList<string> bodies, IList<string> recipients)
        {
            if (bodies == null || recipients == null || bodies.Count != recipients.Count)
                throw new FaultException("Each message needs one recipient");
            return bodies.Select((b, i) => new Message { Recipient = recipients[i], Body = b, SendDate = DateTime.Now }).ToList();
        }

        static string Join(ArrayOfLong ids)
        {
            return string.Join(",", ids);
        }

        public SendMessageResponse SendMessage(SendMessageRequest request)
        {
            var b = request.Body;
            return new SendMessageResponse { Body = new SendMessageResponseBody { SendMessageResult = Send(b.Username, b.Passwod, b.SenderNumebr, ToAll(b.MessageBody, b.ReciptionNumbers ?? new ArrayOfString(), DateTime.Now)) } };
        }

        public SendMessageWithUDHResponse SendMessageWithUDH(SendMessageWithUDHRequest request)
        {
            var b = request.Body;
            return new SendMessageWithUDHResponse { Body = new SendMessageWithUDHResponseBody { SendMessageWithUDHResult = Send(b.Username, b.Passwod, b.SenderNumebr, ToAll(b.MessageBody, Split(b.ReciptionNumbers), DateTime.Now)) } };
        }

        public SendMessagesWithUDHResponse SendMessagesWithUDH(SendMessagesWithUDHRequest request)
        {
            var b = request.Body;
            return new SendMessagesWithUDHResponse { Body = new SendMessagesWithUDHResponseBody { SendMessagesWithUDHResult = Send(b.Username, b.Passwod, b.SenderNumebr, Pairs(b.MessageBody, b.ReciptionNumbers)) } };
        }

        public SendMultiMessageResponse SendMultiMessage(SendMultiMessageRequest request)
        {
            var b = request.Body;
            return new SendMultiMessageResponse { Body = new SendMultiMessageResponseBody { SendMultiMessageResult = Send(b.Username, b.Passwod, b.SenderNumebr, Pairs(b.MessageBody, b.ReciptionNumbers)) } };
        }

        public SendMessageForPhpResponse SendMessageForPhp(SendMessageForPhpRequest request)
        {
            var b = request.Body;
            return new SendMessageForPhpResponse { Body = new SendMessageForPhpResponseBody { SendMessageForPhpResult = Send(b.Username, b.Password, b.SenderNumebr, ToAll(b.MessageBody, Split(b.ReciptionNumbers), DateTime.Now)) } };
        }

        public SendOneMessageResponse SendOneMessage(SendOneMessageRequest request)
        {
            var b = request.Body;
            return new SendOneMessageResponse { Body = new SendOneMessageResponseBody { SendOneMessageResult = Send(b.Username, b.Passwod, b.SenderNumebr, ToAll(b.MessageBody, Split(b.ReciptionNumbers).Take(1), DateTime.Now))[0] } };
        }

        public SendOneMessageQuicklyResponse SendOneMessageQuickly(SendOneMessageQuicklyRequest request)
        {
            var b = request.Body;
            return new SendOneMessageQuicklyResponse { Body = new SendOneMessageQuicklyResponseBody { SendOneMessageQuicklyResult = Send(b.Username, b.Password, b.SenderNumebr, ToAll(b.MessageBody, Split(b.ReciptionNumber).Take(1), DateTime.Now))[0] } };
        }

        public SendSchaduleMessageResponse SendSchaduleMessage(SendSchaduleMessageRequest request)
        {
            var b = request.Body;
            return new SendSchaduleMessageResponse { Body = new SendSchaduleMessageResponseBody { SendSchaduleMessageResult = Join(Send(b.Username, b.Passwod, b.SenderNumebr, ToAll(b.MessageBody, b.ReciptionNumbers ?? new ArrayOfString(), b.SendDate))) } };
        }

        public SendSchaduleMessageForPhpResponse SendSchaduleMessageForPhp(SendSchaduleMessageForPhpRequest request)
        {
            var b = request.Body;
            return new SendSchaduleMessageForPhpResponse { Body = new SendSchaduleMessageForPhpResponseBody { SendSchaduleMessageForPhpResult = Join(Send(b.Username, b.Password, b.SenderNumebr, ToAll(b.MessageBody, Split(b.ReciptionNumbers), b.SendDate))) } };
        }

        /// <summary>
        /// The topic and body to every recipient on StartDate and then every Period days until
        /// EndDate.
        /// </summary>
        public SendCourseMessageResponse SendCourseMessage(SendCourseMessageRequest request)
        {
            var b = request.Body;
            var batch = new List<Message>();
            for (DateTime date = b.StartDate; date <= b.EndDate; date = date.AddDays(Math.Max(b.Period, 1)))
            {
                batch.AddRange(ToAll(b.Topic + "\n" + b.MessageBody, b.ReciptionNumbers ?? new ArrayOfString(), date));
                if (b.Period <= 0)
                    break;
            }
            return new SendCourseMessageResponse { Body = new SendCourseMessageResponseBody { SendCourseMessageResult = Join(Send(b.Username, b.Passwod, b.SenderNumebr, batch)) } };
        }

        public GetMessageStatusResponse GetMessageStatus(GetMessageStatusRequest request)
        {
            var b = request.Body;
            Check(b.Username, b.Passwod, b.SenderNumebr);
            var states = new ArrayOfInt();
            foreach (long id in b.MessageId ?? new ArrayOfLong())
            {
                Message message;
                states.Add(!messages.TryGetValue(id, out message) ? 0 : message.SendDate > DateTime.Now ? 2 : 1);
            }
            return new GetMessageStatusResponse { Body = new GetMessageStatusResponseBody { GetMessageStatusResult = states } };
        }

        public GetCreditResponse GetCredit(GetCreditRequest request)
        {
            var b = request.Body;
            Check(b.Username, b.Password, b.SenderNumber);
            return new GetCreditResponse { Body = new GetCreditResponseBody { GetCreditResult = credit } };
        }

        public GetSmsPriceResponse GetSmsPrice(GetSmsPriceRequest request)
        {
            var b = request.Body;
            Check(b.Username, b.Password, b.SenderNumber);
            return new GetSmsPriceResponse { Body = new GetSmsPriceResponseBody { GetSmsPriceResult = new ArrayOfInt { price } } };
        }

        /// <summary>Stores a contact by mobile number; false when the number is empty or saved already.</summary>
        public SaveContactResponse SaveContact(SaveContactRequest request)
        {
            var b = request.Body;
            Check(b.Username, b.Password, b.SenderNumber);
            bool saved = !string.IsNullOrEmpty(b.Mobile) && !contacts.ContainsKey(b.Mobile);
            if (saved)
                contacts[b.Mobile] = b.ContactName + " " + b.Description;
            return new SaveContactResponse { Body = new SaveContactResponseBody { SaveContactResult = saved } };
        }

        public GetUnReciveMessageCountResponse GetUnReciveMessageCount(GetUnReciveMessageCountRequest request)
        {
            var b = request.Body;
            Check(b.Username, b.Password, b.SenderNumber);
            return new GetUnReciveMessageCountResponse { Body = new GetUnReciveMessageCountResponseBody { GetUnReciveMessageCountResult = inbox.Count } };
        }

        /// <summary>The unread messages, one a line as "sender: text"; once read they leave the inbox.</summary>
        public GetReciveMessageResponse GetReciveMessage(GetReciveMessageRequest request)
        {
            var b = request.Body;
            Check(b.Username, b.Password, b.SenderNumber);
            string text = string.Join("\n", inbox.Select(m => senderNumber + ": " + m.Body));
            inbox.Clear();
            return new GetReciveMessageResponse { Body = new GetReciveMessageResponseBody { GetReciveMessageResult = text } };
        }

        static void Main(string[] args)
        {
            var gateway = new Gateway(args[1], args[2], args[3], long.Parse(args[4]), int.Parse(args[5]));
            var host = new ServiceHost(gateway, new Uri("http://127.0.0.1:" + args[0] + "/TrezSmsService"));
            host.AddServiceEndpoint(typeof(TrezSmsServiceSoap), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("SMS gateway stand-in listening on " + host.BaseAddresses[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
