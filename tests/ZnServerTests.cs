using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZnCommon.ZnClass;
using ZnServer.Cls;

namespace Tests
{
    public class ZnServerTests
    {
        /// <summary>Answers one connection to a port of the tests' App.config as a server would.</summary>
        static Task<string> Serve(TcpListener listener, Func<StreamReader, StreamWriter, string> talk)
        {
            listener.Start();
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var reader = new StreamReader(client.GetStream()))
                using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                    return talk(reader, writer);
            });
        }

        [Fact]
        public void ActivationCheckRefusesAndTellsTheUser()
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["JhPort"]));
            var asked = Serve(listener, (reader, writer) =>
            {
                string name = reader.ReadLine();
                writer.WriteLine("no");
                return name;
            });
            ZnZcInfo info = null;
            Assert.Equal(1, Boxes.CloseAll(() => info = MyServerJh.IsServerJh()));
            Assert.False(info._isTrue);
            Assert.Equal(Environment.MachineName, asked.Result);

            listener.Stop();
            Assert.Equal(1, Boxes.CloseAll(() => info = MyServerJh.IsServerJh()));
            Assert.False(info._isTrue);
        }

        [Fact]
        public void CrashReportReachesTheMailServerAndNoServerIsPassedOver()
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["MailPort"]));
            var mail = Serve(listener, (reader, writer) =>
            {
                var body = new StringBuilder();
                bool data = false;
                writer.WriteLine("220 sink");
                for (string line; (line = reader.ReadLine()) != null && !line.StartsWith("QUIT");)
                {
                    if (data && line == ".")
                        data = false;
                    else if (data)
                    {
                        body.AppendLine(line);
                        continue;
                    }
                    else if (line.StartsWith("DATA"))
                    {
                        data = true;
                        writer.WriteLine("354 go on");
                        continue;
                    }
                    writer.WriteLine("250 ok");
                }
                writer.WriteLine("221 bye");
                return body.ToString();
            });
            ZnGeneral.MailBug("程序异常：report");
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("程序异常：report")), mail.Result);

            listener.Stop();
            ZnGeneral.MailBug("程序异常：report");
        }
    }
}
