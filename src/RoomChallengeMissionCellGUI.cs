/*
 * Fills one mission row from the mission prototype named by Data.mID. When no prototype exists,
 * the labels keep their old text.
 */
using UnityEngine;

public class RoomChallengeMissionCellGUI : MonoBehaviour {
    public UILabel mLabelName;
    public UILabel mLabelCount;

    public void RefreshGUI(MissionData Data)
    {
        var prototype = PrototypeManager.GetInstance().GetPrototype<MissionPrototype>(Data.mID);
        if(prototype == null)
        {
            return;
        }
        var missionName = prototype.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.TAKEUP);
        var target = prototype.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.chestigator_talentskill_1);
        mLabelName.text = missionName;
        // Message 85 receives the mission's mTarget first and then the prototype's target value.
        mLabelCount.text = string.Format(MessageConfig.Instance.GetString(85), Data.mTarget, target);
    }

}
