/*
 * Shows chat emotes on an object. ShowFaceAnimation replaces any current emote with a prefab
 * chosen by the ChatConfig id and schedules its destruction after the configured time.
 * ShowVoiceAnimation plays a configured frame animation on mSpriteInit, and HideFaceAnimation
 * hides the sprite and removes that animation.
 */
using UnityEngine;

/// <summary>
/// 聊天表情动画
/// </summary>
public class ChatFaceAnimation : MonoBehaviour
{
    /// <summary>
    /// 表情动画对象
    /// </summary>
    private GameObject mSpineObj = null;
    public UISprite mSpriteInit = null;

    /// <summary>
    /// 显示动画表情
    /// </summary>
    /// <param name="id"></param>
    public void ShowFaceAnimation(int id)
    {
        ChatFace chatFace = ChatConfig.Instance.GetFaceString(id);
        if (chatFace == null)
        {
            return;
        }
        // Destroys the previous emote first so only one is shown at a time.
        if (null != this.mSpineObj)
        {
            GameObject.Destroy(mSpineObj);
            this.mSpineObj = null;
        }
        GameObject effectObj = ResourcesManager.Instance.GetResources("Prefab/Spine/Chat/" + chatFace.face_name) as GameObject;
        if (null == effectObj)
        {
            return;
        }
        this.mSpineObj = GameObject.Instantiate(effectObj);
        // Captures the prefab's own scale and position, because reparenting keeps the world
        // transform and changes the local values; they are restored right after.
        Vector3 effectScale = mSpineObj.transform.localScale;
        Vector3 effectPos = mSpineObj.transform.localPosition;
        mSpineObj.transform.parent = this.transform;
        mSpineObj.transform.localScale = effectScale;
        mSpineObj.transform.localPosition = effectPos;
        // Destroyed after face_time seconds. mSpineObj still points at it until the next call
        // replaces it.
        GameObject.Destroy(mSpineObj, chatFace.face_time);
    }
    /// <summary>
    /// 动画语音表情
    /// </summary>
    /// <param name="id"></param>
    public void ShowVoiceAnimation(int id)
    {
        // The sprite becomes visible even when the id has no configured voice emote.
        mSpriteInit.alpha = 1;
        ChatFace chatFace = ChatConfig.Instance.GetVoiceString(id);
        if (chatFace == null)
        {
            return;
        }
        UISpriteAnimation mUISpriteAnimation = mSpriteInit.gameObject.GetComponent<UISpriteAnimation>();

        if (null == mUISpriteAnimation)
        {
            // The component is looked up on mSpriteInit and added to the same object, so later
            // calls reuse it and HideFaceAnimation finds it.
            mUISpriteAnimation = mSpriteInit.gameObject.AddComponent<UISpriteAnimation>();
        }
        mUISpriteAnimation.Play();
        // Loop flag, frame-name prefix and frame rate all come from the ChatFace entry.
        mUISpriteAnimation.loop = chatFace.face_loop;
        mUISpriteAnimation.namePrefix = chatFace.face_animation;
        mUISpriteAnimation.framesPerSecond = chatFace.face_speed;
    }
    public void HideFaceAnimation()
    {
        // Removing the component means the next ShowVoiceAnimation adds a fresh one.
        mSpriteInit.alpha = 0;
        UISpriteAnimation mUISpriteAnimation = mSpriteInit.gameObject.GetComponent<UISpriteAnimation>();

        if (null != mUISpriteAnimation)
        {
            GameObject.Destroy(mUISpriteAnimation);
        }
    }
}
