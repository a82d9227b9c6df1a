using System;
using System.Collections.Generic;
using System.IO;
using Net;
using SolnoVia;
using UnityEngine;
using Xunit;
using global::LongCard;

namespace LongCard.Tests
{
    public class LongCardScratchTests
    {
        [Fact]
        public void ClientHand()
        {
            Host.EnterHall("1380000" + new System.Random().Next(1000, 9999));
            ModuleManager.Instance.GetModule<GMModule>().IWantAddSomeThings("AddItem/5009001/3");
            BackPackModule pack = ModuleManager.Instance.GetModule<BackPackModule>();
            Host.Until(() => pack.GetItemCount(5009001) == 3, "room cards");
            UIManager.GetInstance().OpenUI(EnumUIType.CreateMahJongPrivateRoomGUI);
            Host.Frames(5);
            var create = Host.Screen<CreateMahJongPrivateRoomGUI>();
            Host.Click(create.mLongCardComponent.mButtonCreateRoom.gameObject);
            for (int i = 0; i < 6; i++) { Host.Frames(50); Console.WriteLine("SCRATCH scene " + Game.Instance.CurScene + " loading " + Game.Instance.IsLoading); }
            Host.Frames(20);
            var scene = (LongCardGameScenes)Game.Instance.CurScene;
            var data = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData;
            Console.WriteLine("SCRATCH room " + data.room_id + " state " + scene.mFSM.State?.State);
            Host.Server.FillLongCardSeats(data.room_id);
            Host.Frames(60);
            Console.WriteLine("SCRATCH state " + scene.mFSM.State?.State + " action " + scene.CurrActionUser + " me " + scene.CurrPlayerData.PID);
            var me = scene.GetRolePlayer(scene.CurrPlayerData.PID);
            Console.WriteLine("SCRATCH hand " + me?.HandNum + " cards " + string.Join(",", scene.SortHandMahJong()?.ConvertAll(c => c.card) ?? new List<uint>()));
            var gui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
            Console.WriteLine("SCRATCH gui " + gui + " bottom " + gui?.mSeatsBottom);
        }
    }
}
