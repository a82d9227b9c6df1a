/*
 * Plays a dice roll. ShowAnimation starts a coroutine and an audio clip. The coroutine runs a
 * looping sprite animation for half a second. EndAnimation then sends "MJ_BK_ET", removes the
 * animation and shows two static dice taken from the scene's current dice list. After three more
 * seconds MaskAnimation hides all dice and sends "MJ_DE_FN".
 */
using UnityEngine;
using System.Collections;

namespace MahJong
{
    /// <summary>
    /// 骰子动画
    /// </summary>
    public class DiceAnimation : MonoBehaviour
    {
        /// <summary>
        /// 动画骰子
        /// </summary>
        public UISprite mSpriteDiceAnimation;
        /// <summary>
        /// 左边静态骰子
        /// </summary>
        public UISprite mSpriteDiceLeft;
        /// <summary>
        /// 右边静态骰子
        /// </summary>
        public UISprite mSrpiteDiceRight;

        /// <summary>
        /// 显示骰子动画
        /// </summary>
        public void ShowAnimation(SolnoVia.TMahJongState state)
        {
            // The whole sequence takes about 3.5 seconds of scaled game time.
            StartCoroutine(CallAnimation());
            AudioManager.Instance.PlayGameAudio(10002003);
        }
        /// <summary>
        /// 调用
        /// </summary>
        private IEnumerator CallAnimation()
        {
            StartAnimation();
            yield return new WaitForSeconds(0.5f);
            EndAnimation();
            yield return new WaitForSeconds(3f);
            MaskAnimation();
            

        }

        /// <summary>
        /// 开始动画
        /// </summary>
        private void StartAnimation()
        {
            mSpriteDiceAnimation.gameObject.SetActive(true);
            // A new component is added on each roll; EndAnimation destroys it so repeated rolls do
            // not stack animations.
            UISpriteAnimation sprite = mSpriteDiceAnimation.gameObject.AddComponent<UISpriteAnimation>();
            if (null == sprite)
            {
                return;
            }
            sprite.loop = true;
            // Frame sprite names and speed come from the dynamic dice config.
            sprite.namePrefix = MahJongCardConfig.Instance.DynamicDiceData.tex;
            sprite.framesPerSecond = MahJongCardConfig.Instance.DynamicDiceData.speed;

            
        }

        private void EndAnimation()
        {
            Notification notify = new Notification("MJ_BK_ET",this);
            notify.Send();
            UISpriteAnimation sprite = mSpriteDiceAnimation.GetComponent<UISpriteAnimation>();
            if (null != sprite)
                
            {
                // Unity defers Destroy to the end of the frame.
                Destroy(sprite);
            }

            MahJongGameScenes scenes = Game.Instance.CurScene as MahJongGameScenes;
            if (scenes == null)
            {
                return;
            }

            // With no scene or an empty dice list, the animated sprite stays active and the audio
            // is not stopped here; MaskAnimation still hides the sprite later.
            if (scenes.CurrDicelist.Count <= 0)
            {
                return;
            }
            mSpriteDiceAnimation.spriteName = string.Empty;
            mSpriteDiceAnimation.gameObject.SetActive(false);
            mSpriteDiceLeft.gameObject.SetActive(true);
            mSrpiteDiceRight.gameObject.SetActive(true);
            // Elements 0 and 1 hold the two dice values, each mapped to a static face sprite.
            mSpriteDiceLeft.spriteName = MahJongCardConfig.Instance.GetStaticDiceTexture(scenes.CurrDicelist[0]);
            mSrpiteDiceRight.spriteName = MahJongCardConfig.Instance.GetStaticDiceTexture(scenes.CurrDicelist[1]);
            // Stops the clip started in ShowAnimation.
            AudioManager.Instance.StopEffectAudio(10002003);
            
        }
        /// <summary>
        /// 隐藏骰子
        /// </summary>
        private void MaskAnimation()
        {
            mSpriteDiceLeft.spriteName = string.Empty;
            mSrpiteDiceRight.spriteName = string.Empty;
            mSpriteDiceAnimation.spriteName = string.Empty;
            mSpriteDiceAnimation.gameObject.SetActive(false);
            mSpriteDiceLeft.gameObject.SetActive(false);
            mSrpiteDiceRight.gameObject.SetActive(false);

            // Sent only after all dice sprites are cleared and hidden.
            Notification notify = new Notification("MJ_DE_FN", this);
            notify.Send();

        }


        private uint RandomDice()
        {
            // Unity's integer Random.Range excludes the upper bound, so this yields 1 to 6.
            return (uint)Random.Range(1, 7);
        }

    }
}
