// Stands in for WeChat's web API (api.weixin.qq.com), part of the sign-in service: the program asks
// it over HTTPS through https_proxy, so the HTTP side ends the CONNECT tunnel's TLS with a
// certificate for that host (and for the server list's host, also asked over HTTPS), made at start
// and written to CertFile for this machine to trust (SSL_CERT_FILE). /sns/userinfo answers the
// profile of a user whose access token the sign-in stand-in (ShareSDK) issued, and WeChat's error
// form for any other token.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace GameServer
{
    public partial class Server
    {
        public const string WeChatHost = "api.weixin.qq.com";
        public const string ServerListHost = "server.serverlist.example";

        private X509Certificate2 mCertificate;

        /// <summary>The certificate's file (PEM), in the temp folder, named by the HTTP port.</summary>
        public string CertFile
        {
            get { return Path.Combine(Path.GetTempPath(), "longcard-stand-in-" + HttpPort + ".pem"); }
        }

        private void MakeCertificate()
        {
            CertificateRequest request = new CertificateRequest("CN=" + WeChatHost, ECDsa.Create(ECCurve.NamedCurves.nistP256), HashAlgorithmName.SHA256);
            SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
            names.AddDnsName(WeChatHost);
            names.AddDnsName(ServerListHost);
            request.CertificateExtensions.Add(names.Build());
            mCertificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
            File.WriteAllText(CertFile, mCertificate.ExportCertificatePem());
        }

        private static string UserInfoAnswer(Dictionary<string, string> form)
        {
            return cn.sharesdk.unity3d.ShareSDK.UserInfo(form.GetValueOrDefault("access_token"), form.GetValueOrDefault("openid"))
                ?? "{\"errcode\":40001,\"errmsg\":\"invalid credential, access_token is invalid or not latest\"}";
        }
    }
}
