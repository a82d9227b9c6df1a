/*
 * Shows one selectable round-count option when creating a RunFast room: the number of games and
 * the item cost. RefreshGUI stores the room option and writes both labels. OnRefresh later
 * rewrites the cost label for the chosen payment mode and relies on the data RefreshGUI stored.
 */
using RunFast;
using UnityEngine;
using SolnoVia;


public class RunFastJushuCell : MonoBehaviour
{
    public UILabel mLabelInfo;

    public UILabel mLableNum;

    private CreateRoomData mCreateRoomData = null;

    private RunFastPrivateRoomModule mPrivateRoomMoudle;


    void Awake()
    {
        mPrivateRoomMoudle = ModuleManager.Instance.GetModule<RunFastPrivateRoomModule>();
    }

    public void RefreshGUI(CreateRoomData RoomData)
    {
        if (RoomData == null)
        {
            return;
        }
        mCreateRoomData = RoomData;
        
        // A cost of 0 is replaced by message 177 instead of the number.
        string str = (mCreateRoomData.comsume_item_num == 0) ? MessageConfig.Instance.GetString(177) : mCreateRoomData.comsume_item_num.ToString();
        // Template 198 receives the game count and the cost string.
        mLabelInfo.text = string.Format(MessageConfig.Instance.GetString(198), mCreateRoomData.game_count.ToString(), str);

        if (mLableNum != null)
        {

            mLableNum.text = string.Format(MessageConfig.Instance.GetString(219), RoomData.game_count, str);
        }

    }

    public void SetTextColor()
    {

        if (transform.GetComponent<UIToggle>().value)
        {
        }

    }

    /// <summary>
    /// When AAPay is true, the per-player cost aa_item_num is shown, otherwise comsume_item_num.
    /// For example, costs 4 and 1 show 1 in AA mode. RefreshGUI must have run first so
    /// mCreateRoomData is set.
    /// </summary>
    public void OnRefresh(bool AAPay)
    {
        if (AAPay == false)
        {
            string str = (mCreateRoomData.comsume_item_num == 0) ? MessageConfig.Instance.GetString(177) : mCreateRoomData.comsume_item_num.ToString();
            if (mLableNum != null)
            {
                mLableNum.text = string.Format(MessageConfig.Instance.GetString(219), mCreateRoomData.game_count, str);
            }
        }
        else
        {
            string str = (mCreateRoomData.aa_item_num == 0) ? MessageConfig.Instance.GetString(177) : mCreateRoomData.aa_item_num.ToString();
            if (mLableNum != null)
            {
                mLableNum.text = string.Format(MessageConfig.Instance.GetString(219), mCreateRoomData.game_count, str);
            }
        }

    }

}
