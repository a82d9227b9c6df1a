/*
 * Sizes a chat label by the byte length of its text in the platform default encoding. Short text
 * lets the label resize freely, while long text switches to a left pivot and height-only resizing
 * so the text wraps. ShowChannelTextInfo first resets the widget to 225 by 26, centred and
 * shrink-to-fit. It then swaps in a configured chat phrase when ChatConfig has one.
 */
using UnityEngine;

public class ChatTextBorder : MonoBehaviour
{
    public UILabel mLabelText;
    public UIWidget mWidgetSize;

    public void ShowTextInfo(string data)
    {
        // Bytes are counted, not characters, so with a multi-byte default encoding fewer
        // characters can pass the 50 limit.
        byte[] buf = System.Text.Encoding.Default.GetBytes(data);

        //如果超过50个字符则默认换行
        if (buf.Length > 50)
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

    public void ShowChannelTextInfo(string data)
    {
        gameObject.SetActive(true);
        mLabelText.overflowMethod = UILabel.Overflow.ShrinkContent;
        mLabelText.pivot = UIWidget.Pivot.Center;
        mWidgetSize.width = 225;
        mWidgetSize.height = 26;

        string sRetString = ChatConfig.Instance.GetChatWordsString(data);

        if (sRetString == null)
        {
            sRetString = data;
        }

        // The length is taken from the looked-up phrase rather than the raw input, because the
        // phrase is what the label shows.
        byte[] buf = System.Text.Encoding.Default.GetBytes(sRetString);

        //如果超过20个字符则默认换行
        if (buf.Length > 20)
        {
            mLabelText.pivot = UIWidget.Pivot.Left;
            mLabelText.overflowMethod = UILabel.Overflow.ResizeHeight;
        }
        else
        {
            mLabelText.overflowMethod = UILabel.Overflow.ResizeFreely;
        }

        mLabelText.text = sRetString;
    }
}
