// Stands in for the game's web side (the server list, the login URL, the notice, invite and
// picture configs): a small HTTP/1.1 server that answers origin-form requests and the proxy-form
// ones ("GET http://host/path HTTP/1.1") that come through http_proxy, for any host, and the
// CONNECT tunnels that https_proxy opens (their TLS ends here, see WeChat.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// A 1x1 PNG, the picture every picture config names.
        /// </summary>
        private static readonly byte[] Picture = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        private void ServeHttp(Socket socket)
        {
            try
            {
                Stream stream = new NetworkStream(socket);
                string[] lines = ReadHead(stream);
                string scheme = "http";
                if (lines[0].StartsWith("CONNECT "))
                {
                    stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
                    SslStream tls = new SslStream(stream);
                    tls.AuthenticateAsServer(mCertificate);
                    stream = tls;
                    scheme = "https";
                    lines = ReadHead(stream);
                }
                string[] request = lines[0].Split(' ');
                string host = "";
                int length = 0;
                foreach (string line in lines)
                {
                    int colon = line.IndexOf(':');
                    if (colon < 0) continue;
                    string key = line.Substring(0, colon).Trim().ToLowerInvariant();
                    if (key == "host") host = line.Substring(colon + 1).Trim();
                    else if (key == "content-length") length = int.Parse(line.Substring(colon + 1));
                }
                // Only a Content-Length body is read here; a chunked request body, which an
                // HTTP/1.1 server is required to accept, is not decoded by this stub.
                byte[] body = new byte[length];
                stream.ReadExactly(body);
                Uri uri = new Uri(request[1].StartsWith("http://") ? request[1] : scheme + "://" + host + request[1]);
                Dictionary<string, string> form = new Dictionary<string, string>();
                foreach (string pair in (uri.Query.TrimStart('?') + "&" + Encoding.UTF8.GetString(body)).Split('&'))
                {
                    string[] kv = pair.Split('=', 2);
                    if (kv.Length == 2) form[Unescape(kv[0])] = Unescape(kv[1]);
                }
                string type = "text/plain; charset=utf-8";
                byte[] answer = Answer(uri, form, ref type);
                string status = answer == null ? "404 Not Found" : "200 OK";
                answer = answer ?? new byte[0];
                Console.WriteLine(request[0] + " " + uri + " -> " + status);
                stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n"));
                stream.Write(answer);
            }
            catch (Exception e)
            {
                Console.WriteLine("http: " + e.Message);
            }
            socket.Close();
        }

        private static string[] ReadHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            while (head.Length < 4 || head.ToString(head.Length - 4, 4) != "\r\n\r\n")
            {
                int b = stream.ReadByte();
                if (b < 0) throw new Exception("closed");
                head.Append((char)b);
            }
            return head.ToString().Split("\r\n");
        }

        private static string Unescape(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        /// <summary>
        /// The answer by path, else by the form's cmd; null for none.
        /// </summary>
        private byte[] Answer(Uri uri, Dictionary<string, string> form, ref string type)
        {
            if (uri.Host == UpdateHost) return UpdateAnswer(uri);
            // Only /sns/userinfo is answered for the WeChat host; other WeChat paths, such as
            // /sns/oauth2/access_token in WeChat's real API, fall through to the game's own routes
            // below, which the real service does not have.
            if (uri.Host == WeChatHost && uri.AbsolutePath == "/sns/userinfo") return Encoding.UTF8.GetBytes(UserInfoAnswer(form));
            string site = "http://" + uri.Authority;
            string cmd;
            form.TryGetValue("cmd", out cmd);
            string text = null;
            // The server list, which names the game hosts and the resources' path, goes out over HTTPS only.
            if (uri.Scheme == "https" && uri.AbsolutePath.EndsWith("/serverlist.xml"))
            {
                type = "text/xml; charset=utf-8";
                text = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n"
                    + "<version data_ver=\"0\" src_path=\"" + site + "/res\" homepage=\"" + site + "/\" min=\"0\" />\n"
                    + "<serverlist>\n<server name=\"Casino_changpai\" version=\"1\" open=\"1\">\n<group>\n"
                    + "<item host=\"127.0.0.1\" port=\"" + TcpPort + "\" />\n"
                    + "</group>\n</server>\n</serverlist>\n</root>\n";
            }
            else if (uri.AbsolutePath.Contains("/sms") || uri.AbsolutePath.EndsWith("/wechat_info") || uri.AbsolutePath.EndsWith("/retmsg")) text = ProfileAnswer(uri.AbsolutePath, form, site);
            else if (uri.AbsolutePath.EndsWith(".png"))
            {
                type = "image/png";
                return Picture;
            }
            else if (cmd == "login" && form.ContainsKey("usr"))
            {
                text = LoginAnswer(form);
            }
            else if (cmd == "hl") text = BannerAnswer();
            else if (cmd == "scroll_img") text = PictureAnswer(site, "scroll", "OpenGUI", ((int)EnumUIType.ShopGUI).ToString());
            else if (cmd == "inform")
            {
                text = "[{\"view\":\"Notice\",\"text\":\"Welcome to the local game server.\",\"okurl\":\"\"},"
                    + "{\"view\":\"DaiLi\",\"text\":\"agent,agent_wechat\",\"okurl\":\"\"}]";
            }
            else if (cmd == "activity")
            {
                text = "[{\"view\":\"NoticeActivity\",\"text\":\"Invite a friend to a private room.\",\"okurl\":\"\"}]";
            }
            else if (cmd == "activity_img" || cmd == "share_img") text = PictureAnswer(site, cmd == "activity_img" ? "activity" : "share", "", "");
            return text == null ? null : Encoding.UTF8.GetBytes(text);
        }

        /// <summary>A picture config (scroll_img: the hall's banner that opens the shop; activity_img, share_img) naming one picture.</summary>
        private static string PictureAnswer(string site, string view, string click, string param)
        {
            return "[{\"id\":\"1\",\"view\":\"" + view + "\",\"md5\":\"" + Convert.ToHexStringLower(MD5.HashData(Picture))
                + "\",\"click\":\"" + click + "\",\"url\":\"" + site + "/img/" + view + "1.png\",\"param\":\"" + param + "\",\"opentime\":\"0\",\"closetime\":\"2000000000\"}]";
        }
    }
}
