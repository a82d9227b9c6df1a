/*
 * One selectable inning option in the room-creation grid. RefreshGUI stores the CreateRoomData and
 * writes the game count and cost into the info label using message 198. If a count label is
 * present, it also writes them there using message 214. OnRefresh rewrites the count label with
 * comsume_item_num or, for AA pay, aa_item_num. A zero cost shows message 177 instead of a number.
 */
using UnityEngine;
using SolnoVia;

public class JushuCell : MonoBehaviour
{

    public UILabel mLabelInfo;
    public UILabel mLableNum;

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

        mLabelInfo.text = string.Format(MessageConfig.Instance.GetString(198), mCreateRoomData.game_count.ToString(), sTex);

        if (mLableNum != null)
        {
            mLableNum.text = string.Format(MessageConfig.Instance.GetString(214), RoomData.game_count, sTex);
        }
    }

    public void OnRefresh(bool AAPay)
    {
        // This relies on RefreshGUI having stored mCreateRoomData first. With comsume_item_num 3
        // and aa_item_num 1, the label shows 3 when AA is off and 1 when AA is on.
        if (!AAPay)
        {
            string sTex = (mCreateRoomData.comsume_item_num == 0) ? MessageConfig.Instance.GetString(177) : mCreateRoomData.comsume_item_num.ToString();

            if (mLableNum != null)
            {
                mLableNum.text = string.Format(MessageConfig.Instance.GetString(214), mCreateRoomData.game_count, sTex);
            }
        }
        else
        {
            string sTex = (mCreateRoomData.aa_item_num == 0) ? MessageConfig.Instance.GetString(177) : mCreateRoomData.aa_item_num.ToString();

            if (mLableNum != null)
            {
                mLableNum.text = string.Format(MessageConfig.Instance.GetString(214), mCreateRoomData.game_count, sTex);
            }
        }
    }
}
