/*
 * Reads recorded game-message data from JSON files under the project's Resources folder and turns
 * it into MsgRecordNodeList objects. Start loads five fixed file names in turn and appends each
 * file's result to curList, so curList keeps file order and then group order.
 * _GetMsgRecordNodeList first calls LoadJsonFromFile, which stores the decoded root object in the
 * static data field. The excludes property then reads that field, so it is only usable after a
 * successful load and always reflects the file loaded last.
 */
using UnityEngine;
using System.Collections;
using SolnoVia;
using System.Collections.Generic;
using System.IO;

public class _JsonDataConvert : MonoBehaviour {
    /// <summary>
    /// Filled once in Start, with one entry per group across all loaded files, in load order.
    /// </summary>
    public List<MsgRecordNodeList> curList = new List<MsgRecordNodeList>();
	// Use this for initialization
	void Start () {
        // AddRange throws on null, and _GetMsgRecordNodeList returns null for a missing or empty
        // file, so a null result is replaced by an empty list and that file is skipped.
        curList.AddRange(_GetMsgRecordNodeList("111.json") ?? new List<MsgRecordNodeList>());
        curList.AddRange(_GetMsgRecordNodeList("222.json") ?? new List<MsgRecordNodeList>());
        curList.AddRange(_GetMsgRecordNodeList("333.json") ?? new List<MsgRecordNodeList>());
        curList.AddRange(_GetMsgRecordNodeList("444.json") ?? new List<MsgRecordNodeList>());
        curList.AddRange(_GetMsgRecordNodeList("Test.json") ?? new List<MsgRecordNodeList>());
	}


