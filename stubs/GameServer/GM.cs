// Stands in for the game server's GM commands: AM (MsgInt, money to add) answers RSPI with the
// changed player; GM (MsgUpdateValue: str_0 "AddItem", ext32_0 the item, ext32_1 the count, e.g.
// the room card) answers RefreshItem with the item's new count.
using System.Collections.Generic;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Each account's items by template id.
        /// </summary>
        private Dictionary<Account, Dictionary<uint, MsgItem>> mItems = new Dictionary<Account, Dictionary<uint, MsgItem>>();

        [Msg("AM")]
        private void AddMoney(Conn conn, Message msg)
        {
            MsgPlayerInfo player = conn.Account.Player;
            if (player == null)
                return;
            player.money += Read<MsgInt>(msg).value;
            Send(conn, "RSPI", player);
        }

        [Msg("GM")]
        private void GmCommand(Conn conn, Message msg)
        {
            MsgUpdateValue command = Read<MsgUpdateValue>(msg);
            if (command.str_0 != "AddItem")
                return;
            MsgItem item = Item(conn.Account, (uint)command.ext32_0);
            item.num += (uint)command.ext32_1;
            SendItems(conn.Account, item);
        }
    }
}
