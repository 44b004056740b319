/*
 * Runs the program's generated SOAP client against a local gateway process and checks sending,
 * charging, message status, the inbox and faults. xUnit creates a new instance of the class per
 * test. The constructor therefore launches a gateway with a full credit of 1000 at price 100 for
 * each test, and Dispose kills it, so no account state carries over between tests.
 */
extern alias nabz;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;
using nabz::Nabz.ServiceReference1;

namespace Nabz.Tests
{
    /// <summary>
    /// The SMS client against the gateway stand-in, started on a free port for each test with one
    /// account: clinic / secret, sender 30001234, credit 1000, price 100.
    /// </summary>
    public class SmsGatewayTests : IDisposable
    {
        const string User = "clinic", Password = "secret", Sender = "30001234";
        readonly Process gateway;
        readonly TrezSmsServiceSoapClient client;

        public SmsGatewayTests()
        {
            // Binding port 0 lets the system pick a free port, which is then released for the
            // gateway to take.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until it finds one that holds stubs; TrimEnd drops a
            // trailing slash so that GetDirectoryName moves up a level.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // The arguments, in order, are port, user, password, sender, starting credit 1000 and
            // price 100.
            gateway = Process.Start(new ProcessStartInfo("mono",
                Path.Combine(root, "stubs/SmsGateway/bin/Debug/net48/SmsGateway.exe") + " " + port + " " + User + " " + Password + " " + Sender + " 1000 100")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the gateway's first output line before any call is made.
            gateway.StandardOutput.ReadLine();
            client = new TrezSmsServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/TrezSmsService"));
        }

        public void Dispose()
        {
            // Abort ends the channel without waiting on the gateway that is about to be killed.
            client.Abort();
            gateway.Kill();
            gateway.WaitForExit();
        }

        [Fact]
        public void SendGivesAnIdPerRecipientChargesEachAndReportsTheirState()
        {
            ArrayOfLong ids = client.SendMessage(User, Password, Sender, "نوبت شما فردا است", new ArrayOfString { "09121111111", "09122222222" }, 1, null);
            Assert.Equal(2, ids.Count);
            Assert.NotEqual(ids[0], ids[1]);
            // Two recipients at 100 each leave 1000 - 200 = 800.
            Assert.Equal(800, client.GetCredit(User, Password, Sender));
            Assert.Equal(new[] { 100 }, client.GetSmsPrice(User, Password, Sender));

            string later = client.SendSchaduleMessage(User, Password, Sender, "یادآوری", new ArrayOfString { "09123333333" }, DateTime.Now.AddDays(1), 1);
            // The two sent ids report 1, the scheduled id (returned as a string) reports 2, and
            // the unknown id 999 reports 0.
            Assert.Equal(new[] { 1, 1, 2, 0 }, client.GetMessageStatus(User, Password, Sender, new ArrayOfLong { ids[0], ids[1], long.Parse(later), 999 }));
        }

        [Fact]
        public void MessageToTheOwnNumberArrivesInTheInboxOnce()
        {
            client.SendOneMessageQuickly(User, Password, Sender, "سلام", "09121111111");
            // Sent to the account's own sender number, so it lands in the inbox; the quick message
            // to another number does not.
            client.SendOneMessage(User, Password, Sender, "پیام به خود", Sender, 1, 0);
            Assert.Equal(1, client.GetUnReciveMessageCount(User, Password, Sender));
            Assert.Contains("پیام به خود", client.GetReciveMessage(User, Password, Sender));
            // Reading the inbox marks its message as read, so the count drops to 0.
            Assert.Equal(0, client.GetUnReciveMessageCount(User, Password, Sender));
        }

        [Fact]
        public void WrongPasswordAndTooLittleCreditComeBackAsFaults()
        {
            Assert.Throws<FaultException>(() => client.GetCredit(User, "wrong", Sender));
            var eleven = new ArrayOfString();
            for (int i = 0; i < 11; i++)
                eleven.Add("0912000000" + i);
            // Eleven recipients at 100 would cost 1100, more than the 1000 credit, so the send
            // faults and nothing is charged.
            Assert.Throws<FaultException>(() => client.SendMessage(User, Password, Sender, "x", eleven, 1, null));
            Assert.Equal(1000, client.GetCredit(User, Password, Sender));
            Assert.True(client.SaveContact(User, Password, Sender, "علی", "09121111111", ""));
            // Saving the same contact a second time returns false.
            Assert.False(client.SaveContact(User, Password, Sender, "علی", "09121111111", ""));
        }
    }
}
