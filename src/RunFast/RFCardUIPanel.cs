/*
 * Shows one playing card as four NGUI sprites (frame/suit, centre, number, background) bound to a
 * single RFCard. It covers picking sprite names from RunFastCardConfig, the highlight and grey-out
 * colours, the raised y position for a picked card, tweened or instant moves to ToMovePosition,
 * and draw depth by hand index. SetCardRender and SetCardsRender capture the base depths that
 * SetSpriteDepthByIndex later offsets, so rendering must come before depth is set. The card can
 * also belong to an RFHandCardGroup, which keeps the back reference in CurCardGroup.
 */
using System.Linq;
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    public class RFCardUIPanel : MonoBehaviour
    {
        public UISprite mHandZMSprite;          //手牌中的边框+花色内容
        public UISprite mCenterSprite;          //手牌中间的牌面
        public UISprite mNumSprite;             //手牌中数字
        public UISprite mBGSprite;              //手牌底牌图片
        public int count;

        /// <summary>
        /// Base depths of the four sprites in the order frame, centre, number, background;
        /// overwritten when the card is rendered.
        /// </summary>
        private int[] marrSpriteDepth = { 98,98,98,98 };
        private Vector3 mToMovePosition = new Vector3();//目标位置
        bool isUp;
        private RFHandCardGroup mCurCardGroup;          //当前卡牌所在的牌列表

        private RFCard mCardInfo = null;                //绑定的牌数据

        private bool mbIsSelected = false;      //是否点下状态

        bool mIsCanTouch = true;                //是否可以点击

        //目标位置
        public Vector3 ToMovePosition
        {
            get { return mToMovePosition; }
            set { mToMovePosition = value; }
        }

        public RFCard CardInfo
        {
            get { return mCardInfo; }
        }

        public RFHandCardGroup CurCardGroup
        {
            set { mCurCardGroup = value; }
            get { return mCurCardGroup; }
        }

        public bool IsSelected//NGUI无法本帧设置sprite的颜色，
        {
            get { return mbIsSelected; }
            set
            {
                // The flag is stored before recolouring, and SetSpriteColor does nothing while the
                // card is untouchable, so the grey shade survives selection changes.
                mbIsSelected = value;
                SetSpriteColor( mbIsSelected );
            }
        }

        public bool IsUp
        {
            // Raising or lowering only changes y; x and z are kept.
            set { isUp = value; SetSpritePos(isUp); }
            get { return isUp ; }
        }
        //3 屏蔽卡牌是否可点击
        public bool IsCanTouch
        {
            // Setting false disables the collider and greys the sprites.
            set { mIsCanTouch = value; SetCardCanTouch( mIsCanTouch ); }
            get { return mIsCanTouch; }
        }

        //设置牌的布局信息
        public void SetCardLayoutInfo(int row, int column)
        {
            if (CardInfo == null)
            {
                return;
            }
            CardInfo.row = (uint)row;
            CardInfo.column = (uint)column;
        }

        //平滑移动到目标位置
        public void AddTPosition()
        {
            // Only x and y are compared with a 0.1 tolerance; a card already at its target starts
            // no new 0.2 second tween.
            if (Mathf.Abs(this.transform.localPosition.x - mToMovePosition.x) < 0.1f &&
            Mathf.Abs(this.transform.localPosition.y - mToMovePosition.y) < 0.1f)
            {
                return;
            }
            TweenPosition.Begin(gameObject, 0.2f, mToMovePosition);
        }

        //直接移动到目标位置
        public void AddToPos()
        {
            transform.localPosition = mToMovePosition;
        }

        //胜利失败时，回收牌的逻辑
        public void AddTScale(float duration) 
        {
            // A new TweenScale component is added on each call and shrinks the card from its
            // current scale toward 0.01.
            TweenScale twScale = gameObject.AddComponent<TweenScale>();
            twScale.from = transform.localScale;
            twScale.to = new Vector3(0.01f, 0.01f, 0.01f);
            twScale.PlayForward();
        }

        //设置手牌数据,直接显示
        public void SetCardInfo(RFCard info)
        {
            mCardInfo = info;
            SetCardRender();
        }

        //设置手牌数据
        public void SetCardInfo(RFCard info,bool state)
        {
            mCardInfo = info;
            // true uses the centre texture for the middle sprite (SetCardRender); false puts the
            // suit texture there too (SetCardsRender), the form new hand cards get from
            // AddAndInitialCard.
            if(state)
            {
                SetCardRender();
            }
            else
            {
                SetCardsRender();
            }
        }

        //设置卡牌的显内容
        public void SetCardAlpha(bool state)
        {
            
            if(state)
            {            
                // All four sprites share one alpha, so the card is either fully visible or fully
                // hidden.
                mHandZMSprite.alpha = 1.0f;
                mCenterSprite.alpha = 1.0f;
                mNumSprite.alpha = 1.0f;
                mBGSprite.alpha = 1.0f;
            }
            else
            {
                mHandZMSprite.alpha = 0f;
                mCenterSprite.alpha = 0f;
                mNumSprite.alpha = 0f;
                mBGSprite.alpha = 0f;
            }
        }

        //3, 设置卡牌是否可以被点击
        public void SetCardCanTouch( bool State )
        {
            BoxCollider box = this.gameObject.GetComponent<BoxCollider>();
            if ( null == box )
            {
                // Without a BoxCollider neither touchability nor colour changes.
                return;
            }

            Color color = Color.white;
            if ( State == false )
            {
                // Untouchable cards are tinted to 60% grey; touchable ones are reset to white,
                // which also clears any selection highlight.
                color = new Color( 0.6f, 0.6f, 0.6f );
            }

            box.enabled      = State;
            mHandZMSprite.color  = color;
            mCenterSprite.color  = color;
            mNumSprite.color  = color;
            mBGSprite.color  = color;
        }

        //设置牌显示
        public void SetCardRender()
        {
            cardInfo info = RunFastCardConfig.Instance.GetCardinfo(mCardInfo.color, mCardInfo.value);     
            mHandZMSprite.spriteName    = info.colTex;
            mCenterSprite.spriteName    = info.cenTex;
            mNumSprite.spriteName       = info.numTex;

            //保存初始深度
            marrSpriteDepth[0] = mHandZMSprite.depth;
            marrSpriteDepth[1] = mCenterSprite.depth;
            marrSpriteDepth[2] = mNumSprite.depth;
            marrSpriteDepth[3] = mBGSprite.depth;
        }

        //设置牌显示,左侧牌数
        public void SetCardsRender()
        {
            cardInfo info = RunFastCardConfig.Instance.GetCardinfo(mCardInfo.color, mCardInfo.value);
            mHandZMSprite.spriteName = info.colTex;
            mCenterSprite.spriteName = info.colTex;
            mNumSprite.spriteName = info.numTex;

            //保存初始深度
            marrSpriteDepth[0] = mHandZMSprite.depth;
            marrSpriteDepth[1] = mCenterSprite.depth;
            marrSpriteDepth[2] = mNumSprite.depth;
            marrSpriteDepth[3] = mBGSprite.depth;
        }

        //设置当前牌的子项，与手中总牌列表每个子项之间差8
        public void SetSpriteDepthByIndex(int index)
        {
            // Each card takes a block of 8 depths, with face sprites 3 above its background; with
            // base 98, index 2 gives face 117 and background 114, and index 3 starts its
            // background at 122, above the previous card.
            mHandZMSprite.depth = marrSpriteDepth[0] + index * 8 + 3;
            mCenterSprite.depth = marrSpriteDepth[1] + index * 8 + 3;
            mNumSprite.depth = marrSpriteDepth[2] + index * 8 + 3;
            mBGSprite.depth     = marrSpriteDepth[3] + index * 8 ;
        }

        //判断2个牌物体的值是否相等
        public bool IsSameCard(RFCard info)
        {
            if (mCardInfo == null)
            {
                return false;
            }
            // Compares only the card field; with no bound data the result is false.
            if (info.card == mCardInfo.card)
            {
                return true;
            }

            return false;
        }

        //进入
        public void MouserEnter()
        {
            // Enter and leave both toggle the flag, so an enter followed by a leave ends in the
            // original state.
            IsSelected = !IsSelected;
        }

        //删除
        public void DestoryObject()
        {
            GameObject.Destroy(this.gameObject);
        }

        //离开
        public void MouserLeave()
        {
            IsSelected = !IsSelected;
        }

        //删除数据物体所在的列表
        public void RemoveDataFromGroup()
        {
            if (CurCardGroup != null)
            {
                CurCardGroup.RemoveFromGroup(this);
                CurCardGroup = null;
            }
        }


        //删除物体所在的列表，并删除物体
        public void RemoveFromGroup()
        {
            // The object is destroyed only when the card was in a group; an ungrouped card
            // survives this call.
            if (CurCardGroup != null)
            {
                CurCardGroup.RemoveFromGroup(this);
                CurCardGroup = null;
                DestoryObject();
            }
        }

        //设置选中颜色
        public void SetSpriteColor(bool state)
        {
            // Untouchable cards keep their grey tint whatever the selection state.
            if ( !mIsCanTouch )
            {
                return;
            }

            Color color = Color.white;
            if (state)
            {
                color = RunFastGlobal.LightBlue;
            }
            mHandZMSprite.color = color;
            mCenterSprite.color = color;
            mNumSprite.color = color;
            mBGSprite.color = color;
        }

        //设置Y坐标
        public void SetSpritePos(bool state)
        {
            // Picked cards sit at the higher y of 93.75; lowered cards return to 62.5.
            this.transform.localPosition = new Vector3(transform.localPosition.x,state?93.75f:62.5f,transform.localPosition.z);
        }
    }
}
