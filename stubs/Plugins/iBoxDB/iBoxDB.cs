// Stands in for iBoxDB (iBoxDB.LocalServer), the embedded database that db/UnityDBCS keeps the login,
// settings, mail, bundle and notice tables in. Rows are the public fields and properties of plain
// types (numbers, text, enums), held in memory and written after each change to "db<N>.box" (JSON)
// under the folder given to DB.Root, so what one start writes the next one reads back.
// Queries take the forms the project issues: "from T" and "from T where F==? & G==?" (= or ==).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.RegularExpressions;

namespace iBoxDB.LocalServer
{
    public class DatabaseConfig
    {
        internal readonly Dictionary<string, string[]> m_Keys = new Dictionary<string, string[]>();

        public DatabaseConfig EnsureTable<T>(string tableName, params string[] keys)
        {
            m_Keys[tableName] = keys;
            return this;
        }
    }

    public class DB : IDisposable
    {
        static string s_Root = string.Empty;
        static readonly JsonSerializerOptions s_Json = new JsonSerializerOptions
        {
            IncludeFields = true,
            NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { KeepPlainMembers } },
        };

        readonly string m_File;
        readonly DatabaseConfig m_Config = new DatabaseConfig();
        JsonObject m_Tables;
        bool m_Closed;

        public static void Root(string path) { s_Root = path; }

        public DB(long localAddress, string path)
        {
            m_File = Path.Combine(s_Root, path, "db" + localAddress + ".box");
        }

        public DatabaseConfig GetConfig() { return m_Config; }

        /// <summary>
        /// Returns the very object GetConfig returns, so tables ensured through either end up in
        /// one place, whereas iBoxDB's MinConfig sets up a configuration for low memory use; this
        /// stub has no memory settings to lower.
        /// </summary>
        public DatabaseConfig MinConfig() { return m_Config; }

        public AutoBox Open()
        {
            m_Tables = File.Exists(m_File) ? (JsonObject)JsonNode.Parse(File.ReadAllText(m_File)) : new JsonObject();
            return new AutoBox(this);
        }

        public bool IsClosed() { return m_Closed; }

        public void Dispose() { m_Closed = true; }

        static void KeepPlainMembers(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object) return;
            for (int i = info.Properties.Count - 1; i >= 0; i--)
            {
                Type t = info.Properties[i].PropertyType;
                if (!t.IsPrimitive && !t.IsEnum && t != typeof(string) && t != typeof(decimal)) info.Properties.RemoveAt(i);
            }
        }

        JsonArray Rows(string table)
        {
            if (m_Closed) throw new ObjectDisposedException("DB");
            if (!m_Config.m_Keys.ContainsKey(table)) throw new ArgumentException("no table " + table);
            if (m_Tables[table] == null) m_Tables[table] = new JsonArray();
            return (JsonArray)m_Tables[table];
        }

        static string Text(object value) { return JsonSerializer.SerializeToNode(value, s_Json)?.ToJsonString() ?? "null"; }

        static bool Matches(JsonNode row, string[] fields, object[] values)
        {
            for (int i = 0; i < fields.Length; i++)
                if ((row[fields[i]]?.ToJsonString() ?? "null") != Text(values[i])) return false;
            return true;
        }

        int Find(JsonArray rows, string table, object[] key)
        {
            for (int i = 0; i < rows.Count; i++)
                if (Matches(rows[i], m_Config.m_Keys[table], key)) return i;
            return -1;
        }

        object[] KeyOf(string table, JsonNode row)
        {
            string[] keys = m_Config.m_Keys[table];
            object[] key = new object[keys.Length];
            for (int i = 0; i < keys.Length; i++) key[i] = row[keys[i]]?.DeepClone();
            return key;
        }

        /// <summary>Writes the row; mode 0 inserts, 1 updates, 2 replaces. False when the key is taken (insert) or missing (update).</summary>
        bool Put<T>(string table, T value, int mode)
        {
            lock (this)
            {
                JsonArray rows = Rows(table);
                JsonNode row = JsonSerializer.SerializeToNode(value, typeof(T), s_Json);
                int at = Find(rows, table, KeyOf(table, row));
                if (at >= 0 ? mode == 0 : mode == 1) return false;
                if (at >= 0) rows[at] = row;
                else rows.Add(row);
                Save();
                return true;
            }
        }

        bool Remove(string table, object[] key)
        {
            lock (this)
            {
                JsonArray rows = Rows(table);
                int at = Find(rows, table, key);
                if (at < 0) return false;
                rows.RemoveAt(at);
                Save();
                return true;
            }
        }

        List<JsonNode> Query(string ql, object[] args)
        {
            Match m = Regex.Match(ql, @"^\s*from\s+(\w+)(?:\s+where\s+(.+?))?\s*$", RegexOptions.IgnoreCase);
            // Any other query shape, such as an order by clause or a comparison other than
            // equality, throws NotSupportedException here, while iBoxDB's query language accepts
            // these.
            if (!m.Success) throw new NotSupportedException(ql);
            List<string> fields = new List<string>();
            if (m.Groups[2].Success)
                foreach (string condition in m.Groups[2].Value.Split('&'))
                {
                    Match c = Regex.Match(condition, @"^\s*(\w+)\s*==?\s*\?\s*$");
                    if (!c.Success) throw new NotSupportedException(ql);
                    fields.Add(c.Groups[1].Value);
                }
            if ((args == null ? 0 : args.Length) != fields.Count) throw new ArgumentException(ql);
            List<JsonNode> found = new List<JsonNode>();
            lock (this)
                foreach (JsonNode row in Rows(m.Groups[1].Value))
                    if (Matches(row, fields.ToArray(), args)) found.Add(row.DeepClone());
            return found;
        }

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_File)));
            File.WriteAllText(m_File, m_Tables.ToJsonString());
        }

        public class AutoBox
        {
            readonly DB m_DB;

            internal AutoBox(DB db) { m_DB = db; }

            public bool Insert<T>(string tableName, T value) where T : class { return m_DB.Put(tableName, value, 0); }

            public bool Update<T>(string tableName, T value) where T : class { return m_DB.Put(tableName, value, 1); }

            public bool Replace<T>(string tableName, T value) where T : class { return m_DB.Put(tableName, value, 2); }

            public bool Delete(string tableName, params object[] key) { return m_DB.Remove(tableName, key); }

            public IEnumerable<T> Select<T>(string QL, params object[] args) where T : class, new()
            {
                List<T> list = new List<T>();
                foreach (JsonNode row in m_DB.Query(QL, args)) list.Add(row.Deserialize<T>(s_Json));
                return list;
            }

            public long SelectCount(string QL, params object[] args) { return m_DB.Query(QL, args).Count; }
        }
    }
}
