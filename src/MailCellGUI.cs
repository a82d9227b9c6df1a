/*
 * Shows one received mail as a list cell and lets the player claim its reward. Awake caches the
 * player and mail modules. ShowMailInfo stores the mail, fills the labels and sets the receive
 * button's visibility. Clicking that button runs RewardMail, which sends a claim request for the
 * stored mail ID.
 */
using UnityEngine;

public class MailCellGUI : MonoBehaviour
{
    PlayerData mPlayerData;
    public UILabel mLabelDescrption;
    public UILabel mLabelKind;
    public UISprite mButtonReceive;
    MailModule mMailModule;
    public ulong mMailID;
    public RecvMailData mRecvMailData;

    void Awake()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mMailModule = ModuleManager.Instance.GetModule<MailModule>();
    }

    public void ShowMailInfo(RecvMailData data)
    {
        mMailID = data.MailID;
        mRecvMailData = data;

        mLabelKind.text = data.Title;
        mLabelDescrption.text = data.Rontent;

        // Notice mails only fade the button to zero alpha and get no click handler, so the button
        // object stays active.
        if (data.IsNoticeType())
        {
            mButtonReceive.alpha = 0;
        }
        else
        {
            if (!data.IsReward() || data.IsRevcState())
            {
                mButtonReceive.gameObject.SetActive(false);
            }
            else
            {
                // For this one item ID, the item count is appended to the description inside
                // colour markup.
                if (data.ItemID == 5009001u)
                {
                    mLabelDescrption.text = data.Rontent + " [953333FF]房卡X" + data.ItemNum + "[-]";
                }

                mButtonReceive.gameObject.SetActive(true);
            }

            // The click handler is registered in both branches, including when the button was just
            // deactivated.
            UIManager.SetButtonEventHandler(mButtonReceive.gameObject, EnumButtonEvent.OnClick, RewardMail, 0, 0);
        }
    }

    public void RewardMail(ButtonScript obj, object args, int param1, int param2)
    {
        // Returns quietly when ShowMailInfo has not yet supplied a mail.
        if (mRecvMailData == null)
        {
            return;
        }

        if (mRecvMailData.IsPrivateMail)
        {
            mMailModule.SendCommonReward(mMailID);
        }
        else
        {
            mMailModule.SendSystemReward(mMailID);
        }

        // The coin effect plays only for mails carrying a positive money amount.
        if (mRecvMailData.Money > 0)
        {
            Utilities.PlayFallCoinEffect();
        }
    }

    public void HideRewardButton()
    {
        GameDebug.Log("领取成功");
        mButtonReceive.alpha = 0;
    }

    public void DetailsMail(ButtonScript obj, object args, int param1, int param2)
    {
        GameMessage.ShowMessage(MessageConfig.Instance.GetString(2));
    }

}
