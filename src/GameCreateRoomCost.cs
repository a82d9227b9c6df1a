/*
 * Lazily created singleton holding every create_room row of the cost table in file order. Load
 * rebuilds the list from the XML; the lookups filter it by room type or find a single row by id.
 */
using System;
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// 创建私人房间的局数与房卡消耗表 (Config/GameCreateRoomCost), 每个 create_room 节点一个选项.
/// </summary>
public class GameCreateRoomCost
{
    private List<CreateRoomData> mCreateRoomData = new List<CreateRoomData>();

    private static GameCreateRoomCost mInst = null;

    public static GameCreateRoomCost Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new GameCreateRoomCost();
            }
            return mInst;
        }
    }

    /// <summary>
    /// 某房间类型的全部局数选项, 按表中顺序.
    /// </summary>
    public List<CreateRoomData> GetCreateRoomData(string room_type)
    {
        // FindAll builds a new list, empty when nothing matches, so callers may change it without
        // touching the table.
        return mCreateRoomData.FindAll((x) => { return x.room_type == room_type; });
    }

    /// <summary>
    /// 选项消耗的房卡数, 没有该选项时为 0.
    /// </summary>
    public int GetCreatePrivateRoomCard(UInt32 ID)
    {
        // Find returns the first row with that id, so a duplicate id later in the file is never
        // reached.
        CreateRoomData data = mCreateRoomData.Find((x) => { return x.id == ID; });
        return data == null ? 0 : data.comsume_item_num;
    }

    /// <summary>
    /// 选项的局数, 没有该选项时为 0.
    /// </summary>
    public int GetCreateRoomBureauNumber(UInt32 ID)
    {
        CreateRoomData data = mCreateRoomData.Find((x) => { return x.id == ID; });
        return data == null ? 0 : data.game_count;
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/GameCreateRoomCost");
        if (doc == null || doc.DocumentElement == null)
        {
            // Returning before Clear keeps the rows from any earlier load.
            return;
        }
        mCreateRoomData.Clear();
        foreach (XmlNode node in doc.DocumentElement.ChildNodes)
        {
            XmlElement root = node as XmlElement;
            if (root == null || root.Name != "create_room")
            {
                continue;
            }
            CreateRoomData data = new CreateRoomData();
            // Each create_room element needs all six attributes, all numeric except room_type; a
            // missing or non-numeric one throws, leaving the rows added so far in the list.
            data.id = Convert.ToInt32(root.Attributes["id"].Value);
            data.room_type = root.Attributes["room_type"].Value;
            data.game_count = Convert.ToInt32(root.Attributes["game_count"].Value);
            data.comsume_item_num = Convert.ToInt32(root.Attributes["consume_item_num"].Value);
            data.aa_item_num = Convert.ToInt32(root.Attributes["aa_item_num"].Value);
            data.item_id = Convert.ToInt32(root.Attributes["item_id"].Value);
            mCreateRoomData.Add(data);
        }
    }
}
