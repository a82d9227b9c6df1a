/*
 * Represents one selectable head option: it loads the head texture for an index from
 * ResourcesManager and can mark its toggle as checked.
 */
using UnityEngine;

public class TextureChangeHeadCell : MonoBehaviour
{

    public UITexture mTextureHead;
    public UIToggle mToggleCheck;

    private HeadPoolModule mHeadPoolModule;


    /// <summary>
    /// This stays -1 until OnRefreshTextureHead assigns an index.
    /// </summary>
    public int mPortraitId = -1;

    public int PortraitId
    {
        get { return mPortraitId; }
        set { mPortraitId = value; }
    }

    public void OnRefreshTextureHead(int count)
    {
        mPortraitId = count;
        this.mTextureHead.mainTexture = (Texture)ResourcesManager.Instance.GetResources(PlayerConfig.Instance.GetHeadString(count));

    }

    public void OnRefreshCheck()
    {
        this.mToggleCheck.value = true;
    }

}
