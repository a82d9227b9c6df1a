/*
 * Unity component whose ShowRoleHostGUI activates its label and sets the label's alpha to
 * RunFastGlobal.MaxAlpha.
 */
using UnityEngine;

namespace RunFast
{
    public class RunFastRemindRoleHost : MonoBehaviour
    {
        public UIGrid mGrid;
        public UILabel mLabel;

        public void ShowRoleHostGUI()
        {
            mLabel.alpha = RunFastGlobal.MaxAlpha;
            mLabel.gameObject.SetActive(true);
        }
    }
}
