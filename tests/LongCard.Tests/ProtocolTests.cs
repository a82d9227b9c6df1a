/*
 * Checks the protobuf round trip through one shared ProtobufSerializer. RoundTrip writes a message
 * to a memory stream, rewinds it and reads it back by type, and the tests compare field by field,
 * including the Specified flags that say whether an optional field was set. A value on the wire
 * that matches no enum member must raise a ProtoException rather than decode.
 */
using System.IO;
using ProtoBuf;
using SolnoVia;
using Xunit;

namespace LongCard.Tests
{
    // The protocol job: a message encoded with the precompiled serializer (as Game.Serial does)
    // decodes back through the serializer's key dispatch.
    public class ProtocolTests
    {
        static readonly ProtobufSerializer Serial = new ProtobufSerializer();

        static T RoundTrip<T>(T msg)
        {
            var ms = new MemoryStream();
            Serial.Serialize(ms, msg);
            // Serialize leaves the position at the end; without the rewind the read would start
            // past the data.
            ms.Position = 0;
            return (T)Serial.Deserialize(ms, null, typeof(T));
        }

        [Fact]
        public void ClientMessagesRoundTrip()
        {
            var login = RoundTrip(new MsgLogin { token = "abc", version = 7 });
            Assert.Equal("abc", login.token);
            Assert.Equal(7u, login.version);

            var room = new MsgMahJongRoom { room_id = 123456, room_type = "CP_1", game_count = 3 };
            var player = new MsgMahJongPlayer { player_info = new MsgPlayerInfo { pid = 10001, name = "east" }, hand_num = 13 };
            player.river_card.AddRange(new uint[] { 0x11, 0x25 });
            room.player_list.Add(player);
            room.hand_card.AddRange(new uint[] { 1, 2, 3 });
            var back = RoundTrip(room);
            Assert.Equal(123456ul, back.room_id);
            Assert.Equal("CP_1", back.room_type);
            Assert.Equal(new uint[] { 1, 2, 3 }, back.hand_card);
            Assert.Equal("east", back.player_list[0].player_info.name);
            Assert.Equal(10001ul, back.player_list[0].player_info.pid);
            Assert.Equal(new uint[] { 0x11, 0x25 }, back.player_list[0].river_card);
            // banker_id was never assigned, so its Specified flag is false after the trip, while
            // room_state, set explicitly, reports true.
            Assert.False(back.banker_idSpecified);

            var rf = RoundTrip(new MsgRunFastRoom { room_state = TRunFastState.TRunFastStateOutCard, room_id = 9 });
            Assert.Equal(TRunFastState.TRunFastStateOutCard, rf.room_state);
            Assert.True(rf.room_stateSpecified);
            Assert.False(rf.game_countSpecified);
        }

        [Fact]
        public void UnknownEnumValueOnTheWireIsRefused()
        {
            // field 1 (room_state), varint 99: no TRunFastState has that wire number
            var ms = new MemoryStream(new byte[] { 0x08, 99 });
            // ThrowsAny passes for ProtoException or any type derived from it.
            Assert.ThrowsAny<ProtoException>(() => Serial.Deserialize(ms, null, typeof(MsgRunFastRoom)));
        }
    }
}
