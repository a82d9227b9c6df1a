/*
 * A host slot in the remind panel: mGrid holds the role cells, and ShowRoleHostGUI makes its label
 * active and fully opaque.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardRemindRoleHost : MonoBehaviour
    {
        public UIGrid mGrid;
        public UILabel mLabel;

        public void ShowRoleHostGUI()
        {
            mLabel.alpha = LongCardGlobal.MaxAlpha;
            mLabel.gameObject.SetActive(true);
        }
    }
}
