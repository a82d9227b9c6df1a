// Stands in for the update server that the program's updater (UpdateManager, UpdateLoader) asks
// at http://update.example/ (AppConst.WebUrl): Version.txt lists every file of the update folder,
// one line each, "path|md5|size" (made from the files at each request), and each path serves its
// file. A file ending in .gz is a gzip that the program unpacks next to it. The folder is
// LONGCARD_UPDATE, else the update folder beside this program; LONGCARD_UPDATE_FAIL=N makes the
// next N file requests fail.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GameServer
{
    public partial class Server
    {
        public const string UpdateHost = "update.example";
        public string UpdateDir = Environment.GetEnvironmentVariable("LONGCARD_UPDATE") ?? Path.Combine(AppContext.BaseDirectory, "update");
        public int UpdateFailures = int.Parse(Environment.GetEnvironmentVariable("LONGCARD_UPDATE_FAIL") ?? "0");

        /// <summary>
        /// The update host's answer: null (404) for a missing file or a file failure asked for.
        /// </summary>
        private byte[] UpdateAnswer(Uri uri)
        {
            string root = Path.GetFullPath(UpdateDir) + Path.DirectorySeparatorChar;
            string name = Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/');
            if (name == "Version.txt")
            {
                StringBuilder list = new StringBuilder();
                string[] files = Directory.Exists(root) ? Directory.GetFiles(root, "*", SearchOption.AllDirectories) : new string[0];
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                {
                    byte[] data = File.ReadAllBytes(file);
                    list.Append(Path.GetRelativePath(root, file).Replace('\\', '/') + "|" + Convert.ToHexStringLower(MD5.HashData(data)) + "|" + data.Length + "\n");
                }
                return Encoding.UTF8.GetBytes(list.ToString());
            }
            lock (this)
            {
                if (UpdateFailures > 0)
                {
                    UpdateFailures--;
                    return null;
                }
            }
            string path = Path.GetFullPath(Path.Combine(root, name));
            return path.StartsWith(root, StringComparison.Ordinal) && File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
