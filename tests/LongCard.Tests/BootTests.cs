/*
 * Runs the program's boot end to end against an update folder that each test fills with Serve.
 * After each boot it checks what the update states fetched, what they unpacked and what they wrote
 * to Version.txt in the data folder. Host.Server is static and shared: the constructor points its
 * UpdateDir at a fresh temp folder, and Dispose restores the previous folder, resets
 * UpdateFailures and deletes the temp folder. xUnit builds a new instance for each test, so every
 * test starts clean. Files must be served before Boot, and passing the folder an earlier Boot
 * returned restarts on the same data, which is how the tests check a second start.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Text;
using MahJongApp.Update.Define;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // The boot: GameStart -> BeginGame -> the update states (check, download, load) against the
    // stand-in's update folder, which each test makes in a temp folder.
    public class BootTests : IDisposable
    {
        /// <summary>
        /// A unique name per test instance, so one test's served files never show up in another's
        /// boot.
        /// </summary>
        readonly string m_Served = Path.Combine(Path.GetTempPath(), "longcard-update-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor replaces it, because Host.Server is static and shared;
        /// Dispose puts it back.
        /// </summary>
        readonly string m_Before = Host.Server.UpdateDir;

        public BootTests()
        {
            Host.Server.UpdateDir = m_Served;
        }

        public void Dispose()
        {
            Host.Server.UpdateDir = m_Before;
            // Reset here so the failure count one test sets cannot break the boots of the next
            // test.
            Host.Server.UpdateFailures = 0;
            // Every test serves at least one file, so the folder exists here; the recursive delete
            // also removes the subfolders Serve created.
            Directory.Delete(m_Served, true);
        }

        void Serve(string path, byte[] data)
        {
            // The path may hold subfolders such as config/notes.txt, which is why the directory is
            // created first.
            string file = Path.Combine(m_Served, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, data);
        }

        static byte[] Gzip(string text)
        {
            MemoryStream ms = new MemoryStream();
            // The using disposes the GZipStream before ToArray, which flushes the gzip trailer;
            // ToArray still works on the closed MemoryStream.
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress)) gz.Write(Encoding.UTF8.GetBytes(text));
            return ms.ToArray();
        }

        /// <summary>
        /// Lower-case hex, so it can be compared directly with the checksums the tests expect after
        /// each path in the version record.
        /// </summary>
        static string Md5(byte[] data) { return Convert.ToHexStringLower(MD5.HashData(data)); }

        /// <summary>A hot-fix assembly: HotFix_Project.EnterHotFix.StartGame puts a HotFix.Driver on a new object "HotFix".</summary>
        static byte[] HotFix()
        {
            PersistedAssemblyBuilder assembly = new PersistedAssemblyBuilder(new AssemblyName("hotfix_project"), typeof(object).Assembly);
            ModuleBuilder module = assembly.DefineDynamicModule("hotfix_project");
            TypeBuilder driver = module.DefineType("HotFix.Driver", TypeAttributes.Public, typeof(MonoBehaviour));
            driver.DefineDefaultConstructor(MethodAttributes.Public);
            driver.CreateType();
            TypeBuilder enter = module.DefineType("HotFix_Project.EnterHotFix", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            ILGenerator il = enter.DefineMethod("StartGame", MethodAttributes.Public | MethodAttributes.Static).GetILGenerator();
            // Pushes "HotFix", builds a GameObject from it, turns the Driver token into a Type and
            // calls AddComponent(Type); Driver was created above so its token resolves when the
            // assembly is saved.
            il.Emit(OpCodes.Ldstr, "HotFix");
            il.Emit(OpCodes.Newobj, typeof(GameObject).GetConstructor(new[] { typeof(string) }));
            il.Emit(OpCodes.Ldtoken, driver);
            il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
            il.Emit(OpCodes.Callvirt, typeof(GameObject).GetMethod("AddComponent", new[] { typeof(Type) }));
            // AddComponent leaves its result on the stack and StartGame is void, so the result is
            // dropped before ret.
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ret);
            enter.CreateType();
            MemoryStream dll = new MemoryStream();
            assembly.Save(dll);
            return dll.ToArray();
        }

        /// <summary>Starts (data null) or restarts the program and runs it until the update states reach the loading of the code.</summary>
        static string Boot(string data)
        {
            // Without data, the folder Host.Start returns becomes the data folder; with data, the
            // program restarts on that same folder.
            if (data == null) data = Host.Start(); else Host.Restart(data);
            Host.Until(() => JustControlUI.mInstance != null && JustControlUI.mInstance.transform.Find("ShowCenter/Slider/text").GetComponent<UILabel>().text.StartsWith("游戏资源加载中"), "update done", 1200);
            return data;
        }

        /// <summary>
        /// Read right after Boot; the tests expect it to count only this start's downloads, as the
        /// 0 after an unchanged restart shows.
        /// </summary>
        static int Downloaded() { return UpdateManager.mInstace.mUpdateLoader.GetHaveDownFileNum(); }

        /// <summary>The version record's lines, sorted (they are written in the order the downloads end).</summary>
        static string[] Recorded(string data)
        {
            string[] lines = File.ReadAllLines(Path.Combine(data, "Version.txt"));
            // An ordinal sort makes the order independent of culture and of which download ended
            // first: "AssetBundle/..." sorts before "config/..." because 'A' (0x41) is below 'c'
            // (0x63).
            Array.Sort(lines, StringComparer.Ordinal);
            return lines;
        }

        [Fact]
        public void NewVersionIsDownloadedUnpackedAndRecorded_NextStartFindsNothing()
        {
            // The .gz is unpacked to AssetBundle/AssetBundle, but its record line keeps the .gz
            // name and the MD5 of the compressed bytes.
            byte[] gz = Gzip("manifest v2"), notes = Encoding.UTF8.GetBytes("notes v2");
            Serve("AssetBundle/AssetBundle.gz", gz);
            Serve("config/notes.txt", notes);

            string data = Boot(null);
            Assert.Equal(2, Downloaded());
            Assert.Equal("manifest v2", File.ReadAllText(Path.Combine(data, "AssetBundle/AssetBundle")));
            Assert.Equal("notes v2", File.ReadAllText(Path.Combine(data, "config/notes.txt")));
            Assert.Equal(new[] { "AssetBundle/AssetBundle.gz|" + Md5(gz), "config/notes.txt|" + Md5(notes) }, Recorded(data));

            // Same data folder and unchanged served files: nothing is fetched and the record still
            // has its two lines.
            Boot(data);
            Assert.Equal(0, Downloaded());
            Assert.Equal(2, Recorded(data).Length);
        }

        [Fact]
        public void OnlyChangedAndNewFilesAreFetched_AndAllAreRecorded()
        {
            byte[] gz = Gzip("manifest"), a1 = Encoding.UTF8.GetBytes("a1"), a2 = Encoding.UTF8.GetBytes("a2"), b = Encoding.UTF8.GetBytes("b");
            Serve("AssetBundle/AssetBundle.gz", gz);
            Serve("config/a.txt", a1);
            string data = Boot(null);

            // The manifest is left as it was, so only the changed a.txt and the new b.txt count as
            // downloads, while the record lists all three files.
            Serve("config/a.txt", a2);
            Serve("config/b.txt", b);
            Boot(data);
            Assert.Equal(2, Downloaded());
            Assert.Equal("a2", File.ReadAllText(Path.Combine(data, "config/a.txt")));
            Assert.Equal(new[] { "AssetBundle/AssetBundle.gz|" + Md5(gz), "config/a.txt|" + Md5(a2), "config/b.txt|" + Md5(b) }, Recorded(data));
        }

        [Fact]
        public void BrokenDownloadIsRetriedOnce_ThenLeftForTheNextStart()
        {
            byte[] gz = Gzip("manifest");
            Serve("AssetBundle/AssetBundle.gz", gz);

            // With one failure the retry succeeds and the file is recorded; with two, both
            // attempts fail, nothing is recorded, and the third boot still fetches the file, so
            // those two failures are used up by then.
            Host.Server.UpdateFailures = 1;
            string data = Boot(null);
            Assert.Equal(new[] { "AssetBundle/AssetBundle.gz|" + Md5(gz) }, Recorded(data));

            Host.Server.UpdateFailures = 2;
            // A fresh start rather than a restart, so the first run's record is not in this data
            // folder.
            data = Boot(null);
            Assert.Equal(0, Downloaded());
            Assert.Empty(Recorded(data));

            Boot(data);
            Assert.Equal(1, Downloaded());
            Assert.Equal(new[] { "AssetBundle/AssetBundle.gz|" + Md5(gz) }, Recorded(data));
        }

        [Fact]
        public void AServedHotFixIsLoadedAndStarted()
        {
            Serve("AssetBundle/AssetBundle.gz", Gzip("AssetBundleManifest"));
            Serve("AssetBundle/updatescripts/hotfix_project", HotFix());
            Boot(null);
            // The hot-fix starts only after the boot reaches the code load, so the test waits for
            // its object.
            Host.Until(() => GameObject.Find("HotFix") != null, "the hot-fix started");
            // GetComponent<MonoBehaviour> finds the emitted Driver, since that type derives from
            // MonoBehaviour.
            Assert.Equal("HotFix.Driver", GameObject.Find("HotFix").GetComponent<MonoBehaviour>().GetType().FullName);
        }

        [Fact]
        public void ABrokenArchiveIsNotRecorded_SoTheNextStartFetchesItAgain()
        {
            // These bytes are not gzip: the download counts but is never recorded, so the next
            // start fetches it again.
            Serve("AssetBundle/AssetBundle.gz", Encoding.UTF8.GetBytes("not a gzip"));
            string data = Boot(null);
            Assert.Equal(1, Downloaded());
            Assert.Empty(Recorded(data));

            Boot(data);
            Assert.Equal(1, Downloaded());
        }
    }
}
