/*
 * Holds one card as a packed uint, with color and value split out of it by the LongCardGlobal
 * masks. It also holds a flower_index category worked out from the card in the constructor.
 * Callers fill in the other settable fields (wik, row, column and index).
 */
using SolnoVia;

namespace LongCard
{
    public class LongCard {
        public LongCard() {
        }
        public LongCard(uint rhs) {
            card = rhs;
            color = rhs & LongCardGlobal.MaskColor;
            value = rhs & LongCardGlobal.MaskValue;
            // SetFlowerIndex runs last because it reads the card property set above.
            SetFlowerIndex();
        }
        /// <summary>
        /// A card made with the parameterless constructor, or one whose value bits are zero, counts
        /// as invalid.
        /// </summary>
        public bool isValid() {
            return 0 != value;
        }
        public bool CardEqual(uint card) {
            return this.card == card;
        }
        /// <summary>
        /// The checks run in order and the first match wins; a card that matches none keeps
        /// flower_index at its default of 0.
        /// </summary>
        private void SetFlowerIndex() {
            if (LongCardGlobal.IsTiaoCommonCard(card)) {
                flower_index = 2;
            }
            else if (LongCardGlobal.IsBingCommonCard(card)) {
                flower_index = 3;
            }
            else if (LongCardGlobal.IsWanCommonCard(card)) {
                flower_index = 1;
            }
            else if (LongCardGlobal.IsExistAllZfbCard(card)) {
                flower_index = 4;
            }
            else if (LongCardGlobal.IsExistAllFlower(card)) {
                flower_index = 5;
            }
        }
        public uint color { get; set; }
        public uint value { get; set; }
        public uint card { get; set; }
        public uint wik { get; set; }
        // 行号
        public uint row { get; set; }
        // 列号
        public uint column { get; set; }
        public uint flower_index { get; set; }
        // 序号
        public int index { get; set; }
    }

}
