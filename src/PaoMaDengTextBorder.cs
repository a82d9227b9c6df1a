/*
 * Sizes a message label. The text, with leading whitespace trimmed, is first laid out freely; if
 * its printed width exceeds 605 the label switches to a left pivot and height-only resizing so it
 * wraps.
 */
using UnityEngine;
using System.Text;

public class PaoMaDengTextBorder : MonoBehaviour {

    /// <summary>
    /// 文本
    /// </summary>
    public UILabel mLabelText;

    /// <summary>
    /// 显示文本信息
    /// </summary>
    /// <param name="data"></param>
    public void ShowTextInfo(string data)
    {
        byte[] tarray = System.Text.Encoding.Default.GetBytes(data);
     
            mLabelText.overflowMethod = UILabel.Overflow.ResizeFreely;
            mLabelText.text = data.TrimStart();
            if (mLabelText.printedSize.x > 605)
            {
                mLabelText.pivot = UIWidget.Pivot.Left;
                mLabelText.overflowMethod = UILabel.Overflow.ResizeHeight;
            }
            else
                mLabelText.overflowMethod = UILabel.Overflow.ResizeFreely;
            
       
        // The text is assigned again after the overflow mode may have changed, so the label lays
        // it out under the final mode.
        mLabelText.text = data.TrimStart();
    }
}
