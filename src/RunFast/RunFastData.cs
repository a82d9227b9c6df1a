/*
 * Holds card data for the run-fast game. RFCard is built from a raw uint card code:
 * RunFastGameBaseScene helpers split that code into color and value, and the color is then mapped
 * to a flower image index. RunFastBasePlayer declares no members.
 */
using GAMETimer;
using UnityEngine;
using ProtoBuf;
using Net;

namespace RunFast
{
    //--------------------------
    public class RunFastBasePlayer
    {
    }

    //-----------------------------
    //记录牌的数据
    public class RFCard
    {
        public RFCard()
        { }

        /// <summary>
        /// Sets card first, then derives color and value from that code. SetFlowerIndex must run
        /// after color is set. Index starts at 999 until a caller assigns one.
        /// </summary>
        public RFCard(uint rhs)
        {
            card = rhs;
            color = RunFastGameBaseScene.GetCardColor(rhs);
            value = RunFastGameBaseScene.GetCardValue(rhs);
            SetFlowerIndex();
            index = 999;
        }        

        //复制
        public void Copy(RFCard cardInof)
        {
            if (cardInof == null)
            {
                return;
            }
            this.color = cardInof.color;
            this.value = cardInof.value;
            this.card = cardInof.card;
            this.wik = cardInof.wik;
            this.index = cardInof.index;
            this.row = cardInof.row;
            this.column = cardInof.column;
            this.flower_index = cardInof.flower_index;
        }

        //是否有效
        public bool isValid()
        {
            if (0 == value)
            {
                return false;
            }
            return true;
        }

        //判断值是否相等
        public bool CardEqual(uint card)
        {
            if (this.card == card)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps color 0, 16, 32 and 48 to image indexes 2, 3, 1 and 4. For example, color 32 gives
        /// 1. Any other color leaves flower_index unchanged, which is 0 on a newly built card.
        /// </summary>
        private void SetFlowerIndex()
        {
            switch (color)
            {
                case 0:
                    flower_index = 2;//梅
                    break;
                case 16:
                    flower_index = 3;//方
                    break;
                case 32:
                    flower_index = 1;//红
                    break;
                case 48:
                    flower_index = 4;//黑
                    break;
                default:
                    break;
            }
        }

        //sp对应的属性
        public uint color { get;set; }          //花色
        public uint value { get; set; }         //数值
        public uint card { get; set; }          //牌序  
        public uint wik { get; set; }           //顺子位置:0前1中2后
        public uint index { get; set; }
        public uint row { get; set; }
        public uint column { get; set; }
        public uint flower_index { get; set; }  //花牌对应图片序列
    }
}
