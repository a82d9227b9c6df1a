/*
 * Defines protobuf-net message contracts, one class per message, that protobuf-net turns into
 * protocol-buffer bytes and back. Optional scalars, strings and byte arrays sit in nullable
 * backing fields where null means "absent". A Specified flag and a ShouldSerialize method report
 * presence, so only fields that were assigned get written. Repeated members are read-only lists
 * created with each instance, and nested messages are plain references where null means absent.
 * Some messages embed others: MsgCCPlayerGameLog holds MsgCCPlayerCardLog entries, MsgCCRoomInfo
 * carries a MsgCreatePrivateRoom, and MsgGDYPoskerActon holds MsgGDYPoskerCardInfo lists. Each
 * class also keeps its own extension store for field numbers it does not declare, and nothing here
 * locks or needs calls in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgCCPlayerCardLog")]
    public partial class MsgCCPlayerCardLog : IExtensible
    {
        /// <summary>
        /// Backing store for wire field 1, where null means the field is absent and differs from a
        /// present 0. Every optional scalar in these classes uses the same four parts: nullable
        /// field, value property, Specified flag, and private ShouldSerialize and Reset methods.
        /// The property on the next lines maps absence to 0, so callers never see null and must
        /// read action_idSpecified to tell "never set" from "set to 0".
        /// </summary>
        private ulong? _action_id;
        /// <summary>
        /// The number 1 is the key on the wire, so renumbering breaks every peer that decodes with
        /// the old number. For a ulong, TwosComplement is the plain base-128 varint: 5 takes one
        /// byte, 300 takes two (0xAC 0x02), and ulong.MaxValue takes ten. IsRequired = false lets a
        /// reader accept a message without this field and leave the property at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        /// <summary>
        /// XmlIgnore keeps the presence flag out of XML output, and Browsable(false) hides it from
        /// property grids. The setter changes the field only when the requested state differs from
        /// the current one. Setting true while absent stores this.action_id, which reads 0 at that
        /// moment, so the field becomes present with 0. Setting false while present stores null,
        /// and setting true while already present keeps the value as it is.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        /// <summary>
        /// protobuf-net finds ShouldSerialize methods by name, even private ones, and skips the
        /// member when this returns false. An absent action_id therefore costs no bytes. After
        /// action_id = 0 it is written as key 0x08 followed by value 0x00.
        /// </summary>
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        /// <summary>
        /// Reset methods follow the ComponentModel naming pattern that designers call through
        /// reflection. Going through the Specified setter turns the field back to absent rather
        /// than storing 0.
        /// </summary>
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// The signed score uses ZigZag so that small negative numbers stay short. The mapping is
        /// -1 to 1, 1 to 2 and -3 to 5, and each of those fits in one byte. A negative int written
        /// as TwosComplement would take ten bytes instead.
        /// </summary>
        private int? _score;
        /// <summary>
        /// Field number and DataFormat must match the peer's declaration. A peer reading field 2 as
        /// a plain varint would decode a sent -1 as 1.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score { get { return _score ?? default(int); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (int?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// show_down_score is also ZigZag. 64 maps to 128 and needs two bytes, while -64 maps to
        /// 127 and still fits in one.
        /// </summary>
        private int? _show_down_score;
        /// <summary>
        /// Field 3 with wire type 0 gives the one-byte key (3 &lt;&lt; 3) | 0 = 0x18.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"show_down_score", DataFormat = DataFormat.ZigZag)]
        public int show_down_score { get { return _show_down_score ?? default(int); } set { _show_down_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool show_down_scoreSpecified { get { return _show_down_score != null; } set { if (value == (_show_down_score == null)) _show_down_score = value ? this.show_down_score : (int?)null; } }
        private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
        private void Resetshow_down_score() { show_down_scoreSpecified = false; }

        /// <summary>
        /// happy_score is the third ZigZag int in this message. Absence reads back as 0, which is
        /// also a legal score, so only happy_scoreSpecified shows whether a value arrived.
        /// </summary>
        private int? _happy_score;
        [ProtoMember(4, IsRequired = false, Name = @"happy_score", DataFormat = DataFormat.ZigZag)]
        public int happy_score { get { return _happy_score ?? default(int); } set { _happy_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool happy_scoreSpecified { get { return _happy_score != null; } set { if (value == (_happy_score == null)) _happy_score = value ? this.happy_score : (int?)null; } }
        private bool ShouldSerializehappy_score() { return happy_scoreSpecified; }
        private void Resethappy_score() { happy_scoreSpecified = false; }

        /// <summary>
        /// happy_card_type is unsigned, so negative values cannot be held. A value read as 0 may be
        /// either an explicit 0 or a missing field until happy_card_typeSpecified is checked.
        /// </summary>
        private uint? _happy_card_type;
        [ProtoMember(5, IsRequired = false, Name = @"happy_card_type", DataFormat = DataFormat.TwosComplement)]
        public uint happy_card_type { get { return _happy_card_type ?? default(uint); } set { _happy_card_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool happy_card_typeSpecified { get { return _happy_card_type != null; } set { if (value == (_happy_card_type == null)) _happy_card_type = value ? this.happy_card_type : (uint?)null; } }
        private bool ShouldSerializehappy_card_type() { return happy_card_typeSpecified; }
        private void Resethappy_card_type() { happy_card_typeSpecified = false; }

        /// <summary>
        /// The list is created once with the instance and never replaced, so card_data is never
        /// null and has no setter. Callers fill it with Add. Deserializing into an existing
        /// instance appends to whatever is already there. Order is kept and duplicates are not
        /// removed. An empty list writes nothing, so on read it looks the same as a list that was
        /// never sent.
        /// </summary>
        private readonly List<MsgCCCardData> _card_data = new List<MsgCCCardData>();
        /// <summary>
        /// Each MsgCCCardData element is written as its own length-delimited entry with key (6
        /// &lt;&lt; 3) | 2 = 0x32. The nested bytes come from MsgCCCardData's own contract.
        /// </summary>
        [ProtoMember(6, Name = @"card_data", DataFormat = DataFormat.Default)]
        public List<MsgCCCardData> card_data { get { return _card_data; } }

        /// <summary>
        /// A bool goes on the wire as a varint 0 or 1. Absent reads as false, so an explicit false
        /// and a missing field differ only in giveup_cardSpecified.
        /// </summary>
        private bool? _giveup_card;
        [ProtoMember(7, IsRequired = false, Name = @"giveup_card", DataFormat = DataFormat.TwosComplement)]
        public bool giveup_card { get { return _giveup_card ?? default(bool); } set { _giveup_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool giveup_cardSpecified { get { return _giveup_card != null; } set { if (value == (_giveup_card == null)) _giveup_card = value ? this.giveup_card : (bool?)null; } }
        private bool ShouldSerializegiveup_card() { return giveup_cardSpecified; }
        private void Resetgiveup_card() { giveup_cardSpecified = false; }

        /// <summary>
        /// Holds fields whose numbers this class does not declare, such as a field 8 sent by a peer
        /// with a longer schema. They are written back out when the instance is serialized again
        /// instead of being dropped. The store stays null until something asks for it with
        /// createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this method off the class's public members.
        /// Extensible.GetExtensionObject returns the existing store if there is one. It creates a
        /// store when createIfMissing is true, and returns null when it is false and none exists
        /// yet. Passing the field by ref lets the helper save a newly created store back into
        /// extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCPlayerGameLog")]
    public partial class MsgCCPlayerGameLog : IExtensible
    {
        /// <summary>
        /// The only declared field is this repeated MsgCCPlayerCardLog list, each element a nested
        /// message under key 0x0A. A log with no entries and no extension data serializes to zero
        /// bytes and deserializes to an empty list.
        /// </summary>
        private readonly List<MsgCCPlayerCardLog> _play_card_log = new List<MsgCCPlayerCardLog>();
        [ProtoMember(1, Name = @"play_card_log", DataFormat = DataFormat.Default)]
        public List<MsgCCPlayerCardLog> play_card_log { get { return _play_card_log; } }

        /// <summary>
        /// Each message class keeps its own extension store. Unknown fields inside a nested
        /// MsgCCPlayerCardLog land in that element's store, not in this one.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCRoomGameOver")]
    public partial class MsgCCRoomGameOver : IExtensible
    {
        /// <summary>
        /// over_info holds MsgCCGameOverInfo messages, each written under field 1 (key 0x0A) in
        /// list order. The element layout comes entirely from MsgCCGameOverInfo's contract.
        /// </summary>
        private readonly List<MsgCCGameOverInfo> _over_info = new List<MsgCCGameOverInfo>();
        [ProtoMember(1, Name = @"over_info", DataFormat = DataFormat.Default)]
        public List<MsgCCGameOverInfo> over_info { get { return _over_info; } }

        /// <summary>
        /// The store holds unknown fields at this message's level only.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCRoomInfo")]
    public partial class MsgCCRoomInfo : IExtensible
    {
        /// <summary>
        /// For an enum field, absent reads as default(TCCRoomState), the value whose underlying
        /// number is 0. room_stateSpecified = true on an absent field stores that same 0 value.
        /// </summary>
        private TCCRoomState? _room_state;
        /// <summary>
        /// TwosComplement writes the enum's underlying integer as a varint. A peer can therefore
        /// send a number that none of TCCRoomState's named members uses.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TCCRoomState room_state { get { return _room_state ?? default(TCCRoomState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TCCRoomState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// state_time is a 32-bit unsigned varint. 0 and "absent" read alike without
        /// state_timeSpecified.
        /// </summary>
        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        /// <summary>
        /// player_list uses field 3. A second decode into the same instance appends a second set of
        /// MsgCCPlayer entries after the first.
        /// </summary>
        private readonly List<MsgCCPlayer> _player_list = new List<MsgCCPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgCCPlayer> player_list { get { return _player_list; } }

        /// <summary>
        /// action_id is field 4 here but field 1 in MsgCCPlayerCardLog, because field numbers are
        /// scoped to each message.
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(4, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// room_id is field 5 here but field 4 in MsgCCRoomShowDown. The two classes share several
        /// names but not their numbering after field 3. Bytes of one parsed as the other would put
        /// values in the wrong properties.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(5, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// game_count is field 6 here. In MsgCCRoomShowDown, field 6 is time.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(6, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// A nested message has no Specified flag, and null alone means absent. DefaultValue(null)
        /// marks null as the default, so only a non-null reference is written. Assigning even an
        /// empty MsgCreatePrivateRoom makes the field present, written as key 0x3A followed by
        /// length 0.
        /// </summary>
        private MsgCreatePrivateRoom _private_room;
        [ProtoMember(7, IsRequired = false, Name = @"private_room", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgCreatePrivateRoom private_room { get { return _private_room; } set { _private_room = value; } }

        /// <summary>
        /// The store keeps room-level unknown fields. Unknown fields inside private_room stay with
        /// that nested object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCRoomShowDown")]
    public partial class MsgCCRoomShowDown : IExtensible
    {
        /// <summary>
        /// Fields 1 to 3 of this message line up with MsgCCRoomInfo: room_state, state_time and
        /// player_list. Absent room_state reads as the enum value with underlying number 0.
        /// </summary>
        private TCCRoomState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TCCRoomState room_state { get { return _room_state ?? default(TCCRoomState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TCCRoomState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// state_time uses field 2, the same number as in MsgCCRoomInfo.
        /// </summary>
        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        /// <summary>
        /// player_list uses field 3 and holds MsgCCPlayer entries, appended in wire order during
        /// decoding.
        /// </summary>
        private readonly List<MsgCCPlayer> _player_list = new List<MsgCCPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgCCPlayer> player_list { get { return _player_list; } }

        /// <summary>
        /// room_id is field 4 here against field 5 in MsgCCRoomInfo. Code that builds one message
        /// from the other must copy property by property, not reuse bytes.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(4, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// game_count is field 5 here, one lower than in MsgCCRoomInfo.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(5, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// time is an unsigned 32-bit value under field 6. Reading 0 does not prove it was sent.
        /// </summary>
        private uint? _time;
        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// Unknown fields decoded into this message stay here and are written again on the next
        /// serialization of the same instance.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgChampionship")]
    public partial class MsgChampionship : IExtensible
    {
        /// <summary>
        /// For strings the getter returns "" when absent, so callers need no null check, and
        /// room_typeSpecified separates the two cases. Assigning "" makes the field present,
        /// written as key 0x0A and length 0. Assigning null makes it absent. Setting
        /// room_typeSpecified = true on an absent field stores "". Text goes out as UTF-8 with a
        /// length prefix.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// coin is a 32-bit unsigned varint, so values above 4294967295 cannot be held here.
        /// </summary>
        private uint? _coin;
        [ProtoMember(2, IsRequired = false, Name = @"coin", DataFormat = DataFormat.TwosComplement)]
        public uint coin { get { return _coin ?? default(uint); } set { _coin = value; } }
        [XmlIgnore, Browsable(false)]
        public bool coinSpecified { get { return _coin != null; } set { if (value == (_coin == null)) _coin = value ? this.coin : (uint?)null; } }
        private bool ShouldSerializecoin() { return coinSpecified; }
        private void Resetcoin() { coinSpecified = false; }

        /// <summary>
        /// last_enter is unsigned 32-bit. Absent and 0 read alike.
        /// </summary>
        private uint? _last_enter;
        [ProtoMember(3, IsRequired = false, Name = @"last_enter", DataFormat = DataFormat.TwosComplement)]
        public uint last_enter { get { return _last_enter ?? default(uint); } set { _last_enter = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_enterSpecified { get { return _last_enter != null; } set { if (value == (_last_enter == null)) _last_enter = value ? this.last_enter : (uint?)null; } }
        private bool ShouldSerializelast_enter() { return last_enterSpecified; }
        private void Resetlast_enter() { last_enterSpecified = false; }

        /// <summary>
        /// buy_back_count is unsigned, with no upper rule beyond the uint range enforced here.
        /// </summary>
        private uint? _buy_back_count;
        [ProtoMember(4, IsRequired = false, Name = @"buy_back_count", DataFormat = DataFormat.TwosComplement)]
        public uint buy_back_count { get { return _buy_back_count ?? default(uint); } set { _buy_back_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool buy_back_countSpecified { get { return _buy_back_count != null; } set { if (value == (_buy_back_count == null)) _buy_back_count = value ? this.buy_back_count : (uint?)null; } }
        private bool ShouldSerializebuy_back_count() { return buy_back_countSpecified; }
        private void Resetbuy_back_count() { buy_back_countSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgChampionshipList")]
    public partial class MsgChampionshipList : IExtensible
    {
        /// <summary>
        /// Each MsgChampionship goes under field 1 as a nested message. Deserializing the same
        /// bytes twice into one instance doubles the list.
        /// </summary>
        private readonly List<MsgChampionship> _champ_list = new List<MsgChampionship>();
        [ProtoMember(1, Name = @"champ_list", DataFormat = DataFormat.Default)]
        public List<MsgChampionship> champ_list { get { return _champ_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgChat")]
    public partial class MsgChat : IExtensible
    {
        /// <summary>
        /// pid is a 64-bit unsigned varint. A pid of 0 and a missing pid look alike unless
        /// pidSpecified is read.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// text reads "" when absent. An empty text that was assigned is still written and arrives
        /// with textSpecified true.
        /// </summary>
        private string _text;
        [ProtoMember(2, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        public string text { get { return _text ?? ""; } set { _text = value; } }
        [XmlIgnore, Browsable(false)]
        public bool textSpecified { get { return _text != null; } set { if (value == (_text == null)) _text = value ? this.text : (string)null; } }
        private bool ShouldSerializetext() { return textSpecified; }
        private void Resettext() { textSpecified = false; }

        /// <summary>
        /// Unlike the strings, a byte[] getter returns null when absent, so callers must check for
        /// null. The setter keeps the caller's array reference, so later changes to that array show
        /// up in the message. Setting voiceSpecified = true on an absent field stores this.voice,
        /// which is null then, so the field stays absent. Only assigning an array, even an empty
        /// one, makes it present.
        /// </summary>
        private byte[] _voice;
        [ProtoMember(3, IsRequired = false, Name = @"voice", DataFormat = DataFormat.Default)]
        public byte[] voice { get { return _voice ?? null; } set { _voice = value; } }
        [XmlIgnore, Browsable(false)]
        public bool voiceSpecified { get { return _voice != null; } set { if (value == (_voice == null)) _voice = value ? this.voice : (byte[])null; } }
        private bool ShouldSerializevoice() { return voiceSpecified; }
        private void Resetvoice() { voiceSpecified = false; }

        /// <summary>
        /// channel is an enum written as its underlying integer. An absent channel reads as the
        /// member numbered 0.
        /// </summary>
        private TMsgChannel? _channel;
        [ProtoMember(4, IsRequired = false, Name = @"channel", DataFormat = DataFormat.TwosComplement)]
        public TMsgChannel channel { get { return _channel ?? default(TMsgChannel); } set { _channel = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channelSpecified { get { return _channel != null; } set { if (value == (_channel == null)) _channel = value ? this.channel : (TMsgChannel?)null; } }
        private bool ShouldSerializechannel() { return channelSpecified; }
        private void Resetchannel() { channelSpecified = false; }

        /// <summary>
        /// channel_id is unsigned 32-bit under field 5, separate from the channel enum in field 4.
        /// </summary>
        private uint? _channel_id;
        [ProtoMember(5, IsRequired = false, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
        public uint channel_id { get { return _channel_id ?? default(uint); } set { _channel_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channel_idSpecified { get { return _channel_id != null; } set { if (value == (_channel_id == null)) _channel_id = value ? this.channel_id : (uint?)null; } }
        private bool ShouldSerializechannel_id() { return channel_idSpecified; }
        private void Resetchannel_id() { channel_idSpecified = false; }

        /// <summary>
        /// username reads "" when absent. usernameSpecified shows whether a value, possibly empty,
        /// was set.
        /// </summary>
        private string _username;
        [ProtoMember(6, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// head_portrait is a uint here, while MsgFriendBase carries both a string portrait and a
        /// uint head_portrait.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(7, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        /// <summary>
        /// face is an unsigned 32-bit varint under field 8.
        /// </summary>
        private uint? _face;
        [ProtoMember(8, IsRequired = false, Name = @"face", DataFormat = DataFormat.TwosComplement)]
        public uint face { get { return _face ?? default(uint); } set { _face = value; } }
        [XmlIgnore, Browsable(false)]
        public bool faceSpecified { get { return _face != null; } set { if (value == (_face == null)) _face = value ? this.face : (uint?)null; } }
        private bool ShouldSerializeface() { return faceSpecified; }
        private void Resetface() { faceSpecified = false; }

        /// <summary>
        /// name is field 9 and independent of username in field 6. Nothing ties the two values
        /// together.
        /// </summary>
        private string _name;
        [ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Unknown chat fields go into this store and are written out again with the message.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCheckGameData")]
    public partial class MsgCheckGameData : IExtensible
    {
        /// <summary>
        /// role_id is a 64-bit unsigned varint. The three counts that follow are 32-bit unsigned.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// hand_num reads 0 when absent.
        /// </summary>
        private uint? _hand_num;
        [ProtoMember(2, IsRequired = false, Name = @"hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint hand_num { get { return _hand_num ?? default(uint); } set { _hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_numSpecified { get { return _hand_num != null; } set { if (value == (_hand_num == null)) _hand_num = value ? this.hand_num : (uint?)null; } }
        private bool ShouldSerializehand_num() { return hand_numSpecified; }
        private void Resethand_num() { hand_numSpecified = false; }

        /// <summary>
        /// river_num reads 0 when absent. Its range is 0 to 4294967295.
        /// </summary>
        private uint? _river_num;
        [ProtoMember(3, IsRequired = false, Name = @"river_num", DataFormat = DataFormat.TwosComplement)]
        public uint river_num { get { return _river_num ?? default(uint); } set { _river_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool river_numSpecified { get { return _river_num != null; } set { if (value == (_river_num == null)) _river_num = value ? this.river_num : (uint?)null; } }
        private bool ShouldSerializeriver_num() { return river_numSpecified; }
        private void Resetriver_num() { river_numSpecified = false; }

        /// <summary>
        /// weave_num is field 4. No relation between the three counts is checked here.
        /// </summary>
        private uint? _weave_num;
        [ProtoMember(4, IsRequired = false, Name = @"weave_num", DataFormat = DataFormat.TwosComplement)]
        public uint weave_num { get { return _weave_num ?? default(uint); } set { _weave_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool weave_numSpecified { get { return _weave_num != null; } set { if (value == (_weave_num == null)) _weave_num = value ? this.weave_num : (uint?)null; } }
        private bool ShouldSerializeweave_num() { return weave_numSpecified; }
        private void Resetweave_num() { weave_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCheckState")]
    public partial class MsgCheckState : IExtensible
    {
        /// <summary>
        /// A repeated ulong without IsPacked writes each element with its own key. [1, 2, 300]
        /// takes 2 + 2 + 3 = 7 bytes. The list is never null, and an empty one writes nothing.
        /// </summary>
        private readonly List<ulong> _commonList = new List<ulong>();
        [ProtoMember(1, Name = @"commonList", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> commonList { get { return _commonList; } }

        /// <summary>
        /// systemList uses key 0x10 per element. Values in the two lists are not compared, so the
        /// same number may appear in both.
        /// </summary>
        private readonly List<ulong> _systemList = new List<ulong>();
        [ProtoMember(2, Name = @"systemList", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> systemList { get { return _systemList; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgClubRoomInfo")]
    public partial class MsgClubRoomInfo : IExtensible
    {
        /// <summary>
        /// room_id here is 32-bit, unlike the ulong room_id in MsgCCRoomInfo and MsgFishRoomInfo. A
        /// value copied from those must fit in 0 to 4294967295.
        /// </summary>
        private uint? _room_id;
        [ProtoMember(1, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public uint room_id { get { return _room_id ?? default(uint); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (uint?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// game_count reads 0 when absent. game_countSpecified tells whether it arrived.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(2, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// game_quan is an unsigned 32-bit varint under field 3.
        /// </summary>
        private uint? _game_quan;
        [ProtoMember(3, IsRequired = false, Name = @"game_quan", DataFormat = DataFormat.TwosComplement)]
        public uint game_quan { get { return _game_quan ?? default(uint); } set { _game_quan = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_quanSpecified { get { return _game_quan != null; } set { if (value == (_game_quan == null)) _game_quan = value ? this.game_quan : (uint?)null; } }
        private bool ShouldSerializegame_quan() { return game_quanSpecified; }
        private void Resetgame_quan() { game_quanSpecified = false; }

        /// <summary>
        /// game_time is unsigned 32-bit under field 4.
        /// </summary>
        private uint? _game_time;
        [ProtoMember(4, IsRequired = false, Name = @"game_time", DataFormat = DataFormat.TwosComplement)]
        public uint game_time { get { return _game_time ?? default(uint); } set { _game_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_timeSpecified { get { return _game_time != null; } set { if (value == (_game_time == null)) _game_time = value ? this.game_time : (uint?)null; } }
        private bool ShouldSerializegame_time() { return game_timeSpecified; }
        private void Resetgame_time() { game_timeSpecified = false; }

        /// <summary>
        /// player_info holds MsgTempRoleInfo entries in wire order, appended on each decode.
        /// </summary>
        private readonly List<MsgTempRoleInfo> _player_info = new List<MsgTempRoleInfo>();
        [ProtoMember(5, Name = @"player_info", DataFormat = DataFormat.Default)]
        public List<MsgTempRoleInfo> player_info { get { return _player_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCollectReward")]
    public partial class MsgCollectReward : IExtensible
    {
        /// <summary>
        /// pid is unsigned 64-bit. An unset pid serializes to nothing.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// collect_win is unsigned 64-bit, so negative amounts cannot be carried in this field.
        /// </summary>
        private ulong? _collect_win;
        [ProtoMember(2, IsRequired = false, Name = @"collect_win", DataFormat = DataFormat.TwosComplement)]
        public ulong collect_win { get { return _collect_win ?? default(ulong); } set { _collect_win = value; } }
        [XmlIgnore, Browsable(false)]
        public bool collect_winSpecified { get { return _collect_win != null; } set { if (value == (_collect_win == null)) _collect_win = value ? this.collect_win : (ulong?)null; } }
        private bool ShouldSerializecollect_win() { return collect_winSpecified; }
        private void Resetcollect_win() { collect_winSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCollectSymbol")]
    public partial class MsgCollectSymbol : IExtensible
    {
        /// <summary>
        /// symbol_id is unsigned 32-bit under field 1.
        /// </summary>
        private uint? _symbol_id;
        [ProtoMember(1, IsRequired = false, Name = @"symbol_id", DataFormat = DataFormat.TwosComplement)]
        public uint symbol_id { get { return _symbol_id ?? default(uint); } set { _symbol_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool symbol_idSpecified { get { return _symbol_id != null; } set { if (value == (_symbol_id == null)) _symbol_id = value ? this.symbol_id : (uint?)null; } }
        private bool ShouldSerializesymbol_id() { return symbol_idSpecified; }
        private void Resetsymbol_id() { symbol_idSpecified = false; }

        /// <summary>
        /// need_num and curr_num are stored independently. Nothing here stops curr_num from
        /// exceeding need_num.
        /// </summary>
        private uint? _need_num;
        [ProtoMember(2, IsRequired = false, Name = @"need_num", DataFormat = DataFormat.TwosComplement)]
        public uint need_num { get { return _need_num ?? default(uint); } set { _need_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool need_numSpecified { get { return _need_num != null; } set { if (value == (_need_num == null)) _need_num = value ? this.need_num : (uint?)null; } }
        private bool ShouldSerializeneed_num() { return need_numSpecified; }
        private void Resetneed_num() { need_numSpecified = false; }

        /// <summary>
        /// curr_num reads 0 when absent, the same as an explicit 0.
        /// </summary>
        private uint? _curr_num;
        [ProtoMember(3, IsRequired = false, Name = @"curr_num", DataFormat = DataFormat.TwosComplement)]
        public uint curr_num { get { return _curr_num ?? default(uint); } set { _curr_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_numSpecified { get { return _curr_num != null; } set { if (value == (_curr_num == null)) _curr_num = value ? this.curr_num : (uint?)null; } }
        private bool ShouldSerializecurr_num() { return curr_numSpecified; }
        private void Resetcurr_num() { curr_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCommonMail")]
    public partial class MsgCommonMail : IExtensible
    {
        /// <summary>
        /// mailid is the first of sixteen optional fields in this message. Each can be present or
        /// absent on its own.
        /// </summary>
        private ulong? _mailid;
        [ProtoMember(1, IsRequired = false, Name = @"mailid", DataFormat = DataFormat.TwosComplement)]
        public ulong mailid { get { return _mailid ?? default(ulong); } set { _mailid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool mailidSpecified { get { return _mailid != null; } set { if (value == (_mailid == null)) _mailid = value ? this.mailid : (ulong?)null; } }
        private bool ShouldSerializemailid() { return mailidSpecified; }
        private void Resetmailid() { mailidSpecified = false; }

        /// <summary>
        /// sendid and recvid are both unsigned 64-bit. Nothing here requires them to differ.
        /// </summary>
        private ulong? _sendid;
        [ProtoMember(2, IsRequired = false, Name = @"sendid", DataFormat = DataFormat.TwosComplement)]
        public ulong sendid { get { return _sendid ?? default(ulong); } set { _sendid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendidSpecified { get { return _sendid != null; } set { if (value == (_sendid == null)) _sendid = value ? this.sendid : (ulong?)null; } }
        private bool ShouldSerializesendid() { return sendidSpecified; }
        private void Resetsendid() { sendidSpecified = false; }

        /// <summary>
        /// recvid reads 0 when absent.
        /// </summary>
        private ulong? _recvid;
        [ProtoMember(3, IsRequired = false, Name = @"recvid", DataFormat = DataFormat.TwosComplement)]
        public ulong recvid { get { return _recvid ?? default(ulong); } set { _recvid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool recvidSpecified { get { return _recvid != null; } set { if (value == (_recvid == null)) _recvid = value ? this.recvid : (ulong?)null; } }
        private bool ShouldSerializerecvid() { return recvidSpecified; }
        private void Resetrecvid() { recvidSpecified = false; }

        /// <summary>
        /// name reads "" when absent. An assigned empty name is still written.
        /// </summary>
        private string _name;
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// title is UTF-8 text under field 5, length-prefixed on the wire.
        /// </summary>
        private string _title;
        [ProtoMember(5, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title { get { return _title ?? ""; } set { _title = value; } }
        [XmlIgnore, Browsable(false)]
        public bool titleSpecified { get { return _title != null; } set { if (value == (_title == null)) _title = value ? this.title : (string)null; } }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        /// <summary>
        /// content has no length limit in this class beyond what the serializer accepts.
        /// </summary>
        private string _content;
        [ProtoMember(6, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content { get { return _content ?? ""; } set { _content = value; } }
        [XmlIgnore, Browsable(false)]
        public bool contentSpecified { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (string)null; } }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        /// <summary>
        /// sendtime is unsigned 32-bit, with a range of 0 to 4294967295.
        /// </summary>
        private uint? _sendtime;
        [ProtoMember(7, IsRequired = false, Name = @"sendtime", DataFormat = DataFormat.TwosComplement)]
        public uint sendtime { get { return _sendtime ?? default(uint); } set { _sendtime = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendtimeSpecified { get { return _sendtime != null; } set { if (value == (_sendtime == null)) _sendtime = value ? this.sendtime : (uint?)null; } }
        private bool ShouldSerializesendtime() { return sendtimeSpecified; }
        private void Resetsendtime() { sendtimeSpecified = false; }

        /// <summary>
        /// reward is unsigned 64-bit and reads 0 when absent.
        /// </summary>
        private ulong? _reward;
        [ProtoMember(8, IsRequired = false, Name = @"reward", DataFormat = DataFormat.TwosComplement)]
        public ulong reward { get { return _reward ?? default(ulong); } set { _reward = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (ulong?)null; } }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        /// <summary>
        /// sendusername is separate from name in field 4. Both may be set, empty or absent
        /// independently.
        /// </summary>
        private string _sendusername;
        [ProtoMember(9, IsRequired = false, Name = @"sendusername", DataFormat = DataFormat.Default)]
        public string sendusername { get { return _sendusername ?? ""; } set { _sendusername = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendusernameSpecified { get { return _sendusername != null; } set { if (value == (_sendusername == null)) _sendusername = value ? this.sendusername : (string)null; } }
        private bool ShouldSerializesendusername() { return sendusernameSpecified; }
        private void Resetsendusername() { sendusernameSpecified = false; }

        /// <summary>
        /// sendchannelid is unsigned 32-bit under field 10, whose key is (10 &lt;&lt; 3) | 0 =
        /// 0x50.
        /// </summary>
        private uint? _sendchannelid;
        [ProtoMember(10, IsRequired = false, Name = @"sendchannelid", DataFormat = DataFormat.TwosComplement)]
        public uint sendchannelid { get { return _sendchannelid ?? default(uint); } set { _sendchannelid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendchannelidSpecified { get { return _sendchannelid != null; } set { if (value == (_sendchannelid == null)) _sendchannelid = value ? this.sendchannelid : (uint?)null; } }
        private bool ShouldSerializesendchannelid() { return sendchannelidSpecified; }
        private void Resetsendchannelid() { sendchannelidSpecified = false; }

        /// <summary>
        /// sendheadid is unsigned 32-bit under field 11.
        /// </summary>
        private uint? _sendheadid;
        [ProtoMember(11, IsRequired = false, Name = @"sendheadid", DataFormat = DataFormat.TwosComplement)]
        public uint sendheadid { get { return _sendheadid ?? default(uint); } set { _sendheadid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendheadidSpecified { get { return _sendheadid != null; } set { if (value == (_sendheadid == null)) _sendheadid = value ? this.sendheadid : (uint?)null; } }
        private bool ShouldSerializesendheadid() { return sendheadidSpecified; }
        private void Resetsendheadid() { sendheadidSpecified = false; }

        /// <summary>
        /// type is a TMailType written as its underlying integer. Absent reads as the member
        /// numbered 0.
        /// </summary>
        private TMailType? _type;
        [ProtoMember(12, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public TMailType type { get { return _type ?? default(TMailType); } set { _type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (TMailType?)null; } }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// item_id is unsigned 64-bit. template_id and item_count beside it are 32-bit.
        /// </summary>
        private ulong? _item_id;
        [ProtoMember(13, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public ulong item_id { get { return _item_id ?? default(ulong); } set { _item_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_idSpecified { get { return _item_id != null; } set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (ulong?)null; } }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// template_id reads 0 when absent.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(14, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        /// <summary>
        /// Field 15 is the last number whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120 =
        /// 0x78.
        /// </summary>
        private uint? _item_count;
        [ProtoMember(15, IsRequired = false, Name = @"item_count", DataFormat = DataFormat.TwosComplement)]
        public uint item_count { get { return _item_count ?? default(uint); } set { _item_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_countSpecified { get { return _item_count != null; } set { if (value == (_item_count == null)) _item_count = value ? this.item_count : (uint?)null; } }
        private bool ShouldSerializeitem_count() { return item_countSpecified; }
        private void Resetitem_count() { item_countSpecified = false; }

        /// <summary>
        /// Field 16 needs a two-byte key because (16 &lt;&lt; 3) | 0 = 128 does not fit in seven
        /// bits. Its key is written as 0x80 0x01.
        /// </summary>
        private ulong? _reward_rmb;
        [ProtoMember(16, IsRequired = false, Name = @"reward_rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong reward_rmb { get { return _reward_rmb ?? default(ulong); } set { _reward_rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_rmbSpecified { get { return _reward_rmb != null; } set { if (value == (_reward_rmb == null)) _reward_rmb = value ? this.reward_rmb : (ulong?)null; } }
        private bool ShouldSerializereward_rmb() { return reward_rmbSpecified; }
        private void Resetreward_rmb() { reward_rmbSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCommonRecordEvent")]
    public partial class MsgCommonRecordEvent : IExtensible
    {
        /// <summary>
        /// score is a signed 64-bit ZigZag value. -1000 maps to 1999 and takes two bytes, where a
        /// TwosComplement negative long would take ten.
        /// </summary>
        private long? _score;
        [ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public long score { get { return _score ?? default(long); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (long?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// type is a plain uint here, not an enum as in MsgCommonMail.
        /// </summary>
        private uint? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type { get { return _type ?? default(uint); } set { _type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; } }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// win is written as varint 0 or 1. Absent reads false, so only winSpecified separates a
        /// sent false from a missing field.
        /// </summary>
        private bool? _win;
        [ProtoMember(3, IsRequired = false, Name = @"win", DataFormat = DataFormat.TwosComplement)]
        public bool win { get { return _win ?? default(bool); } set { _win = value; } }
        [XmlIgnore, Browsable(false)]
        public bool winSpecified { get { return _win != null; } set { if (value == (_win == null)) _win = value ? this.win : (bool?)null; } }
        private bool ShouldSerializewin() { return winSpecified; }
        private void Resetwin() { winSpecified = false; }

        /// <summary>
        /// ranking is unsigned 32-bit under field 4.
        /// </summary>
        private uint? _ranking;
        [ProtoMember(4, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
        public uint ranking { get { return _ranking ?? default(uint); } set { _ranking = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankingSpecified { get { return _ranking != null; } set { if (value == (_ranking == null)) _ranking = value ? this.ranking : (uint?)null; } }
        private bool ShouldSerializeranking() { return rankingSpecified; }
        private void Resetranking() { rankingSpecified = false; }

        /// <summary>
        /// end_card holds MsgCardRecordInfo entries under field 5. Order on the wire is the list
        /// order.
        /// </summary>
        private readonly List<MsgCardRecordInfo> _end_card = new List<MsgCardRecordInfo>();
        [ProtoMember(5, Name = @"end_card", DataFormat = DataFormat.Default)]
        public List<MsgCardRecordInfo> end_card { get { return _end_card; } }

        /// <summary>
        /// shot_data holds MsgRecordEvent entries under field 6, appended on each decode.
        /// </summary>
        private readonly List<MsgRecordEvent> _shot_data = new List<MsgRecordEvent>();
        [ProtoMember(6, Name = @"shot_data", DataFormat = DataFormat.Default)]
        public List<MsgRecordEvent> shot_data { get { return _shot_data; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCompleteAchievement")]
    public partial class MsgCompleteAchievement : IExtensible
    {
        /// <summary>
        /// achievements is a raw byte array passed through without any interpretation here. It
        /// reads null when absent. Setting achievementsSpecified = true on an absent field leaves
        /// it null, because this.achievements is null at that moment.
        /// </summary>
        private byte[] _achievements;
        [ProtoMember(1, IsRequired = false, Name = @"achievements", DataFormat = DataFormat.Default)]
        public byte[] achievements { get { return _achievements ?? null; } set { _achievements = value; } }
        [XmlIgnore, Browsable(false)]
        public bool achievementsSpecified { get { return _achievements != null; } set { if (value == (_achievements == null)) _achievements = value ? this.achievements : (byte[])null; } }
        private bool ShouldSerializeachievements() { return achievementsSpecified; }
        private void Resetachievements() { achievementsSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgContract")]
    public partial class MsgContract : IExtensible
    {
        /// <summary>
        /// contractor and contracted are both unsigned 64-bit fields, set and checked for presence
        /// independently.
        /// </summary>
        private ulong? _contractor;
        [ProtoMember(1, IsRequired = false, Name = @"contractor", DataFormat = DataFormat.TwosComplement)]
        public ulong contractor { get { return _contractor ?? default(ulong); } set { _contractor = value; } }
        [XmlIgnore, Browsable(false)]
        public bool contractorSpecified { get { return _contractor != null; } set { if (value == (_contractor == null)) _contractor = value ? this.contractor : (ulong?)null; } }
        private bool ShouldSerializecontractor() { return contractorSpecified; }
        private void Resetcontractor() { contractorSpecified = false; }

        /// <summary>
        /// contracted reads 0 when absent. Nothing here requires it to differ from contractor.
        /// </summary>
        private ulong? _contracted;
        [ProtoMember(2, IsRequired = false, Name = @"contracted", DataFormat = DataFormat.TwosComplement)]
        public ulong contracted { get { return _contracted ?? default(ulong); } set { _contracted = value; } }
        [XmlIgnore, Browsable(false)]
        public bool contractedSpecified { get { return _contracted != null; } set { if (value == (_contracted == null)) _contracted = value ? this.contracted : (ulong?)null; } }
        private bool ShouldSerializecontracted() { return contractedSpecified; }
        private void Resetcontracted() { contractedSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgContractResult")]
    public partial class MsgContractResult : IExtensible
    {
        /// <summary>
        /// role_id is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// result is a plain uint. Values are not restricted to any set here.
        /// </summary>
        private uint? _result;
        [ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result { get { return _result ?? default(uint); } set { _result = value; } }
        [XmlIgnore, Browsable(false)]
        public bool resultSpecified { get { return _result != null; } set { if (value == (_result == null)) _result = value ? this.result : (uint?)null; } }
        private bool ShouldSerializeresult() { return resultSpecified; }
        private void Resetresult() { resultSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCreatePlayer")]
    public partial class MsgCreatePlayer : IExtensible
    {
        /// <summary>
        /// name is the only declared field. An instance with no name and no extension data
        /// serializes to zero bytes.
        /// </summary>
        private string _name;
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCreatePrivateRoom")]
    public partial class MsgCreatePrivateRoom : IExtensible
    {
        /// <summary>
        /// consume_id is unsigned 32-bit under field 1.
        /// </summary>
        private uint? _consume_id;
        [ProtoMember(1, IsRequired = false, Name = @"consume_id", DataFormat = DataFormat.TwosComplement)]
        public uint consume_id { get { return _consume_id ?? default(uint); } set { _consume_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool consume_idSpecified { get { return _consume_id != null; } set { if (value == (_consume_id == null)) _consume_id = value ? this.consume_id : (uint?)null; } }
        private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
        private void Resetconsume_id() { consume_idSpecified = false; }

        /// <summary>
        /// room_type reads "" when absent. room_typeSpecified tells an explicit empty string from
        /// none.
        /// </summary>
        private string _room_type;
        [ProtoMember(2, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// game_kind is a TGameRoomKind written as its underlying integer. Absent reads as the
        /// member numbered 0.
        /// </summary>
        private TGameRoomKind? _game_kind;
        [ProtoMember(3, IsRequired = false, Name = @"game_kind", DataFormat = DataFormat.TwosComplement)]
        public TGameRoomKind game_kind { get { return _game_kind ?? default(TGameRoomKind); } set { _game_kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_kindSpecified { get { return _game_kind != null; } set { if (value == (_game_kind == null)) _game_kind = value ? this.game_kind : (TGameRoomKind?)null; } }
        private bool ShouldSerializegame_kind() { return game_kindSpecified; }
        private void Resetgame_kind() { game_kindSpecified = false; }

        /// <summary>
        /// special_kind is a plain uint, unlike game_kind beside it.
        /// </summary>
        private uint? _special_kind;
        [ProtoMember(4, IsRequired = false, Name = @"special_kind", DataFormat = DataFormat.TwosComplement)]
        public uint special_kind { get { return _special_kind ?? default(uint); } set { _special_kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool special_kindSpecified { get { return _special_kind != null; } set { if (value == (_special_kind == null)) _special_kind = value ? this.special_kind : (uint?)null; } }
        private bool ShouldSerializespecial_kind() { return special_kindSpecified; }
        private void Resetspecial_kind() { special_kindSpecified = false; }

        /// <summary>
        /// score here is unsigned TwosComplement, while MsgCCPlayerCardLog's score is a ZigZag int.
        /// This one cannot hold negative values, and the two fields are not interchangeable on the
        /// wire.
        /// </summary>
        private uint? _score;
        [ProtoMember(5, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public uint score { get { return _score ?? default(uint); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (uint?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// game_versione is field 6 here but field 3 in MsgEnterPrivateRoom.
        /// </summary>
        private uint? _game_versione;
        [ProtoMember(6, IsRequired = false, Name = @"game_versione", DataFormat = DataFormat.TwosComplement)]
        public uint game_versione { get { return _game_versione ?? default(uint); } set { _game_versione = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_versioneSpecified { get { return _game_versione != null; } set { if (value == (_game_versione == null)) _game_versione = value ? this.game_versione : (uint?)null; } }
        private bool ShouldSerializegame_versione() { return game_versioneSpecified; }
        private void Resetgame_versione() { game_versioneSpecified = false; }

        /// <summary>
        /// other_info_kind holds MsgOtherInfo entries in order under field 7.
        /// </summary>
        private readonly List<MsgOtherInfo> _other_info_kind = new List<MsgOtherInfo>();
        [ProtoMember(7, Name = @"other_info_kind", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> other_info_kind { get { return _other_info_kind; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgDataHead")]
    public partial class MsgDataHead : IExtensible
    {
        /// <summary>
        /// control_flag is unsigned 32-bit. All four header fields are optional, and an empty
        /// MsgDataHead writes zero bytes.
        /// </summary>
        private uint? _control_flag;
        [ProtoMember(1, IsRequired = false, Name = @"control_flag", DataFormat = DataFormat.TwosComplement)]
        public uint control_flag { get { return _control_flag ?? default(uint); } set { _control_flag = value; } }
        [XmlIgnore, Browsable(false)]
        public bool control_flagSpecified { get { return _control_flag != null; } set { if (value == (_control_flag == null)) _control_flag = value ? this.control_flag : (uint?)null; } }
        private bool ShouldSerializecontrol_flag() { return control_flagSpecified; }
        private void Resetcontrol_flag() { control_flagSpecified = false; }

        /// <summary>
        /// control_cmd reads 0 when absent.
        /// </summary>
        private uint? _control_cmd;
        [ProtoMember(2, IsRequired = false, Name = @"control_cmd", DataFormat = DataFormat.TwosComplement)]
        public uint control_cmd { get { return _control_cmd ?? default(uint); } set { _control_cmd = value; } }
        [XmlIgnore, Browsable(false)]
        public bool control_cmdSpecified { get { return _control_cmd != null; } set { if (value == (_control_cmd == null)) _control_cmd = value ? this.control_cmd : (uint?)null; } }
        private bool ShouldSerializecontrol_cmd() { return control_cmdSpecified; }
        private void Resetcontrol_cmd() { control_cmdSpecified = false; }

        /// <summary>
        /// ack_idx is unsigned 32-bit with a range of 0 to 4294967295.
        /// </summary>
        private uint? _ack_idx;
        [ProtoMember(3, IsRequired = false, Name = @"ack_idx", DataFormat = DataFormat.TwosComplement)]
        public uint ack_idx { get { return _ack_idx ?? default(uint); } set { _ack_idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ack_idxSpecified { get { return _ack_idx != null; } set { if (value == (_ack_idx == null)) _ack_idx = value ? this.ack_idx : (uint?)null; } }
        private bool ShouldSerializeack_idx() { return ack_idxSpecified; }
        private void Resetack_idx() { ack_idxSpecified = false; }

        /// <summary>
        /// msg_idx is unsigned 32-bit. Small indexes below 128 take one byte after the key.
        /// </summary>
        private uint? _msg_idx;
        [ProtoMember(4, IsRequired = false, Name = @"msg_idx", DataFormat = DataFormat.TwosComplement)]
        public uint msg_idx { get { return _msg_idx ?? default(uint); } set { _msg_idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool msg_idxSpecified { get { return _msg_idx != null; } set { if (value == (_msg_idx == null)) _msg_idx = value ? this.msg_idx : (uint?)null; } }
        private bool ShouldSerializemsg_idx() { return msg_idxSpecified; }
        private void Resetmsg_idx() { msg_idxSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgDeleteMail")]
    public partial class MsgDeleteMail : IExtensible
    {
        /// <summary>
        /// idx is unsigned 64-bit and is the only declared field.
        /// </summary>
        private ulong? _idx;
        [ProtoMember(1, IsRequired = false, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        public ulong idx { get { return _idx ?? default(ulong); } set { _idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idxSpecified { get { return _idx != null; } set { if (value == (_idx == null)) _idx = value ? this.idx : (ulong?)null; } }
        private bool ShouldSerializeidx() { return idxSpecified; }
        private void Resetidx() { idxSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgDeskGroup")]
    public partial class MsgDeskGroup : IExtensible
    {
        /// <summary>
        /// desk_id is unsigned 32-bit under field 1.
        /// </summary>
        private uint? _desk_id;
        [ProtoMember(1, IsRequired = false, Name = @"desk_id", DataFormat = DataFormat.TwosComplement)]
        public uint desk_id { get { return _desk_id ?? default(uint); } set { _desk_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool desk_idSpecified { get { return _desk_id != null; } set { if (value == (_desk_id == null)) _desk_id = value ? this.desk_id : (uint?)null; } }
        private bool ShouldSerializedesk_id() { return desk_idSpecified; }
        private void Resetdesk_id() { desk_idSpecified = false; }

        /// <summary>
        /// name reads "" when absent.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// cards holds MsgNiuNiuCard entries under field 3. Duplicates and order are kept as given.
        /// </summary>
        private readonly List<MsgNiuNiuCard> _cards = new List<MsgNiuNiuCard>();
        [ProtoMember(3, Name = @"cards", DataFormat = DataFormat.Default)]
        public List<MsgNiuNiuCard> cards { get { return _cards; } }

        /// <summary>
        /// cards_type is a plain uint, with no value set enforced here.
        /// </summary>
        private uint? _cards_type;
        [ProtoMember(4, IsRequired = false, Name = @"cards_type", DataFormat = DataFormat.TwosComplement)]
        public uint cards_type { get { return _cards_type ?? default(uint); } set { _cards_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cards_typeSpecified { get { return _cards_type != null; } set { if (value == (_cards_type == null)) _cards_type = value ? this.cards_type : (uint?)null; } }
        private bool ShouldSerializecards_type() { return cards_typeSpecified; }
        private void Resetcards_type() { cards_typeSpecified = false; }

        /// <summary>
        /// bIsWin is a bool varint. Absent reads false.
        /// </summary>
        private bool? _bIsWin;
        [ProtoMember(5, IsRequired = false, Name = @"bIsWin", DataFormat = DataFormat.TwosComplement)]
        public bool bIsWin { get { return _bIsWin ?? default(bool); } set { _bIsWin = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bIsWinSpecified { get { return _bIsWin != null; } set { if (value == (_bIsWin == null)) _bIsWin = value ? this.bIsWin : (bool?)null; } }
        private bool ShouldSerializebIsWin() { return bIsWinSpecified; }
        private void ResetbIsWin() { bIsWinSpecified = false; }

        /// <summary>
        /// bIsBanker is set separately from bIsWin. Both may be true, false or absent in any
        /// combination.
        /// </summary>
        private bool? _bIsBanker;
        [ProtoMember(6, IsRequired = false, Name = @"bIsBanker", DataFormat = DataFormat.TwosComplement)]
        public bool bIsBanker { get { return _bIsBanker ?? default(bool); } set { _bIsBanker = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bIsBankerSpecified { get { return _bIsBanker != null; } set { if (value == (_bIsBanker == null)) _bIsBanker = value ? this.bIsBanker : (bool?)null; } }
        private bool ShouldSerializebIsBanker() { return bIsBankerSpecified; }
        private void ResetbIsBanker() { bIsBankerSpecified = false; }

        /// <summary>
        /// put_bets is unsigned 64-bit and reads 0 when absent.
        /// </summary>
        private ulong? _put_bets;
        [ProtoMember(7, IsRequired = false, Name = @"put_bets", DataFormat = DataFormat.TwosComplement)]
        public ulong put_bets { get { return _put_bets ?? default(ulong); } set { _put_bets = value; } }
        [XmlIgnore, Browsable(false)]
        public bool put_betsSpecified { get { return _put_bets != null; } set { if (value == (_put_bets == null)) _put_bets = value ? this.put_bets : (ulong?)null; } }
        private bool ShouldSerializeput_bets() { return put_betsSpecified; }
        private void Resetput_bets() { put_betsSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgDissRoomInfo")]
    public partial class MsgDissRoomInfo : IExtensible
    {
        /// <summary>
        /// apply_role_id is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _apply_role_id;
        [ProtoMember(1, IsRequired = false, Name = @"apply_role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong apply_role_id { get { return _apply_role_id ?? default(ulong); } set { _apply_role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool apply_role_idSpecified { get { return _apply_role_id != null; } set { if (value == (_apply_role_id == null)) _apply_role_id = value ? this.apply_role_id : (ulong?)null; } }
        private bool ShouldSerializeapply_role_id() { return apply_role_idSpecified; }
        private void Resetapply_role_id() { apply_role_idSpecified = false; }

        /// <summary>
        /// agree_role_list is a repeated ulong, not packed, so each id is written with its own key
        /// 0x10. Adding the same id twice writes it twice, and decoding keeps both.
        /// </summary>
        private readonly List<ulong> _agree_role_list = new List<ulong>();
        [ProtoMember(2, Name = @"agree_role_list", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> agree_role_list { get { return _agree_role_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgEnterGame")]
    public partial class MsgEnterGame : IExtensible
    {
        /// <summary>
        /// room_type reads "" when absent.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// param_0 is an unsigned 32-bit varint under field 2.
        /// </summary>
        private uint? _param_0;
        [ProtoMember(2, IsRequired = false, Name = @"param_0", DataFormat = DataFormat.TwosComplement)]
        public uint param_0 { get { return _param_0 ?? default(uint); } set { _param_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param_0Specified { get { return _param_0 != null; } set { if (value == (_param_0 == null)) _param_0 = value ? this.param_0 : (uint?)null; } }
        private bool ShouldSerializeparam_0() { return param_0Specified; }
        private void Resetparam_0() { param_0Specified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgEnterPrivateRoom")]
    public partial class MsgEnterPrivateRoom : IExtensible
    {
        /// <summary>
        /// room_id is unsigned 64-bit here, unlike MsgClubRoomInfo's 32-bit room_id.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(1, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// app_name is UTF-8 text and reads "" when absent.
        /// </summary>
        private string _app_name;
        [ProtoMember(2, IsRequired = false, Name = @"app_name", DataFormat = DataFormat.Default)]
        public string app_name { get { return _app_name ?? ""; } set { _app_name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool app_nameSpecified { get { return _app_name != null; } set { if (value == (_app_name == null)) _app_name = value ? this.app_name : (string)null; } }
        private bool ShouldSerializeapp_name() { return app_nameSpecified; }
        private void Resetapp_name() { app_nameSpecified = false; }

        /// <summary>
        /// game_versione is unsigned 32-bit under field 3.
        /// </summary>
        private uint? _game_versione;
        [ProtoMember(3, IsRequired = false, Name = @"game_versione", DataFormat = DataFormat.TwosComplement)]
        public uint game_versione { get { return _game_versione ?? default(uint); } set { _game_versione = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_versioneSpecified { get { return _game_versione != null; } set { if (value == (_game_versione == null)) _game_versione = value ? this.game_versione : (uint?)null; } }
        private bool ShouldSerializegame_versione() { return game_versioneSpecified; }
        private void Resetgame_versione() { game_versioneSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFightingRecord")]
    public partial class MsgFightingRecord : IExtensible
    {
        /// <summary>
        /// room_type reads "" when absent. Each of the eight fields is optional on its own.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// room_id is unsigned 64-bit under field 2.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(2, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// time is unsigned 32-bit under field 3.
        /// </summary>
        private uint? _time;
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// content is length-prefixed UTF-8 text.
        /// </summary>
        private string _content;
        [ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content { get { return _content ?? ""; } set { _content = value; } }
        [XmlIgnore, Browsable(false)]
        public bool contentSpecified { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (string)null; } }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        /// <summary>
        /// consume_id and consume_type are separate uints, and nothing ties their values together.
        /// </summary>
        private uint? _consume_id;
        [ProtoMember(5, IsRequired = false, Name = @"consume_id", DataFormat = DataFormat.TwosComplement)]
        public uint consume_id { get { return _consume_id ?? default(uint); } set { _consume_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool consume_idSpecified { get { return _consume_id != null; } set { if (value == (_consume_id == null)) _consume_id = value ? this.consume_id : (uint?)null; } }
        private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
        private void Resetconsume_id() { consume_idSpecified = false; }

        /// <summary>
        /// record_id is unsigned 64-bit. A record_id of 0 is written only when record_idSpecified
        /// is true.
        /// </summary>
        private ulong? _record_id;
        [ProtoMember(6, IsRequired = false, Name = @"record_id", DataFormat = DataFormat.TwosComplement)]
        public ulong record_id { get { return _record_id ?? default(ulong); } set { _record_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool record_idSpecified { get { return _record_id != null; } set { if (value == (_record_id == null)) _record_id = value ? this.record_id : (ulong?)null; } }
        private bool ShouldSerializerecord_id() { return record_idSpecified; }
        private void Resetrecord_id() { record_idSpecified = false; }

        /// <summary>
        /// game_count is field 7 here.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(7, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// consume_type is field 8, key (8 &lt;&lt; 3) | 0 = 0x40.
        /// </summary>
        private uint? _consume_type;
        [ProtoMember(8, IsRequired = false, Name = @"consume_type", DataFormat = DataFormat.TwosComplement)]
        public uint consume_type { get { return _consume_type ?? default(uint); } set { _consume_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool consume_typeSpecified { get { return _consume_type != null; } set { if (value == (_consume_type == null)) _consume_type = value ? this.consume_type : (uint?)null; } }
        private bool ShouldSerializeconsume_type() { return consume_typeSpecified; }
        private void Resetconsume_type() { consume_typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFightingRecordCount")]
    public partial class MsgFightingRecordCount : IExtensible
    {
        /// <summary>
        /// recordlist holds MsgFightingRecord entries under field 1. The class name says Count, but
        /// no count field is declared, and the number of records is recordlist.Count.
        /// </summary>
        private readonly List<MsgFightingRecord> _recordlist = new List<MsgFightingRecord>();
        [ProtoMember(1, Name = @"recordlist", DataFormat = DataFormat.Default)]
        public List<MsgFightingRecord> recordlist { get { return _recordlist; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFishGroup")]
    public partial class MsgFishGroup : IExtensible
    {
        /// <summary>
        /// fish_id is unsigned 32-bit under field 1.
        /// </summary>
        private uint? _fish_id;
        [ProtoMember(1, IsRequired = false, Name = @"fish_id", DataFormat = DataFormat.TwosComplement)]
        public uint fish_id { get { return _fish_id ?? default(uint); } set { _fish_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool fish_idSpecified { get { return _fish_id != null; } set { if (value == (_fish_id == null)) _fish_id = value ? this.fish_id : (uint?)null; } }
        private bool ShouldSerializefish_id() { return fish_idSpecified; }
        private void Resetfish_id() { fish_idSpecified = false; }

        /// <summary>
        /// A repeated string list writes each element as its own length-delimited entry with key
        /// 0x12. Empty strings are kept as zero-length entries, and order and duplicates are
        /// preserved.
        /// </summary>
        private readonly List<string> _client_id_str = new List<string>();
        [ProtoMember(2, Name = @"client_id_str", DataFormat = DataFormat.Default)]
        public List<string> client_id_str { get { return _client_id_str; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFishHitInfo")]
    public partial class MsgFishHitInfo : IExtensible
    {
        /// <summary>
        /// hit_group holds MsgFishGroup entries, each with its own fish_id and client_id_str list.
        /// </summary>
        private readonly List<MsgFishGroup> _hit_group = new List<MsgFishGroup>();
        [ProtoMember(1, Name = @"hit_group", DataFormat = DataFormat.Default)]
        public List<MsgFishGroup> hit_group { get { return _hit_group; } }

        /// <summary>
        /// gun_id is unsigned 32-bit under field 2.
        /// </summary>
        private uint? _gun_id;
        [ProtoMember(2, IsRequired = false, Name = @"gun_id", DataFormat = DataFormat.TwosComplement)]
        public uint gun_id { get { return _gun_id ?? default(uint); } set { _gun_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool gun_idSpecified { get { return _gun_id != null; } set { if (value == (_gun_id == null)) _gun_id = value ? this.gun_id : (uint?)null; } }
        private bool ShouldSerializegun_id() { return gun_idSpecified; }
        private void Resetgun_id() { gun_idSpecified = false; }

        /// <summary>
        /// bullet_id is unsigned 32-bit under field 3.
        /// </summary>
        private uint? _bullet_id;
        [ProtoMember(3, IsRequired = false, Name = @"bullet_id", DataFormat = DataFormat.TwosComplement)]
        public uint bullet_id { get { return _bullet_id ?? default(uint); } set { _bullet_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bullet_idSpecified { get { return _bullet_id != null; } set { if (value == (_bullet_id == null)) _bullet_id = value ? this.bullet_id : (uint?)null; } }
        private bool ShouldSerializebullet_id() { return bullet_idSpecified; }
        private void Resetbullet_id() { bullet_idSpecified = false; }

        /// <summary>
        /// skill_id reads 0 when absent, the same as an explicit 0.
        /// </summary>
        private uint? _skill_id;
        [ProtoMember(4, IsRequired = false, Name = @"skill_id", DataFormat = DataFormat.TwosComplement)]
        public uint skill_id { get { return _skill_id ?? default(uint); } set { _skill_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool skill_idSpecified { get { return _skill_id != null; } set { if (value == (_skill_id == null)) _skill_id = value ? this.skill_id : (uint?)null; } }
        private bool ShouldSerializeskill_id() { return skill_idSpecified; }
        private void Resetskill_id() { skill_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFishHitResult")]
    public partial class MsgFishHitResult : IExtensible
    {
        /// <summary>
        /// client_id_str is a single string here, while MsgFishGroup carries a list under the same
        /// name.
        /// </summary>
        private string _client_id_str;
        [ProtoMember(1, IsRequired = false, Name = @"client_id_str", DataFormat = DataFormat.Default)]
        public string client_id_str { get { return _client_id_str ?? ""; } set { _client_id_str = value; } }
        [XmlIgnore, Browsable(false)]
        public bool client_id_strSpecified { get { return _client_id_str != null; } set { if (value == (_client_id_str == null)) _client_id_str = value ? this.client_id_str : (string)null; } }
        private bool ShouldSerializeclient_id_str() { return client_id_strSpecified; }
        private void Resetclient_id_str() { client_id_strSpecified = false; }

        /// <summary>
        /// base_money is unsigned 64-bit under field 2.
        /// </summary>
        private ulong? _base_money;
        [ProtoMember(2, IsRequired = false, Name = @"base_money", DataFormat = DataFormat.TwosComplement)]
        public ulong base_money { get { return _base_money ?? default(ulong); } set { _base_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool base_moneySpecified { get { return _base_money != null; } set { if (value == (_base_money == null)) _base_money = value ? this.base_money : (ulong?)null; } }
        private bool ShouldSerializebase_money() { return base_moneySpecified; }
        private void Resetbase_money() { base_moneySpecified = false; }

        /// <summary>
        /// reward_money is unsigned 64-bit. No relation to base_money is checked.
        /// </summary>
        private ulong? _reward_money;
        [ProtoMember(3, IsRequired = false, Name = @"reward_money", DataFormat = DataFormat.TwosComplement)]
        public ulong reward_money { get { return _reward_money ?? default(ulong); } set { _reward_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_moneySpecified { get { return _reward_money != null; } set { if (value == (_reward_money == null)) _reward_money = value ? this.reward_money : (ulong?)null; } }
        private bool ShouldSerializereward_money() { return reward_moneySpecified; }
        private void Resetreward_money() { reward_moneySpecified = false; }

        /// <summary>
        /// reward_rmb is unsigned 64-bit under field 4.
        /// </summary>
        private ulong? _reward_rmb;
        [ProtoMember(4, IsRequired = false, Name = @"reward_rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong reward_rmb { get { return _reward_rmb ?? default(ulong); } set { _reward_rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_rmbSpecified { get { return _reward_rmb != null; } set { if (value == (_reward_rmb == null)) _reward_rmb = value ? this.reward_rmb : (ulong?)null; } }
        private bool ShouldSerializereward_rmb() { return reward_rmbSpecified; }
        private void Resetreward_rmb() { reward_rmbSpecified = false; }

        /// <summary>
        /// reward_skill is unsigned 32-bit under field 5.
        /// </summary>
        private uint? _reward_skill;
        [ProtoMember(5, IsRequired = false, Name = @"reward_skill", DataFormat = DataFormat.TwosComplement)]
        public uint reward_skill { get { return _reward_skill ?? default(uint); } set { _reward_skill = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_skillSpecified { get { return _reward_skill != null; } set { if (value == (_reward_skill == null)) _reward_skill = value ? this.reward_skill : (uint?)null; } }
        private bool ShouldSerializereward_skill() { return reward_skillSpecified; }
        private void Resetreward_skill() { reward_skillSpecified = false; }

        /// <summary>
        /// reward_coupon is 32-bit, while ply_coupon below is 64-bit.
        /// </summary>
        private uint? _reward_coupon;
        [ProtoMember(6, IsRequired = false, Name = @"reward_coupon", DataFormat = DataFormat.TwosComplement)]
        public uint reward_coupon { get { return _reward_coupon ?? default(uint); } set { _reward_coupon = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_couponSpecified { get { return _reward_coupon != null; } set { if (value == (_reward_coupon == null)) _reward_coupon = value ? this.reward_coupon : (uint?)null; } }
        private bool ShouldSerializereward_coupon() { return reward_couponSpecified; }
        private void Resetreward_coupon() { reward_couponSpecified = false; }

        /// <summary>
        /// ply_money is unsigned 64-bit under field 7.
        /// </summary>
        private ulong? _ply_money;
        [ProtoMember(7, IsRequired = false, Name = @"ply_money", DataFormat = DataFormat.TwosComplement)]
        public ulong ply_money { get { return _ply_money ?? default(ulong); } set { _ply_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ply_moneySpecified { get { return _ply_money != null; } set { if (value == (_ply_money == null)) _ply_money = value ? this.ply_money : (ulong?)null; } }
        private bool ShouldSerializeply_money() { return ply_moneySpecified; }
        private void Resetply_money() { ply_moneySpecified = false; }

        /// <summary>
        /// ply_rmb is unsigned 64-bit under field 8.
        /// </summary>
        private ulong? _ply_rmb;
        [ProtoMember(8, IsRequired = false, Name = @"ply_rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong ply_rmb { get { return _ply_rmb ?? default(ulong); } set { _ply_rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ply_rmbSpecified { get { return _ply_rmb != null; } set { if (value == (_ply_rmb == null)) _ply_rmb = value ? this.ply_rmb : (ulong?)null; } }
        private bool ShouldSerializeply_rmb() { return ply_rmbSpecified; }
        private void Resetply_rmb() { ply_rmbSpecified = false; }

        /// <summary>
        /// ply_coupon is unsigned 64-bit under field 9.
        /// </summary>
        private ulong? _ply_coupon;
        [ProtoMember(9, IsRequired = false, Name = @"ply_coupon", DataFormat = DataFormat.TwosComplement)]
        public ulong ply_coupon { get { return _ply_coupon ?? default(ulong); } set { _ply_coupon = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ply_couponSpecified { get { return _ply_coupon != null; } set { if (value == (_ply_coupon == null)) _ply_coupon = value ? this.ply_coupon : (ulong?)null; } }
        private bool ShouldSerializeply_coupon() { return ply_couponSpecified; }
        private void Resetply_coupon() { ply_couponSpecified = false; }

        /// <summary>
        /// item_list uses field 10. Its key (10 &lt;&lt; 3) | 2 = 0x52 precedes each MsgItem.
        /// </summary>
        private readonly List<MsgItem> _item_list = new List<MsgItem>();
        [ProtoMember(10, Name = @"item_list", DataFormat = DataFormat.Default)]
        public List<MsgItem> item_list { get { return _item_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFishPlayerInfo")]
    public partial class MsgFishPlayerInfo : IExtensible
    {
        /// <summary>
        /// player_base is a nested MsgPlayerInfo where null means absent. DefaultValue(null) keeps
        /// a null reference from being written.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        /// <summary>
        /// energy is unsigned 64-bit and reads 0 when absent.
        /// </summary>
        private ulong? _energy;
        [ProtoMember(2, IsRequired = false, Name = @"energy", DataFormat = DataFormat.TwosComplement)]
        public ulong energy { get { return _energy ?? default(ulong); } set { _energy = value; } }
        [XmlIgnore, Browsable(false)]
        public bool energySpecified { get { return _energy != null; } set { if (value == (_energy == null)) _energy = value ? this.energy : (ulong?)null; } }
        private bool ShouldSerializeenergy() { return energySpecified; }
        private void Resetenergy() { energySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFishRoomInfo")]
    public partial class MsgFishRoomInfo : IExtensible
    {
        /// <summary>
        /// player_list holds MsgFishPlayerInfo entries, each of which may carry its own nested
        /// player_base.
        /// </summary>
        private readonly List<MsgFishPlayerInfo> _player_list = new List<MsgFishPlayerInfo>();
        [ProtoMember(1, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgFishPlayerInfo> player_list { get { return _player_list; } }

        /// <summary>
        /// room_id is unsigned 64-bit under field 2.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(2, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// room_info is a nested MsgBaseRoomInfo. Assigning any instance, even an empty one, makes
        /// it present on the wire.
        /// </summary>
        private MsgBaseRoomInfo _room_info;
        [ProtoMember(3, IsRequired = false, Name = @"room_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgBaseRoomInfo room_info { get { return _room_info; } set { _room_info = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFlowerData")]
    public partial class MsgFlowerData : IExtensible
    {
        /// <summary>
        /// roleid is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// card is a repeated uint, not packed, so each value gets its own key 0x10. Values are not
        /// checked for range or duplicates.
        /// </summary>
        private readonly List<uint> _card = new List<uint>();
        [ProtoMember(2, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> card { get { return _card; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFlowerList")]
    public partial class MsgFlowerList : IExtensible
    {
        /// <summary>
        /// flower_list holds MsgFlowerData entries in order under field 1.
        /// </summary>
        private readonly List<MsgFlowerData> _flower_list = new List<MsgFlowerData>();
        [ProtoMember(1, Name = @"flower_list", DataFormat = DataFormat.Default)]
        public List<MsgFlowerData> flower_list { get { return _flower_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFreeMoney")]
    public partial class MsgFreeMoney : IExtensible
    {
        /// <summary>
        /// free_money_num is unsigned 32-bit under field 1.
        /// </summary>
        private uint? _free_money_num;
        [ProtoMember(1, IsRequired = false, Name = @"free_money_num", DataFormat = DataFormat.TwosComplement)]
        public uint free_money_num { get { return _free_money_num ?? default(uint); } set { _free_money_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool free_money_numSpecified { get { return _free_money_num != null; } set { if (value == (_free_money_num == null)) _free_money_num = value ? this.free_money_num : (uint?)null; } }
        private bool ShouldSerializefree_money_num() { return free_money_numSpecified; }
        private void Resetfree_money_num() { free_money_numSpecified = false; }

        /// <summary>
        /// add_money and curr_money are stored independently. Nothing here checks that one follows
        /// from the other.
        /// </summary>
        private ulong? _add_money;
        [ProtoMember(2, IsRequired = false, Name = @"add_money", DataFormat = DataFormat.TwosComplement)]
        public ulong add_money { get { return _add_money ?? default(ulong); } set { _add_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool add_moneySpecified { get { return _add_money != null; } set { if (value == (_add_money == null)) _add_money = value ? this.add_money : (ulong?)null; } }
        private bool ShouldSerializeadd_money() { return add_moneySpecified; }
        private void Resetadd_money() { add_moneySpecified = false; }

        /// <summary>
        /// curr_money is unsigned 64-bit and reads 0 when absent.
        /// </summary>
        private ulong? _curr_money;
        [ProtoMember(3, IsRequired = false, Name = @"curr_money", DataFormat = DataFormat.TwosComplement)]
        public ulong curr_money { get { return _curr_money ?? default(ulong); } set { _curr_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_moneySpecified { get { return _curr_money != null; } set { if (value == (_curr_money == null)) _curr_money = value ? this.curr_money : (ulong?)null; } }
        private bool ShouldSerializecurr_money() { return curr_moneySpecified; }
        private void Resetcurr_money() { curr_moneySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFriendBase")]
    public partial class MsgFriendBase : IExtensible
    {
        /// <summary>
        /// roleid is unsigned 64-bit. All ten fields of this message are optional.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// name reads "" when absent.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// portrait is a string, separate from the uint head_portrait in field 7.
        /// </summary>
        private string _portrait;
        [ProtoMember(3, IsRequired = false, Name = @"portrait", DataFormat = DataFormat.Default)]
        public string portrait { get { return _portrait ?? ""; } set { _portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool portraitSpecified { get { return _portrait != null; } set { if (value == (_portrait == null)) _portrait = value ? this.portrait : (string)null; } }
        private bool ShouldSerializeportrait() { return portraitSpecified; }
        private void Resetportrait() { portraitSpecified = false; }

        /// <summary>
        /// state is a bool varint. Absent reads false.
        /// </summary>
        private bool? _state;
        [ProtoMember(4, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public bool state { get { return _state ?? default(bool); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (bool?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// channel_id is unsigned 32-bit under field 5.
        /// </summary>
        private uint? _channel_id;
        [ProtoMember(5, IsRequired = false, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
        public uint channel_id { get { return _channel_id ?? default(uint); } set { _channel_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channel_idSpecified { get { return _channel_id != null; } set { if (value == (_channel_id == null)) _channel_id = value ? this.channel_id : (uint?)null; } }
        private bool ShouldSerializechannel_id() { return channel_idSpecified; }
        private void Resetchannel_id() { channel_idSpecified = false; }

        /// <summary>
        /// username is independent of name in field 2.
        /// </summary>
        private string _username;
        [ProtoMember(6, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// head_portrait is unsigned 32-bit under field 7.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(7, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        /// <summary>
        /// money is unsigned 64-bit under field 8.
        /// </summary>
        private ulong? _money;
        [ProtoMember(8, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// sex is a plain uint. No value set is enforced here.
        /// </summary>
        private uint? _sex;
        [ProtoMember(9, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex { get { return _sex ?? default(uint); } set { _sex = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (uint?)null; } }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        /// <summary>
        /// like is field 10, whose key is 0x50.
        /// </summary>
        private uint? _like;
        [ProtoMember(10, IsRequired = false, Name = @"like", DataFormat = DataFormat.TwosComplement)]
        public uint like { get { return _like ?? default(uint); } set { _like = value; } }
        [XmlIgnore, Browsable(false)]
        public bool likeSpecified { get { return _like != null; } set { if (value == (_like == null)) _like = value ? this.like : (uint?)null; } }
        private bool ShouldSerializelike() { return likeSpecified; }
        private void Resetlike() { likeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFriendDetail")]
    public partial class MsgFriendDetail : IExtensible
    {
        /// <summary>
        /// roleid is unsigned 64-bit. It can differ from the roleid inside the nested info message,
        /// since nothing here compares them.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// nationality is a plain uint under field 2.
        /// </summary>
        private uint? _nationality;
        [ProtoMember(2, IsRequired = false, Name = @"nationality", DataFormat = DataFormat.TwosComplement)]
        public uint nationality { get { return _nationality ?? default(uint); } set { _nationality = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nationalitySpecified { get { return _nationality != null; } set { if (value == (_nationality == null)) _nationality = value ? this.nationality : (uint?)null; } }
        private bool ShouldSerializenationality() { return nationalitySpecified; }
        private void Resetnationality() { nationalitySpecified = false; }

        /// <summary>
        /// sex is unsigned 32-bit under field 3.
        /// </summary>
        private uint? _sex;
        [ProtoMember(3, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex { get { return _sex ?? default(uint); } set { _sex = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (uint?)null; } }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        /// <summary>
        /// money is unsigned 64-bit under field 4.
        /// </summary>
        private ulong? _money;
        [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// gametype reads "" when absent.
        /// </summary>
        private string _gametype;
        [ProtoMember(5, IsRequired = false, Name = @"gametype", DataFormat = DataFormat.Default)]
        public string gametype { get { return _gametype ?? ""; } set { _gametype = value; } }
        [XmlIgnore, Browsable(false)]
        public bool gametypeSpecified { get { return _gametype != null; } set { if (value == (_gametype == null)) _gametype = value ? this.gametype : (string)null; } }
        private bool ShouldSerializegametype() { return gametypeSpecified; }
        private void Resetgametype() { gametypeSpecified = false; }

        /// <summary>
        /// count is a nested MsgKPICount where null means absent. Only a non-null reference is
        /// written.
        /// </summary>
        private MsgKPICount _count;
        [ProtoMember(6, IsRequired = false, Name = @"count", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgKPICount count { get { return _count; } set { _count = value; } }

        /// <summary>
        /// info embeds a full MsgFriendBase, so fields such as channel_id and username can appear
        /// both here and inside info, with nothing keeping them equal.
        /// </summary>
        private MsgFriendBase _info;
        [ProtoMember(7, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgFriendBase info { get { return _info; } set { _info = value; } }

        /// <summary>
        /// channel_id is unsigned 32-bit under field 8.
        /// </summary>
        private uint? _channel_id;
        [ProtoMember(8, IsRequired = false, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
        public uint channel_id { get { return _channel_id ?? default(uint); } set { _channel_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channel_idSpecified { get { return _channel_id != null; } set { if (value == (_channel_id == null)) _channel_id = value ? this.channel_id : (uint?)null; } }
        private bool ShouldSerializechannel_id() { return channel_idSpecified; }
        private void Resetchannel_id() { channel_idSpecified = false; }

        /// <summary>
        /// username is field 9 and reads "" when absent.
        /// </summary>
        private string _username;
        [ProtoMember(9, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFriendGift")]
    public partial class MsgFriendGift : IExtensible
    {
        /// <summary>
        /// roleid is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// money is unsigned 64-bit, so it cannot carry a negative amount.
        /// </summary>
        private ulong? _money;
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFriendGiftResult")]
    public partial class MsgFriendGiftResult : IExtensible
    {
        /// <summary>
        /// id is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// name reads "" when absent.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// money is unsigned 64-bit under field 3.
        /// </summary>
        private ulong? _money;
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgFriendList")]
    public partial class MsgFriendList : IExtensible
    {
        /// <summary>
        /// check is unsigned 32-bit under field 1.
        /// </summary>
        private uint? _check;
        [ProtoMember(1, IsRequired = false, Name = @"check", DataFormat = DataFormat.TwosComplement)]
        public uint check { get { return _check ?? default(uint); } set { _check = value; } }
        [XmlIgnore, Browsable(false)]
        public bool checkSpecified { get { return _check != null; } set { if (value == (_check == null)) _check = value ? this.check : (uint?)null; } }
        private bool ShouldSerializecheck() { return checkSpecified; }
        private void Resetcheck() { checkSpecified = false; }

        /// <summary>
        /// friend_list holds MsgFriendBase entries under field 2. An empty list writes nothing.
        /// </summary>
        private readonly List<MsgFriendBase> _friend_list = new List<MsgFriendBase>();
        [ProtoMember(2, Name = @"friend_list", DataFormat = DataFormat.Default)]
        public List<MsgFriendBase> friend_list { get { return _friend_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGainReward")]
    public partial class MsgGainReward : IExtensible
    {
        /// <summary>
        /// idx is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _idx;
        [ProtoMember(1, IsRequired = false, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        public ulong idx { get { return _idx ?? default(ulong); } set { _idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idxSpecified { get { return _idx != null; } set { if (value == (_idx == null)) _idx = value ? this.idx : (ulong?)null; } }
        private bool ShouldSerializeidx() { return idxSpecified; }
        private void Resetidx() { idxSpecified = false; }

        /// <summary>
        /// money is unsigned 64-bit under field 2.
        /// </summary>
        private ulong? _money;
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// rmb is unsigned 64-bit under field 3.
        /// </summary>
        private ulong? _rmb;
        [ProtoMember(3, IsRequired = false, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong rmb { get { return _rmb ?? default(ulong); } set { _rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rmbSpecified { get { return _rmb != null; } set { if (value == (_rmb == null)) _rmb = value ? this.rmb : (ulong?)null; } }
        private bool ShouldSerializermb() { return rmbSpecified; }
        private void Resetrmb() { rmbSpecified = false; }

        /// <summary>
        /// msg_item holds MsgItem entries under field 4, appended in wire order.
        /// </summary>
        private readonly List<MsgItem> _msg_item = new List<MsgItem>();
        [ProtoMember(4, Name = @"msg_item", DataFormat = DataFormat.Default)]
        public List<MsgItem> msg_item { get { return _msg_item; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGameinfo")]
    public partial class MsgGameinfo : IExtensible
    {
        /// <summary>
        /// game_type reads "" when absent.
        /// </summary>
        private string _game_type;
        [ProtoMember(1, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.Default)]
        public string game_type { get { return _game_type ?? ""; } set { _game_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_typeSpecified { get { return _game_type != null; } set { if (value == (_game_type == null)) _game_type = value ? this.game_type : (string)null; } }
        private bool ShouldSerializegame_type() { return game_typeSpecified; }
        private void Resetgame_type() { game_typeSpecified = false; }

        /// <summary>
        /// The four ext32 fields are 32-bit unsigned varints under fields 2 to 5, each optional on
        /// its own.
        /// </summary>
        private uint? _ext32_0;
        [ProtoMember(2, IsRequired = false, Name = @"ext32_0", DataFormat = DataFormat.TwosComplement)]
        public uint ext32_0 { get { return _ext32_0 ?? default(uint); } set { _ext32_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext32_0Specified { get { return _ext32_0 != null; } set { if (value == (_ext32_0 == null)) _ext32_0 = value ? this.ext32_0 : (uint?)null; } }
        private bool ShouldSerializeext32_0() { return ext32_0Specified; }
        private void Resetext32_0() { ext32_0Specified = false; }

        /// <summary>
        /// ext32_1 reads 0 when absent.
        /// </summary>
        private uint? _ext32_1;
        [ProtoMember(3, IsRequired = false, Name = @"ext32_1", DataFormat = DataFormat.TwosComplement)]
        public uint ext32_1 { get { return _ext32_1 ?? default(uint); } set { _ext32_1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext32_1Specified { get { return _ext32_1 != null; } set { if (value == (_ext32_1 == null)) _ext32_1 = value ? this.ext32_1 : (uint?)null; } }
        private bool ShouldSerializeext32_1() { return ext32_1Specified; }
        private void Resetext32_1() { ext32_1Specified = false; }

        /// <summary>
        /// ext32_2 is unsigned 32-bit under field 4.
        /// </summary>
        private uint? _ext32_2;
        [ProtoMember(4, IsRequired = false, Name = @"ext32_2", DataFormat = DataFormat.TwosComplement)]
        public uint ext32_2 { get { return _ext32_2 ?? default(uint); } set { _ext32_2 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext32_2Specified { get { return _ext32_2 != null; } set { if (value == (_ext32_2 == null)) _ext32_2 = value ? this.ext32_2 : (uint?)null; } }
        private bool ShouldSerializeext32_2() { return ext32_2Specified; }
        private void Resetext32_2() { ext32_2Specified = false; }

        /// <summary>
        /// ext32_3 is unsigned 32-bit under field 5.
        /// </summary>
        private uint? _ext32_3;
        [ProtoMember(5, IsRequired = false, Name = @"ext32_3", DataFormat = DataFormat.TwosComplement)]
        public uint ext32_3 { get { return _ext32_3 ?? default(uint); } set { _ext32_3 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext32_3Specified { get { return _ext32_3 != null; } set { if (value == (_ext32_3 == null)) _ext32_3 = value ? this.ext32_3 : (uint?)null; } }
        private bool ShouldSerializeext32_3() { return ext32_3Specified; }
        private void Resetext32_3() { ext32_3Specified = false; }

        /// <summary>
        /// The two ext64 fields are 64-bit unsigned under fields 6 and 7. A value of ulong.MaxValue
        /// takes ten bytes.
        /// </summary>
        private ulong? _ext64_0;
        [ProtoMember(6, IsRequired = false, Name = @"ext64_0", DataFormat = DataFormat.TwosComplement)]
        public ulong ext64_0 { get { return _ext64_0 ?? default(ulong); } set { _ext64_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext64_0Specified { get { return _ext64_0 != null; } set { if (value == (_ext64_0 == null)) _ext64_0 = value ? this.ext64_0 : (ulong?)null; } }
        private bool ShouldSerializeext64_0() { return ext64_0Specified; }
        private void Resetext64_0() { ext64_0Specified = false; }

        /// <summary>
        /// ext64_1 reads 0 when absent.
        /// </summary>
        private ulong? _ext64_1;
        [ProtoMember(7, IsRequired = false, Name = @"ext64_1", DataFormat = DataFormat.TwosComplement)]
        public ulong ext64_1 { get { return _ext64_1 ?? default(ulong); } set { _ext64_1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext64_1Specified { get { return _ext64_1 != null; } set { if (value == (_ext64_1 == null)) _ext64_1 = value ? this.ext64_1 : (ulong?)null; } }
        private bool ShouldSerializeext64_1() { return ext64_1Specified; }
        private void Resetext64_1() { ext64_1Specified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerActon")]
    public partial class MsgGDYPoskerActon : IExtensible
    {
        /// <summary>
        /// new_actionid and old_actionid are both unsigned 64-bit, and nothing here orders or
        /// compares them.
        /// </summary>
        private ulong? _new_actionid;
        [ProtoMember(1, IsRequired = false, Name = @"new_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong new_actionid { get { return _new_actionid ?? default(ulong); } set { _new_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool new_actionidSpecified { get { return _new_actionid != null; } set { if (value == (_new_actionid == null)) _new_actionid = value ? this.new_actionid : (ulong?)null; } }
        private bool ShouldSerializenew_actionid() { return new_actionidSpecified; }
        private void Resetnew_actionid() { new_actionidSpecified = false; }

        /// <summary>
        /// old_actionid reads 0 when absent.
        /// </summary>
        private ulong? _old_actionid;
        [ProtoMember(2, IsRequired = false, Name = @"old_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong old_actionid { get { return _old_actionid ?? default(ulong); } set { _old_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool old_actionidSpecified { get { return _old_actionid != null; } set { if (value == (_old_actionid == null)) _old_actionid = value ? this.old_actionid : (ulong?)null; } }
        private bool ShouldSerializeold_actionid() { return old_actionidSpecified; }
        private void Resetold_actionid() { old_actionidSpecified = false; }

        /// <summary>
        /// last_out_card holds MsgGDYPoskerCardInfo entries in the order they were added.
        /// </summary>
        private readonly List<MsgGDYPoskerCardInfo> _last_out_card = new List<MsgGDYPoskerCardInfo>();
        [ProtoMember(3, Name = @"last_out_card", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerCardInfo> last_out_card { get { return _last_out_card; } }

        /// <summary>
        /// laizi_last_out_card is a separate list of the same element type under field 4. Its
        /// length is not tied to last_out_card.
        /// </summary>
        private readonly List<MsgGDYPoskerCardInfo> _laizi_last_out_card = new List<MsgGDYPoskerCardInfo>();
        [ProtoMember(4, Name = @"laizi_last_out_card", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerCardInfo> laizi_last_out_card { get { return _laizi_last_out_card; } }

        /// <summary>
        /// last_out_type is a plain uint under field 5.
        /// </summary>
        private uint? _last_out_type;
        [ProtoMember(5, IsRequired = false, Name = @"last_out_type", DataFormat = DataFormat.TwosComplement)]
        public uint last_out_type { get { return _last_out_type ?? default(uint); } set { _last_out_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_out_typeSpecified { get { return _last_out_type != null; } set { if (value == (_last_out_type == null)) _last_out_type = value ? this.last_out_type : (uint?)null; } }
        private bool ShouldSerializelast_out_type() { return last_out_typeSpecified; }
        private void Resetlast_out_type() { last_out_typeSpecified = false; }

        /// <summary>
        /// wik is unsigned 32-bit under field 6 and reads 0 when absent.
        /// </summary>
        private uint? _wik;
        [ProtoMember(6, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// card_list holds MsgGDYPoskerCardInfo entries under field 7.
        /// </summary>
        private readonly List<MsgGDYPoskerCardInfo> _card_list = new List<MsgGDYPoskerCardInfo>();
        [ProtoMember(7, Name = @"card_list", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerCardInfo> card_list { get { return _card_list; } }

        /// <summary>
        /// player_list holds MsgGDYPoskerPlayer entries under field 8.
        /// </summary>
        private readonly List<MsgGDYPoskerPlayer> _player_list = new List<MsgGDYPoskerPlayer>();
        [ProtoMember(8, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerPlayer> player_list { get { return _player_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerCardInfo")]
    public partial class MsgGDYPoskerCardInfo : IExtensible
    {
        /// <summary>
        /// card is the single declared field. An element with card unset writes an empty nested
        /// message, zero bytes inside its length prefix, and reads back with card = 0 and
        /// cardSpecified false.
        /// </summary>
        private uint? _card;
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        /// <summary>
        /// Each card element keeps its own unknown fields here, separate from the enclosing
        /// MsgGDYPoskerActon's store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
