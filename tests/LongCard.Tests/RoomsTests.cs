using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    public class RoomsTests
    {
        [Fact]
        public void Scratch()
        {
            Host.EnterHall("13800000602");
            ModuleManager.Instance.GetModule<GMModule>().IWantAddSomeThings("AddItem/5009001/3");
            BackPackModule pack = ModuleManager.Instance.GetModule<BackPackModule>();
            Host.Until(() => pack.GetItemCount(5009001) == 3, "room cards");
            // The keypad's ten keys are the prefab's art: key i is the i-th child.
            GameObject keys = Resources.Load<GameObject>("Prefab/GUI/PrivateRoom/JoinPrivateRoomGUI").GetComponent<JoinPrivateRoomGUI>().mNumberKeys;
            for (int i = 0; i < 10; i++) new GameObject("Key" + i).transform.SetParent(keys.transform);
            UIManager.GetInstance().OpenUI(EnumUIType.JoinPrivateRoomGUI);
            Host.Frames(5);
            var join = Host.Screen<JoinPrivateRoomGUI>();
            for (int i = 0; i < 6; i++) Host.Click(join.mNumberKeys.transform.GetChild(1).gameObject);
            System.Console.WriteLine("TYPED " + join.mLabelRoomNumber.text);
            Host.Frames(30);
            System.Console.WriteLine("AFTER " + join.mLabelRoomNumber.text + " hall " + Host.InHall());
            UIManager.GetInstance().OpenUI(EnumUIType.CreateMahJongPrivateRoomGUI);
            Host.Frames(5);
            var create = Host.Screen<CreateMahJongPrivateRoomGUI>();
            Host.Click(create.mComponent.mToggleTwo.gameObject);
            create.mComponent.mToggleLaiZi.value = true;
            Host.Click(create.mComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is RunFast.RunFastGameScene && !Game.Instance.IsLoading, "the RunFast table");
            Host.Frames(20);
            var scene = Game.Instance.CurScene as RunFast.RunFastGameScene;
            var data = ModuleManager.Instance.GetModule<RunFastModule>().RunFastRoomData;
            System.Console.WriteLine("ROOM " + data.room_id + " cards " + pack.GetItemCount(5009001) + " kind " + data.private_room.special_kind + " " + data.private_room.room_type + " scene " + scene.CurrRoomId);
            var gui = Host.Screen<RunFastGameGUI>();
            System.Console.WriteLine("LABEL " + gui?.mToolsList?.mLabelRoomNumber.text);
            using var b = new TestClient("rooms-c");
            b.Send("EPR", new MsgEnterPrivateRoom { room_id = data.room_id });
            b.Wait("RF_GI");
            Host.Frames(20);
            System.Console.WriteLine("PLAYERS " + ModuleManager.Instance.GetModule<RunFastModule>().RunFastRoomData.player_list.Count);
        }
    }
}
