using UnityEngine;

namespace LongCard
{
    /// <summary>
    /// The player's claim buttons: one per offered choice, the chow shapes sharing one, and a
    /// pass button last.
    /// </summary>
    public class LongCardChoice : MonoBehaviour
    {
        public UIGrid mChoiceGrid = null;

        public void ShowUserChoice(uint choice)
        {
            DestroyUserChoice();
            for (int bit = 31; bit >= 3; bit--)
            {
                if ((choice & (1u << bit)) != 0)
                {
                    AddChoice(1u << bit);
                }
            }
            // The chow button carries the combined mask so the click can tell whether a shape
            // must be picked.
            if ((choice & 7u) != 0)
            {
                AddChoice(choice & 7u);
            }
            AddChoice(0);
        }

        private void AddChoice(uint wik)
        {
            GameObject cell = NGUITools.AddChild(mChoiceGrid.gameObject,
                (GameObject)ResourcesManager.Instance.GetResources("Prefab/GUI/LongCard/LongCardChoiceCell"));
            if (null == cell)
            {
                return;
            }
            UISprite sprite = cell.GetComponent<UISprite>();
            if (null != sprite)
            {
                // Every chow mask shows the chow texture, key 2.
                sprite.spriteName = LongCardCardConfig.Instance.GetUserChoiceTexture((wik & 7u) != 0 ? 2u : wik);
            }
            UIManager.SetButtonEventHandler(cell, EnumButtonEvent.OnClick, SelectButtonEvent, (int)wik, 0);
            mChoiceGrid.Reposition();
        }

        private void DestroyUserChoice()
        {
            for (int i = 0; i < mChoiceGrid.transform.childCount; ++i)
            {
                UnityEngine.Object.Destroy(mChoiceGrid.transform.GetChild(i).gameObject);
            }
            mChoiceGrid.transform.DetachChildren();
        }

        /// <summary>
        /// Two or more chow shapes, or more than one kong, open the card group to pick from and
        /// send nothing yet; any other choice, pass included, goes to the server at once.
        /// </summary>
        private void SelectButtonEvent(ButtonScript obj, object args, int param1, int param2)
        {
            LongCardModule module = ModuleManager.Instance.GetModule<LongCardModule>();
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == module || null == scenes)
            {
                return;
            }
            uint wik = (uint)param1;
            Notification hide = new Notification("MJ_HU_CE", this, null);
            hide.Send();
            if (wik != 1u && wik != 2u && wik != 4u && (wik & 7u) != 0)
            {
                Notification note = new Notification("MJ_SW_CP", this, wik);
                note.Send();
            }
            else if (wik == (uint)GameAlgorithm.WIK.WIK_ZHANG && scenes.GetBarList().Count > 1)
            {
                Notification note = new Notification("MJ_SW_CP", this, null);
                note.Send();
            }
            else
            {
                module.SendUserOperate((SolnoVia.TMahJongASK)wik, 0);
            }
        }
    }
}
