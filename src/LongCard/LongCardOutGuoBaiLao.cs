/*
 * Displays a count as "x N". ReSetData zeroes the count and hides the object but leaves the label
 * text as it was.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardOutGuoBaiLao : MonoBehaviour
    {

        public UILabel mLabelBaiLaoCount;

        public UITexture mTextureGBL;

        uint mCount = 0;

        public uint Count { get { return mCount; } set { mCount = value; } }

        public void RefreshBaiLao(uint count)
        {
            // The count is unsigned, so this only skips 0, which keeps the previous count and
            // label.
            if (count <= 0)
            {
                return;
            }
            mCount = count;
            mLabelBaiLaoCount.text = "x "+ count.ToString();
        }

        public void ReSetData()
        {
            mCount = 0;
            this.gameObject.SetActive(false);
        }

    }
}
