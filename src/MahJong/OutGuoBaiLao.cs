/*
 * Holds a count for a UI item and shows it as "x N" on a label; a zero count is ignored, and a
 * reset clears the count and hides the object.
 */
using UnityEngine;
namespace MahJong
{
    public class OutGuoBaiLao : MonoBehaviour
    {
        public UILabel              mLabelBaiLaoCount;
        public UITexture            mTextureGBL;
        private uint                mCount;

        public uint Count
        {
            get
            {
                return mCount;
            }
            // Setting Count does not touch the label; only RefreshBaiLao updates the shown text.
            set
            {
                mCount = value;
            }
        }

        public void RefreshBaiLao(uint count)
        {
            // count is unsigned, so this only rejects 0, and both the label and the stored count
            // stay as they were.
            if (count <= 0)
            {
                return;
            }
            mCount = count;
            mLabelBaiLaoCount.text = "x " + count.ToString();
        }

        public void ReSetData()
        {
            mCount = 0;
            this.gameObject.SetActive(false);
        }
    }
}
