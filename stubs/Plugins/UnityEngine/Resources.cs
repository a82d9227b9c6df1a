// Stands in for the Unity engine: Resources (text assets from Resources, blank prefabs), TextAsset, AssetBundle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        public TextAsset() : this(new byte[0]) { }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }

        public byte[] bytes { get { return m_Bytes; } }

        public string text { get { return Decode(m_Bytes); } }

        /// <summary>UTF-8 text, without a byte order mark.</summary>
        internal static string Decode(byte[] b)
        {
            int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(b, skip, b.Length - skip);
        }

        public override string ToString() { return text; }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    /// <summary>A text asset is a file Resources/&lt;path&gt;.(xml|csv|txt|bytes|json). Any other path is an asset made
    /// blank: a prefab is a GameObject named after the path's last part carrying the program's MonoBehaviour of
    /// that name, its object fields filled by blank children; a path under Texture/, Audio/ ... is a blank asset of that kind.</summary>
    public class Resources
    {
        static readonly string[] s_Extensions = { ".xml", ".csv", ".txt", ".bytes", ".json" };
        internal static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly Dictionary<string, List<Type>> s_Behaviours = new Dictionary<string, List<Type>>();
        const int MaxDepth = 5, MaxNodes = 20000;

        /// <summary>The Resources folder: environment LONGCARD_RESOURCES, else the Resources folder beside LongCard.csproj above the program or the current folder.</summary>
        internal static string Root
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("LONGCARD_RESOURCES");
                if (!string.IsNullOrEmpty(env)) return Path.GetFullPath(env);
                foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    {
                        string candidate = Path.Combine(d.FullName, "Resources");
                        if (File.Exists(Path.Combine(d.FullName, "LongCard.csproj")) && Directory.Exists(candidate)) return candidate;
                    }
                return null;
            }
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance;
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                Object text = Cached("text:" + path, () => LoadText(path));
                if (text != null || type == typeof(TextAsset)) return text;
            }
            if (type == typeof(Object)) type = KindOf(path);
            if (typeof(Component).IsAssignableFrom(type)) return ((GameObject)Load(path, typeof(GameObject))).GetComponent(type);
            return Cached(type.FullName + ":" + path, () => Make(path, type));
        }

        static Object Cached(string key, Func<Object> make)
        {
            Object found;
            if (!s_Cache.TryGetValue(key, out found) || (found == null && !ReferenceEquals(found, null))) s_Cache[key] = found = make();
            return found;
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }

        public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest { asset = Load(path, type) }; }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        static Object LoadText(string path)
        {
            string root = Root;
            if (root != null)
                foreach (string ext in s_Extensions)
                {
                    string file = Path.Combine(root, path + ext);
                    if (File.Exists(file)) return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
                }
            return null;
        }

        static Object Make(string path, Type type)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            // A folder path ("Prefab/Spine/RunFast/") names no asset.
            if (type == typeof(GameObject)) return name.Length == 0 ? null : BuildPrefab(path, name);
            return NewAsset(type, name);
        }

        /// <summary>A blank asset of that type (null if the type cannot be made).</summary>
        static Object NewAsset(Type type, string name)
        {
            if (type.IsAbstract || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) == null) return null;
            Object blank = (Object)Activator.CreateInstance(type, true);
            blank.name = name;
            return blank;
        }

        static Type KindOf(string path)
        {
            string first = path.Split('/')[0].ToLowerInvariant().TrimEnd('s');
            switch (first)
            {
                case "texture": case "image": case "picture": return typeof(Texture2D);
                case "audio": case "sound": case "music": return typeof(AudioClip);
                case "material": return typeof(Material);
                case "font": return typeof(Font);
                case "shader": return typeof(Shader);
                default: return typeof(GameObject);
            }
        }

        static readonly Dictionary<string, Type[]> s_Defined = new Dictionary<string, Type[]>();

        /// <summary>Stand-in only: what a saved prefab holds that its name does not tell (the program's script on it).</summary>
        public static void Define(string path, params Type[] behaviours) { s_Defined[path] = behaviours; }

        static readonly Dictionary<string, int> s_Counts = new Dictionary<string, int>();

        /// <summary>Stand-in only: a list or array field ("Class.field") that holds count objects, or a GameObject field with count children.</summary>
        public static void Define(string path, int count) { Define(path); s_Counts[path] = count; }

        static GameObject BuildPrefab(string path, string name)
        {
            GameObject go = new GameObject(name, true);
            Type[] types;
            // A prefab under Prefab/Spine/ is a Spine effect: it carries its SkeletonAnimation.
            if (!s_Defined.TryGetValue(path, out types)) types = new[] { FindBehaviour(path, name) ?? (path.StartsWith("Prefab/Spine/") ? typeof(SkeletonAnimation) : null) };
            foreach (Type t in types)
                if (t != null)
                {
                    int nodes = 0;
                    Fill(go.AddComponent(t), new List<Component>(), ref nodes);
                }
            return go;
        }

        /// <summary>The program's MonoBehaviour of that simple name; among several, the one whose namespace is a folder of the path.</summary>
        static Type FindBehaviour(string path, string name)
        {
            List<Type> found;
            if (!s_Behaviours.TryGetValue(name, out found))
            {
                found = new List<Type>();
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                        if (t != null && t.Name == name && !t.IsAbstract && !t.IsGenericTypeDefinition && t.IsSubclassOf(typeof(MonoBehaviour))) found.Add(t);
                }
                s_Behaviours[name] = found;
            }
            string[] folders = path.ToLowerInvariant().Split('/');
            Type pick = found.Find(t => t.Namespace != null && Array.IndexOf(folders, t.Namespace.ToLowerInvariant()) >= 0);
            return pick ?? found.Find(t => t.Namespace == null) ?? (found.Count > 0 ? found[0] : null);
        }

        /// <summary>Gives the component's serialized fields what a saved prefab would hold: objects as blank children
        /// (a field of an enclosing component's type points back at it), empty strings, arrays and lists.</summary>
        static void Fill(Component c, List<Component> outer, ref int nodes)
        {
            outer.Add(c);
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t.Namespace != "UnityEngine"; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!Cloner.IsSerialized(f)) continue;
                    object value = f.GetValue(c);
                    int count;
                    bool counted = s_Counts.TryGetValue(t.Name + "." + f.Name, out count);
                    // A counted list that the class starts empty is filled as well.
                    if (value != null && !(value is Object && (Object)value == null) && !(counted && value is System.Collections.IList && ((System.Collections.IList)value).Count == 0)) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(string)) f.SetValue(c, "");
                    else if (ft.IsArray)
                    {
                        Type e = ft.GetElementType();
                        bool objects = typeof(Object).IsAssignableFrom(e);
                        Array arr = Array.CreateInstance(e, objects ? (counted ? count : 4) : 0);
                        for (int i = 0; i < arr.Length; i++) arr.SetValue(Blank(e, f.Name + i, c, outer, ref nodes), i);
                        f.SetValue(c, arr);
                    }
                    else if (typeof(Object).IsAssignableFrom(ft))
                    {
                        Type[] held;
                        bool defined = s_Defined.TryGetValue(t.Name + "." + f.Name, out held);
                        // Define("Class.field") with no scripts: the field points at what an enclosing component holds in its field of that name.
                        Object blank = defined && held.Length == 0 && !counted ? Enclosing(f, outer, ref nodes) : Blank(ft, f.Name, c, outer, ref nodes);
                        // Define("Class.field", count): a GameObject field holds that many blank children.
                        if (blank is GameObject && counted)
                            for (int i = 0; i < count; i++) Blank(typeof(GameObject), f.Name + i, ((GameObject)blank).transform, outer, ref nodes);
                        // A prefab field or a component field: Define("Class.field", scripts) tells what its object holds
                        // (a field of the component's type on them points back at it).
                        else if ((blank is GameObject || blank is Component) && defined)
                        {
                            Component own = blank as Component;
                            if (own != null) outer.Add(own);
                            foreach (Type h in held)
                            {
                                Component hc = Object.GameObjectOf(blank).AddComponent(h);
                                if (hc is MonoBehaviour) Fill(hc, outer, ref nodes);
                            }
                            if (own != null) outer.RemoveAt(outer.Count - 1);
                        }
                        f.SetValue(c, blank);
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && s_Defined.ContainsKey(t.Name + "." + f.Name))
                    {
                        // Define("Class.field") on a list: the prefab lists four objects there (or the count defined), as for an array.
                        System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(ft);
                        for (int i = 0; i < (counted ? count : 4); i++) list.Add(Blank(ft.GetGenericArguments()[0], f.Name + i, c, outer, ref nodes));
                        f.SetValue(c, list);
                    }
                    else if (!ft.IsValueType && ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null)
                        f.SetValue(c, Activator.CreateInstance(ft, true));
                }
            outer.RemoveAt(outer.Count - 1);
        }

        static Object Enclosing(FieldInfo f, List<Component> outer, ref int nodes)
        {
            for (int i = outer.Count - 2; i >= 0; i--)
            {
                FieldInfo same = outer[i].GetType().GetField(f.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (same == null || same.FieldType != f.FieldType) continue;
                Object held = same.GetValue(outer[i]) as Object;
                if (held == null) same.SetValue(outer[i], held = Blank(f.FieldType, f.Name, outer[i], outer.GetRange(0, i + 1), ref nodes));
                return held;
            }
            return null;
        }

        static Object Blank(Type type, string name, Component owner, List<Component> outer, ref int nodes)
        {
            Component back = outer.FindLast(o => type.IsInstanceOfType(o));
            if (back != null) return back;
            if (type.IsAbstract || type == typeof(Object)) return null;
            if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type)) return NewAsset(type, name);
            if (outer.Count > MaxDepth || ++nodes > MaxNodes) return null;
            GameObject child = new GameObject(name, true);
            child.transform.m_Parent = owner.transform;
            owner.transform.m_Children.Add(child.transform);
            if (type == typeof(GameObject)) return child;
            if (type == typeof(Transform)) return child.transform;
            Component comp = child.AddComponent(type);
            if (comp is MonoBehaviour) Fill(comp, outer, ref nodes);
            return comp;
        }
    }

    public class AssetBundle : Object
    {
        string m_Path;

        /// <summary>No bundles are built for this program: a missing file gives null, as in Unity; a present one
        /// hands over its file as the TextAsset asked for, or a manifest asked for, and holds nothing else.</summary>
        public static AssetBundle LoadFromFile(string path) { return File.Exists(path) ? new AssetBundle { name = Path.GetFileName(path), m_Path = path } : null; }

        public Object LoadAsset(string name) { return null; }
        public Object LoadAsset(string name, Type type)
        {
            if (type == typeof(TextAsset)) return new TextAsset(File.ReadAllBytes(m_Path));
            return type == typeof(AssetBundleManifest) ? new AssetBundleManifest() : null;
        }
        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }
        public void Unload(bool unloadAllLoadedObjects) { }
    }

    /// <summary>No bundle depends on another here.</summary>
    public class AssetBundleManifest : Object
    {
        public string[] GetDirectDependencies(string assetBundleName) { return new string[0]; }
    }
}
