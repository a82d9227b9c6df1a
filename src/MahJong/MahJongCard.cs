/*
 * Holds one mahjong card as a raw unsigned code. The constructor splits that code into colour and
 * value with the masks from MahJongGlobal, and the card's validity and equality are judged from
 * those stored parts.
 */
namespace MahJong
{
    public class MahJongCard
    {
        public MahJongCard()
        {

        }
        public MahJongCard(uint rhs)
        {
            card = rhs;
            // Colour and value are the bits of rhs kept by each mask, while card keeps the whole
            // code.
            color = rhs & MahJongGlobal.MaskColor;
            value = rhs & MahJongGlobal.MaskValue;
        }
        /// <summary>
        /// 牌的花色
        /// </summary>	
        public uint color { get; set; }
        /// <summary>
        /// 牌的值
        /// </summary>
        public uint value { get; set; }
        /// <summary>
        /// 牌的具体值
        /// </summary>
        public uint card { get; set; }
        /// <summary>
        /// 动作类型
        /// </summary>
        public uint wik { get; set; }
        public bool isValid()
        {
            // A card whose masked value is zero, such as one built by the default constructor, is
            // invalid.
            return !(0 == value);
        }
        /// <summary>
        /// Compares only the whole raw code, not the separately settable color and value.
        /// </summary>
        public bool CardEqual(uint card)
        {
            if (this.card == card)
            {
                return true;
            }
            return false;
        }
    };
}
