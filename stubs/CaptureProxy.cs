// Stand-in for the capture proxy library that 生成数据 starts, which can't be had here: a local
// HTTP proxy on 127.0.0.1:<port> that forwards what it is sent (plain HTTP requests with an absolute
// address, and CONNECT tunnels for https, passed on without decrypting) and reports each request's
// address through RequestSeen (for a tunnel only https://host:port/). RootCert makes the proxy's
// root certificate in the user's store anew.
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace CaptureProxy
{
    public class ProxyServer
    {
        /// <summary>Raised on a proxy thread with the address of each request that passes.</summary>
        public event Action<string> RequestSeen;

        private TcpListener listener;

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(client));
            }
        }

        private void Handle(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream cs = client.GetStream();
                    string[] lines = ReadHead(cs).Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] first = lines[0].Split(' ');
                    string host;
                    int port;
                    string head = null;
                    if (first[0] == "CONNECT")
                    {
                        int colon = first[1].LastIndexOf(':');
                        host = first[1].Substring(0, colon);
                        port = int.Parse(first[1].Substring(colon + 1));
                        RequestSeen?.Invoke("https://" + first[1] + "/");
                    }
                    else
                    {
                        Uri uri = new Uri(first[1]);
                        host = uri.Host;
                        port = uri.Port;
                        RequestSeen?.Invoke(first[1]);
                        head = first[0] + " " + uri.PathAndQuery + " " + first[2] + "\r\n"
                            + string.Concat(lines.Skip(1).Where(l => l.Length > 0 && !l.StartsWith("Proxy-Connection:", StringComparison.OrdinalIgnoreCase)
                                && !l.StartsWith("Connection:", StringComparison.OrdinalIgnoreCase)).Select(l => l + "\r\n"))
                            + "Connection: close\r\n\r\n";
                    }
                    using (TcpClient server = new TcpClient(host, port))
                    {
                        NetworkStream ss = server.GetStream();
                        byte[] start = Encoding.UTF8.GetBytes(head ?? "HTTP/1.1 200 Connection established\r\n\r\n");
                        (head == null ? cs : ss).Write(start, 0, start.Length);
                        new Thread(() => Pipe(cs, ss)) { IsBackground = true }.Start();
                        Pipe(ss, cs);
                    }
                }
            }
            catch (Exception)
            {
                // The client or the server went away; nothing is left to forward.
            }
        }

        /// <summary>The request line and headers, up to the blank line; the body stays in the stream.</summary>
        private static string ReadHead(Stream s)
        {
            MemoryStream head = new MemoryStream();
            int b;
            while ((b = s.ReadByte()) != -1)
            {
                head.WriteByte((byte)b);
                byte[] h = head.GetBuffer();
                long n = head.Length;
                if (n >= 4 && h[n - 4] == '\r' && h[n - 3] == '\n' && h[n - 2] == '\r' && h[n - 1] == '\n')
                {
                    break;
                }
            }
            return Encoding.UTF8.GetString(head.ToArray()).TrimEnd('\r', '\n');
        }

        private static void Pipe(Stream from, Stream to)
        {
            byte[] buffer = new byte[8192];
            try
            {
                int n;
                while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
                {
                    to.Write(buffer, 0, n);
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>The proxy's root certificate in the current user's trusted root store.</summary>
    public static class RootCert
    {
        public const string Subject = "CN=wechatSaver Capture Root";

        /// <summary>Removes the old root certificate and stores a new self-signed one.</summary>
        public static X509Certificate2 Recreate()
        {
            SecureRandom random = new SecureRandom();
            RsaKeyPairGenerator keys = new RsaKeyPairGenerator();
            keys.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(random, 2048));
            var pair = keys.GenerateKeyPair();
            X509V3CertificateGenerator gen = new X509V3CertificateGenerator();
            X509Name name = new X509Name(Subject);
            gen.SetSerialNumber(BigInteger.ProbablePrime(120, random));
            gen.SetIssuerDN(name);
            gen.SetSubjectDN(name);
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(10));
            gen.SetPublicKey(pair.Public);
            gen.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            X509Certificate2 cert = new X509Certificate2(gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private, random)).GetEncoded());
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            foreach (X509Certificate2 old in store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, Subject, false))
            {
                store.Remove(old);
            }
            store.Add(cert);
            store.Close();
            return cert;
        }
    }
}
