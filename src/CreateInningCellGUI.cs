/*
 * Shows one inning option. RefreshGUI ignores null data and keeps the CreateRoomData. It then
 * formats message 165 with the game count and the item cost, where a cost of zero is replaced by
 * message 177.
 */
using UnityEngine;
using SolnoVia;

public class CreateInningCellGUI : MonoBehaviour
{
    public UILabel mLabelInningFlower;

    public UISprite mSpriteSelect;

    private CreateRoomData mCreateRoomData;
    private PrivateRoomModule mPrivateRoomMoudle;
 

    void Awake()
    {
        mPrivateRoomMoudle = ModuleManager.Instance.GetModule<PrivateRoomModule>();
    }

    public void RefreshGUI(CreateRoomData RoomData)
    {
        if (RoomData == null)
        {
            return;
        }

        mCreateRoomData = RoomData;

        string sTex = (RoomData.comsume_item_num == 0) ? MessageConfig.Instance.GetString(177) : RoomData.comsume_item_num.ToString();

        mLabelInningFlower.text = string.Format(MessageConfig.Instance.GetString(165), RoomData.game_count, sTex);
    }
}