    /// <summary>
    /// Returns null when the file is missing or empty, and otherwise one list per element of the
    /// root "info" array, each holding one node per object in that element. For example a root of
    /// {"info":[[{...},{...}],[{...}]]} gives two entries, with two nodes and one node in their
    /// next_node.
    /// </summary>
    public List<MsgRecordNodeList> _GetMsgRecordNodeList(string name)
    {
        List<MsgRecordNodeList> save = new List<MsgRecordNodeList>();
        // A new list object is created for each group, so each entry in save holds only the nodes
        // of its own group in its next_node.
        MsgRecordNodeList list = new MsgRecordNodeList();

        // Must run before excludes is read, because the property reads the static data field that
        // is assigned here.
        data = LoadJsonFromFile(name);
        if (data == null)
            return null;
        

        for (int i = 0; i < excludes.Count; i++)
        {
            list = new MsgRecordNodeList();
            // Each element of "info" must itself be a JSON array of objects, or these casts throw
            // InvalidCastException.
            ArrayList ex = (ArrayList)excludes[i];
            List<System.Collections.Hashtable> Exclude = new List<System.Collections.Hashtable>();
            for (int j = 0; j < ex.Count; j++)
            {
                Hashtable h = (Hashtable)ex[j];
                Exclude.Add(h);
            }
            for (int j = 0; j < Exclude.Count; j++)
            {
                MsgRecordNodeList node_list = new MsgRecordNodeList();
                MsgRecordShowDown down = new MsgRecordShowDown();
                MsgRecordRoomInfo room_info = new MsgRecordRoomInfo();


                if (Exclude[j].ContainsKey("cmd"))    //客户端发过来的数据
                {
                    // Values are read through ToString and parsed, so each value's string form
                    // must be a whole number within the uint range, or Parse throws.
                    node_list.cmd_id = uint.Parse(Exclude[j]["cmd"].ToString());
                }
                if (Exclude[j].ContainsKey("action"))
                {
                    // Parsed as uint and then widened, so values above the uint range throw here
                    // even though action_id is ulong; role below is read the same way.
                    node_list.action_id = (ulong)(uint.Parse(Exclude[j]["action"].ToString()));
                }
                if (Exclude[j].ContainsKey("inde"))
                {
                    // Presence is tested on "inde" and the value is read from "inde".
                    node_list.action_wik = uint.Parse(Exclude[j]["inde"].ToString());
                }

                if (Exclude[j].ContainsKey("card"))
                {
                    node_list.card_index = uint.Parse(Exclude[j]["card"].ToString());
                }
                if (Exclude[j].ContainsKey("banker"))
                {
                    room_info.special_kind = uint.Parse(Exclude[j]["kind"].ToString());
                    room_info.banker = (ulong)(uint.Parse(Exclude[j]["banker"].ToString()));
                }
                if (Exclude[j].ContainsKey("down"))
                {
                    List<MsgRecordEvent> events = new List<MsgRecordEvent>();
                    Hashtable hs = new System.Collections.Hashtable();
                    ArrayList arrayList = (ArrayList)Exclude[j]["down"];
                    // Only the first entry of the "down" array is read. It must carry event, role,
                    // hu, score, fixed, param1 and param2, since a missing Hashtable key yields
                    // null and ToString then throws.
                    hs = (Hashtable)arrayList[0];
                    ArrayList alist = (ArrayList)hs["event"];

                    // Each entry gets its own event, and the showdown row keeps them all.
                    for (int m = 0; m < alist.Count; m++)
                    {
                        Hashtable h = (Hashtable)alist[m];
                        MsgRecordEvent e = new MsgRecordEvent();
                        e.event_id = uint.Parse(h["event_id"].ToString());
                        e.count = uint.Parse(h["count"].ToString());
                        events.Add(e);
                    }
                    down.@event.AddRange(events);
                    down.id = ulong.Parse(hs["role"].ToString());
                    down.hucard = uint.Parse(hs["hu"].ToString());
                    // Scores are parsed as long, so negative values in the JSON are accepted.
                    down.score = long.Parse(hs["score"].ToString());
                    down.fixedscore = long.Parse(hs["fixed"].ToString());
                    down.param1 = long.Parse(hs["param1"].ToString());
                    down.param2 = long.Parse(hs["param2"].ToString());

                    node_list.showdown_list.Add(down);
                }
                if (Exclude[j].ContainsKey("role_date"))
                {
                    ArrayList role_date = (ArrayList)Exclude[j]["role_date"];
                    for (int k = 0; k < role_date.Count; k++)
                    {
                        Hashtable ht = new Hashtable();
                        ht = (Hashtable)role_date[k];
                        // Each role_date entry must likewise carry card, score, name and role.
                        ArrayList card = (ArrayList)ht["card"];
                        MsgRecordRoleInfo info = new MsgRecordRoleInfo();
                        for (int m = 0; m < card.Count; m++)
                        {
                            info.hand_card.Add(uint.Parse(card[m].ToString()));
                        }
                        info.score = long.Parse(ht["score"].ToString());
                        info.usename = ht["name"].ToString();
                        info.id = (ulong)(uint.Parse(ht["role"].ToString()));

                        node_list.role_data.Add(info);
                    }
                }
         
                // room_data is always set, so a node without "banker" still gets a fresh room info
                // object with its fields left at their defaults.
                node_list.room_data = room_info;
                // A node is added for every object, even one with none of the known keys, which
                // leaves all its fields at their defaults.
                list.next_node.Add(node_list);
            }

            save.Add(list);
        }

        return save;
    }


    /// <summary>
    /// Shared by all instances and overwritten by every load, so a failed load sets it back to
    /// null.
    /// </summary>
    private static Hashtable data = null;

    public ArrayList excludes
    {
        get
        {
            // Throws NullReferenceException while data is null, and InvalidCastException if "info"
            // is not a JSON array; a missing "info" key yields null.
            return (ArrayList)data["info"];
        }
    }


    public static Hashtable LoadJsonFromFile(string name)
    {
        // The path is built from Application.dataPath, so "111.json" resolves to
        // <dataPath>/Resources/111.json. A missing file returns null without throwing.
        if (!File.Exists(Application.dataPath + "/" + "Resources" + "/" + name))
        {
            return null;
        }
        StreamReader file = new StreamReader(Application.dataPath + "/" + "Resources" + "/" + name);
        if (file == null)
        {
            return null;
        }
        string json = file.ReadToEnd();
        // An empty file also returns null, which Start handles the same way as a missing file.
        if (json.Length <= 0)
        {

            return null;
        }
        else
        {
            // The decoded root must be a JSON object, since the result is cast to Hashtable.
            return (Hashtable)MiniJSON.jsonDecode(json);
        }
    }
}
