/*
 * Holds one river tile made of a face sprite and a back sprite, and remembers its value, position
 * and shown state. RecordRiverData saves the current depths and position, then raises both sprites
 * above others. ResetRiverData restores the saved depths, so it relies on RecordRiverData being
 * called first.
 */
using UnityEngine;
using DG.Tweening;

public class RiverCardGUI : MonoBehaviour {
    public UISprite mHandZMSprite;
    public UISprite mHandBMSprite;

	public Vector3 RiverPos {
		get { return mRiverPos; }
	}
	public uint CardValue {
		get { return mCardValue; }
	}
	
	public bool IsShowState {
		get { return mShowState; }
	}

    int mBMDepth;             //保存深度值
    int mZMDepth;             //保存深度值
    bool mShowState = false;  //显示默认状态

    Vector3 mRiverPos = Vector3.zero;
    uint mCardValue;          //数值保存

	public void RefreshZMSprite( uint card ) {
		mCardValue = card;
		mHandZMSprite.alpha = MahJongGlobal.MaxAlpha ;
		// The sprite name comes from the card config for this value.
		mHandZMSprite.spriteName = MahJongCardConfig.Instance.GetMahJongTexture( mCardValue );
	}


    //保存地图牌数据
    public void RecordRiverData()
    {
        // The depths are saved before they are overwritten so that ResetRiverData can restore
        // them. Before any record, the saved values are 0.
        mBMDepth = mHandBMSprite.depth;
        mZMDepth = mHandZMSprite.depth;
        mRiverPos = this.transform.localPosition;
        mHandBMSprite.depth = MahJongGlobal.MaxDepth;
        mHandZMSprite.depth = MahJongGlobal.MaxDepth + 1;   //加一保证在上侧
    }

    //地图牌数据重置
    public void ResetRiverData()
    {
		mHandBMSprite.depth = mBMDepth;
		mHandZMSprite.depth = mZMDepth;
    }

    /// <summary>
    /// Color
    /// </summary>
    public void SetColorValue(Color value) {
        mHandBMSprite.color  = value;
        mHandZMSprite.color  = value;
    }

    /// <summary>
    /// 刷新牌的状态
    /// </summary>
    public void RefreshCardState(bool state)
    {
        //显示默认状态
        mShowState = state;
        // The object is activated so that the alpha change is visible. Either sprite reference may
        // be null and is then skipped.
        if (!this.gameObject.activeSelf) {
            this.gameObject.SetActive(true);
        }
        //改变这个拖拽牌的状态
        var alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
        if (null != mHandBMSprite) {
            mHandBMSprite.alpha = alpha;
        }
        if (null != mHandZMSprite) {
            mHandZMSprite.alpha = alpha;
        }
    }

    
}
