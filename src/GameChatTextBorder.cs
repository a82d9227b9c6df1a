/*
 * Sizes an in-game chat label by the default-encoding byte length of its text. Above 10 bytes the
 * label pivots left and grows only in height; otherwise it resizes freely.
 */
using UnityEngine;

    public class GameChatTextBorder : MonoBehaviour
    {
        public UILabel mLabelText;

        public void ShowTextInfo(string data)
        {
            byte[] buf = System.Text.Encoding.Default.GetBytes(data);

            if(buf.Length > 10)
            {
                mLabelText.pivot = UIWidget.Pivot.Left;
                mLabelText.overflowMethod = UILabel.Overflow.ResizeHeight;
            }
            else
            {
                mLabelText.overflowMethod = UILabel.Overflow.ResizeFreely;
            }

            mLabelText.text = data;
        }
    }
