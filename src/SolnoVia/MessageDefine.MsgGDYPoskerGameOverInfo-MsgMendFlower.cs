/*
 * Defines protobuf-net message contracts for card-table rooms, players, played cards and
 * show-downs, plus horse-race, gift, item, KPI, mail and login payloads. The classes only hold
 * data and contain no game logic. Each optional scalar keeps a nullable backing field, so a
 * missing value can be told apart from a zero. A non-null getter and a Specified / ShouldSerialize
 * / Reset trio all read and write that one field. Repeated fields are read-only lists created with
 * the object and filled in place, and nested messages are plain references where null means
 * absent. Rooms reference player, card and result messages by type, so a whole table serializes as
 * one tree. Every class implements IExtensible and keeps field numbers it does not map in a lazily
 * created extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgGDYPoskerGameOverInfo")]
    public partial class MsgGDYPoskerGameOverInfo : IExtensible
    {
        /// <summary>
        /// Unset is held as null here, not as 0. role_id reads 0 when nothing was received, so only
        /// role_idSpecified tells a missing id from an explicit 0. The same nullable-field scheme
        /// covers every scalar in this class and in the classes that follow.
        /// </summary>
        private ulong? _role_id;
        /// <summary>
        /// Field number 1 is what travels on the wire. The Name string only labels the field in
        /// generated schema, so renaming the C# property keeps compatibility while renumbering
        /// breaks it. TwosComplement selects plain varint encoding: an id of 300 takes two bytes
        /// and the largest 64-bit id takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        /// <summary>
        /// XmlIgnore stops XmlSerializer from writing the flag as an element of its own, and
        /// Browsable(false) hides it from property grids. The flag still serves XmlSerializer's
        /// Specified convention and protobuf-net's presence check.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        /// <summary>
        /// protobuf-net and XmlSerializer find this private method by reflection through its
        /// ShouldSerialize-plus-name pattern, so it must keep this exact name even though nothing
        /// in the class calls it. A present field is written even when its value is 0.
        /// </summary>
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        /// <summary>
        /// Follows the System.ComponentModel Reset-plus-name convention. Clearing the flag puts the
        /// field back to null, so afterwards role_id reads 0 and is left out of the output.
        /// </summary>
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// max_score is signed. Under TwosComplement a negative score such as -1 is sign-extended
        /// to 64 bits and costs ten bytes on the wire, while a score of 5 costs one byte.
        /// </summary>
        private long? _max_score;
        [ProtoMember(2, IsRequired = false, Name = @"max_score", DataFormat = DataFormat.TwosComplement)]
        public long max_score { get { return _max_score ?? default(long); } set { _max_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool max_scoreSpecified { get { return _max_score != null; } set { if (value == (_max_score == null)) _max_score = value ? this.max_score : (long?)null; } }
        private bool ShouldSerializemax_score() { return max_scoreSpecified; }
        private void Resetmax_score() { max_scoreSpecified = false; }

        /// <summary>
        /// As with every setter in this class, assigning zhadan_count = 0 stores a non-null 0. The
        /// field then counts as present and is written out; only the Specified flag or Reset
        /// removes it.
        /// </summary>
        private uint? _zhadan_count;
        [ProtoMember(3, IsRequired = false, Name = @"zhadan_count", DataFormat = DataFormat.TwosComplement)]
        public uint zhadan_count { get { return _zhadan_count ?? default(uint); } set { _zhadan_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool zhadan_countSpecified { get { return _zhadan_count != null; } set { if (value == (_zhadan_count == null)) _zhadan_count = value ? this.zhadan_count : (uint?)null; } }
        private bool ShouldSerializezhadan_count() { return zhadan_countSpecified; }
        private void Resetzhadan_count() { zhadan_countSpecified = false; }

        /// <summary>
        /// win_count and lose_count are independent fields numbered 4 and 5. Nothing in this class
        /// keeps them consistent with each other or with any total.
        /// </summary>
        private uint? _win_count;
        [ProtoMember(4, IsRequired = false, Name = @"win_count", DataFormat = DataFormat.TwosComplement)]
        public uint win_count { get { return _win_count ?? default(uint); } set { _win_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_countSpecified { get { return _win_count != null; } set { if (value == (_win_count == null)) _win_count = value ? this.win_count : (uint?)null; } }
        private bool ShouldSerializewin_count() { return win_countSpecified; }
        private void Resetwin_count() { win_countSpecified = false; }

        private uint? _lose_count;
        [ProtoMember(5, IsRequired = false, Name = @"lose_count", DataFormat = DataFormat.TwosComplement)]
        public uint lose_count { get { return _lose_count ?? default(uint); } set { _lose_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool lose_countSpecified { get { return _lose_count != null; } set { if (value == (_lose_count == null)) _lose_count = value ? this.lose_count : (uint?)null; } }
        private bool ShouldSerializelose_count() { return lose_countSpecified; }
        private void Resetlose_count() { lose_countSpecified = false; }

        /// <summary>
        /// This member uses field number 9, and numbers 6 to 8 have no property in this class. If a
        /// peer sends those numbers, protobuf-net keeps them in the extension object rather than
        /// dropping them, and writes them back when the object is serialized again.
        /// </summary>
        private uint? _OnOutCardCount;
        [ProtoMember(9, IsRequired = false, Name = @"OnOutCardCount", DataFormat = DataFormat.TwosComplement)]
        public uint OnOutCardCount { get { return _OnOutCardCount ?? default(uint); } set { _OnOutCardCount = value; } }
        [XmlIgnore, Browsable(false)]
        public bool OnOutCardCountSpecified { get { return _OnOutCardCount != null; } set { if (value == (_OnOutCardCount == null)) _OnOutCardCount = value ? this.OnOutCardCount : (uint?)null; } }
        private bool ShouldSerializeOnOutCardCount() { return OnOutCardCountSpecified; }
        private void ResetOnOutCardCount() { OnOutCardCountSpecified = false; }

        /// <summary>
        /// Store for fields this class does not map. It stays null until protobuf-net asks for it
        /// with createIfMissing true, so messages that carry only known fields allocate nothing
        /// extra.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member, reachable only through an IExtensible reference. The helper
        /// takes the field by ref so it can create and keep the extension on first need. With
        /// createIfMissing false and nothing stored, it returns null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerInfo")]
    public partial class MsgGDYPoskerInfo : IExtensible
    {
        /// <summary>
        /// Kind is a bare uint with no enum type in this class. An unset Kind reads 0, so a
        /// receiver that treats 0 as a real kind must check KindSpecified to tell it from a missing
        /// one.
        /// </summary>
        private uint? _Kind;
        [ProtoMember(1, IsRequired = false, Name = @"Kind", DataFormat = DataFormat.TwosComplement)]
        public uint Kind { get { return _Kind ?? default(uint); } set { _Kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool KindSpecified { get { return _Kind != null; } set { if (value == (_Kind == null)) _Kind = value ? this.Kind : (uint?)null; } }
        private bool ShouldSerializeKind() { return KindSpecified; }
        private void ResetKind() { KindSpecified = false; }

        /// <summary>
        /// Repeated field. The list is created with the object, marked readonly and exposed without
        /// a setter, so it is never null and callers add or clear items instead of replacing it.
        /// protobuf-net appends each decoded element to this same list: merging data with three
        /// cards into an object that already holds two leaves five.
        /// </summary>
        private readonly List<MsgGDYPoskerOutCardInfo> _card_list = new List<MsgGDYPoskerOutCardInfo>();
        /// <summary>
        /// No IsRequired applies to a repeated member. An empty list writes nothing, and each
        /// element is written as its own length-delimited MsgGDYPoskerOutCardInfo under field
        /// number 2.
        /// </summary>
        [ProtoMember(2, Name = @"card_list", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerOutCardInfo> card_list { get { return _card_list; } }

        /// <summary>
        /// Each instance owns its own unknown-field store. Copying properties into a new object
        /// therefore does not carry unknown fields along; only serializing the original does.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerOutCardInfo")]
    public partial class MsgGDYPoskerOutCardInfo : IExtensible
    {
        /// <summary>
        /// Each card sits in a one-field message of its own, so a group of N cards in
        /// MsgGDYPoskerInfo.card_list costs N nested messages. An element whose card was never set
        /// arrives with cardSpecified false and reads 0.
        /// </summary>
        private uint? _card;
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerPlayer")]
    public partial class MsgGDYPoskerPlayer : IExtensible
    {
        /// <summary>
        /// Nested message held by plain reference, with no Specified companion: null means absent,
        /// and protobuf-net skips a null member when writing. DefaultValue(null) records that
        /// default for tools that consult it. player_base can be null on a fresh or partial
        /// message, so dereferencing it unchecked can throw.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        /// <summary>
        /// state is a raw uint code, whereas the room classes further down carry their state as
        /// typed enums. An unset state reads 0.
        /// </summary>
        private uint? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// hand_count is carried apart from card_list below, so the stated count and the number of
        /// listed cards can differ. Nothing in this class ties the two together.
        /// </summary>
        private uint? _hand_count;
        [ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        /// <summary>
        /// Cards here are MsgGDYPoskerCardInfo elements under field 4. This is a different element
        /// type from the MsgGDYPoskerOutCardInfo used by MsgGDYPoskerInfo, so the two lists cannot
        /// be copied into each other directly.
        /// </summary>
        private readonly List<MsgGDYPoskerCardInfo> _card_list = new List<MsgGDYPoskerCardInfo>();
        [ProtoMember(4, Name = @"card_list", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerCardInfo> card_list { get { return _card_list; } }

        /// <summary>
        /// seats is unsigned, so a seat value is never negative. 0 is both a possible seat and the
        /// fallback when seatsSpecified is false.
        /// </summary>
        private uint? _seats;
        [ProtoMember(5, IsRequired = false, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public uint seats { get { return _seats ?? default(uint); } set { _seats = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seatsSpecified { get { return _seats != null; } set { if (value == (_seats == null)) _seats = value ? this.seats : (uint?)null; } }
        private bool ShouldSerializeseats() { return seatsSpecified; }
        private void Resetseats() { seatsSpecified = false; }

        /// <summary>
        /// Same name and type as MsgGDYPoskerGameOverInfo.zhadan_count, but under field number 6
        /// instead of 3. Numbers are scoped per message, so each class's bytes must be read with
        /// that class's own contract.
        /// </summary>
        private uint? _zhadan_count;
        [ProtoMember(6, IsRequired = false, Name = @"zhadan_count", DataFormat = DataFormat.TwosComplement)]
        public uint zhadan_count { get { return _zhadan_count ?? default(uint); } set { _zhadan_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool zhadan_countSpecified { get { return _zhadan_count != null; } set { if (value == (_zhadan_count == null)) _zhadan_count = value ? this.zhadan_count : (uint?)null; } }
        private bool ShouldSerializezhadan_count() { return zhadan_countSpecified; }
        private void Resetzhadan_count() { zhadan_countSpecified = false; }

        /// <summary>
        /// score and show_down_score are signed 64-bit, so they can hold negative results. Each
        /// negative value takes ten bytes under TwosComplement; for example, -100 costs ten bytes
        /// while 100 costs one.
        /// </summary>
        private long? _score;
        [ProtoMember(7, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public long score { get { return _score ?? default(long); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (long?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private long? _show_down_score;
        [ProtoMember(8, IsRequired = false, Name = @"show_down_score", DataFormat = DataFormat.TwosComplement)]
        public long show_down_score { get { return _show_down_score ?? default(long); } set { _show_down_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool show_down_scoreSpecified { get { return _show_down_score != null; } set { if (value == (_show_down_score == null)) _show_down_score = value ? this.show_down_score : (long?)null; } }
        private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
        private void Resetshow_down_score() { show_down_scoreSpecified = false; }

        /// <summary>
        /// The field number jumps from 8 to 10 here. Number 9 has no property in this class, so
        /// incoming data under it lands in the extension object.
        /// </summary>
        private uint? _PersonalMultiple;
        [ProtoMember(10, IsRequired = false, Name = @"PersonalMultiple", DataFormat = DataFormat.TwosComplement)]
        public uint PersonalMultiple { get { return _PersonalMultiple ?? default(uint); } set { _PersonalMultiple = value; } }
        [XmlIgnore, Browsable(false)]
        public bool PersonalMultipleSpecified { get { return _PersonalMultiple != null; } set { if (value == (_PersonalMultiple == null)) _PersonalMultiple = value ? this.PersonalMultiple : (uint?)null; } }
        private bool ShouldSerializePersonalMultiple() { return PersonalMultipleSpecified; }
        private void ResetPersonalMultiple() { PersonalMultipleSpecified = false; }

        /// <summary>
        /// SurplusCard reads 0 both when the sender wrote 0 and when the field was never sent.
        /// SurplusCardSpecified separates those two cases.
        /// </summary>
        private uint? _SurplusCard;
        [ProtoMember(11, IsRequired = false, Name = @"SurplusCard", DataFormat = DataFormat.TwosComplement)]
        public uint SurplusCard { get { return _SurplusCard ?? default(uint); } set { _SurplusCard = value; } }
        [XmlIgnore, Browsable(false)]
        public bool SurplusCardSpecified { get { return _SurplusCard != null; } set { if (value == (_SurplusCard == null)) _SurplusCard = value ? this.SurplusCard : (uint?)null; } }
        private bool ShouldSerializeSurplusCard() { return SurplusCardSpecified; }
        private void ResetSurplusCard() { SurplusCardSpecified = false; }

        /// <summary>
        /// publicMultiple, PersonalMultiple and roundmultiple are separate uint fields. This class
        /// only carries them and derives no product or total from them.
        /// </summary>
        private uint? _publicMultiple;
        [ProtoMember(12, IsRequired = false, Name = @"publicMultiple", DataFormat = DataFormat.TwosComplement)]
        public uint publicMultiple { get { return _publicMultiple ?? default(uint); } set { _publicMultiple = value; } }
        [XmlIgnore, Browsable(false)]
        public bool publicMultipleSpecified { get { return _publicMultiple != null; } set { if (value == (_publicMultiple == null)) _publicMultiple = value ? this.publicMultiple : (uint?)null; } }
        private bool ShouldSerializepublicMultiple() { return publicMultipleSpecified; }
        private void ResetpublicMultiple() { publicMultipleSpecified = false; }

        /// <summary>
        /// Field numbers 1 to 15 fit in a one-byte tag, so currentround (13) and roundmultiple (14)
        /// cost one tag byte plus their varint value.
        /// </summary>
        private uint? _currentround;
        [ProtoMember(13, IsRequired = false, Name = @"currentround", DataFormat = DataFormat.TwosComplement)]
        public uint currentround { get { return _currentround ?? default(uint); } set { _currentround = value; } }
        [XmlIgnore, Browsable(false)]
        public bool currentroundSpecified { get { return _currentround != null; } set { if (value == (_currentround == null)) _currentround = value ? this.currentround : (uint?)null; } }
        private bool ShouldSerializecurrentround() { return currentroundSpecified; }
        private void Resetcurrentround() { currentroundSpecified = false; }

        private uint? _roundmultiple;
        [ProtoMember(14, IsRequired = false, Name = @"roundmultiple", DataFormat = DataFormat.TwosComplement)]
        public uint roundmultiple { get { return _roundmultiple ?? default(uint); } set { _roundmultiple = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roundmultipleSpecified { get { return _roundmultiple != null; } set { if (value == (_roundmultiple == null)) _roundmultiple = value ? this.roundmultiple : (uint?)null; } }
        private bool ShouldSerializeroundmultiple() { return roundmultipleSpecified; }
        private void Resetroundmultiple() { roundmultipleSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerRoom")]
    public partial class MsgGDYPoskerRoom : IExtensible
    {
        /// <summary>
        /// When absent, room_state reads default(TGDYPoskerState), the enum's zero value. A
        /// zero-valued state and a missing one therefore look alike unless room_stateSpecified is
        /// checked. TwosComplement sends the enum as its underlying integer in varint form.
        /// </summary>
        private TGDYPoskerState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TGDYPoskerState room_state { get { return _room_state ?? default(TGDYPoskerState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TGDYPoskerState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// state_time is an unsigned 32-bit value; this class gives it no unit and no clock
        /// reference.
        /// </summary>
        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        /// <summary>
        /// Players are nested MsgGDYPoskerPlayer messages written in list order, and protobuf-net
        /// reads them back in that same order. Any index-based lookup on the receiving side depends
        /// on the order the sender used.
        /// </summary>
        private readonly List<MsgGDYPoskerPlayer> _player_list = new List<MsgGDYPoskerPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerPlayer> player_list { get { return _player_list; } }

        /// <summary>
        /// action_id is 64-bit unsigned, the same type as MsgGDYPoskerUserOutCard.old_actionid, so
        /// the two compare without conversion.
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(4, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// room_id is field 5 in this class but field 4 in MsgGDYPoskerRoomShowDown. Copying
        /// between the two classes has to go through properties, not through raw bytes.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(5, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// game_count is a uint under field 6. Like the other counters it reads 0 when unset.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(6, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// Nested MsgCreatePrivateRoom. It is null when the room carries no such block, and the
        /// getter never creates one on demand.
        /// </summary>
        private MsgCreatePrivateRoom _private_room;
        [ProtoMember(7, IsRequired = false, Name = @"private_room", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgCreatePrivateRoom private_room { get { return _private_room; } set { _private_room = value; } }

        /// <summary>
        /// Holds a whole MsgGDYPoskerUserOutCard, so serializing the room also serializes that
        /// play's card lists. The setter stores the reference as given, so assigning one instance
        /// to two rooms makes them share it.
        /// </summary>
        private MsgGDYPoskerUserOutCard _last_outcard;
        [ProtoMember(8, IsRequired = false, Name = @"last_outcard", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgGDYPoskerUserOutCard last_outcard { get { return _last_outcard; } set { _last_outcard = value; } }

        /// <summary>
        /// LaiZiValue is a plain uint. Unset reads 0, and this class applies no meaning or range
        /// check to it.
        /// </summary>
        private uint? _LaiZiValue;
        [ProtoMember(9, IsRequired = false, Name = @"LaiZiValue", DataFormat = DataFormat.TwosComplement)]
        public uint LaiZiValue { get { return _LaiZiValue ?? default(uint); } set { _LaiZiValue = value; } }
        [XmlIgnore, Browsable(false)]
        public bool LaiZiValueSpecified { get { return _LaiZiValue != null; } set { if (value == (_LaiZiValue == null)) _LaiZiValue = value ? this.LaiZiValue : (uint?)null; } }
        private bool ShouldSerializeLaiZiValue() { return LaiZiValueSpecified; }
        private void ResetLaiZiValue() { LaiZiValueSpecified = false; }

        /// <summary>
        /// currentbanker is a uint, while the room and action ids here are ulong. The class
        /// performs no conversion between the two.
        /// </summary>
        private uint? _currentbanker;
        [ProtoMember(10, IsRequired = false, Name = @"currentbanker", DataFormat = DataFormat.TwosComplement)]
        public uint currentbanker { get { return _currentbanker ?? default(uint); } set { _currentbanker = value; } }
        [XmlIgnore, Browsable(false)]
        public bool currentbankerSpecified { get { return _currentbanker != null; } set { if (value == (_currentbanker == null)) _currentbanker = value ? this.currentbanker : (uint?)null; } }
        private bool ShouldSerializecurrentbanker() { return currentbankerSpecified; }
        private void Resetcurrentbanker() { currentbankerSpecified = false; }

        /// <summary>
        /// wik appears as field 11 here, field 1 in MsgGDYPoskerUserOperate, field 7 in
        /// MsgMahJongPlayer and field 11 in MsgGuandanRoom. The same name does not mean the same
        /// tag.
        /// </summary>
        private uint? _wik;
        [ProtoMember(11, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerRoomShowDown")]
    public partial class MsgGDYPoskerRoomShowDown : IExtensible
    {
        /// <summary>
        /// The first three fields match MsgGDYPoskerRoom in number and type, so room_state,
        /// state_time and player_list decode the same under either contract. From field 4 on the
        /// classes diverge: a show-down room_id sent as field 4 would read back as action_id under
        /// the MsgGDYPoskerRoom contract.
        /// </summary>
        private TGDYPoskerState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TGDYPoskerState room_state { get { return _room_state ?? default(TGDYPoskerState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TGDYPoskerState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        private readonly List<MsgGDYPoskerPlayer> _player_list = new List<MsgGDYPoskerPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerPlayer> player_list { get { return _player_list; } }

        private ulong? _room_id;
        [ProtoMember(4, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        private uint? _game_count;
        [ProtoMember(5, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// time is a bare uint32 under field 6. It is separate from state_time, which sits under
        /// field 2.
        /// </summary>
        private uint? _time;
        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// One MsgGDYPoskerGameOverInfo per entry, each carrying its own role_id. Nothing here
        /// links an entry's position to the order of player_list.
        /// </summary>
        private readonly List<MsgGDYPoskerGameOverInfo> _over_info = new List<MsgGDYPoskerGameOverInfo>();
        [ProtoMember(7, Name = @"over_info", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerGameOverInfo> over_info { get { return _over_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerUserOperate")]
    public partial class MsgGDYPoskerUserOperate : IExtensible
    {
        /// <summary>
        /// wik is field 1 of this message. Unset reads 0, which matches an explicit 0 unless
        /// wikSpecified is checked.
        /// </summary>
        private uint? _wik;
        [ProtoMember(1, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// A list of MsgGDYPoskerInfo, each with its own Kind and card_list. One operation can
        /// therefore carry several card groups, nested two levels deep.
        /// </summary>
        private readonly List<MsgGDYPoskerInfo> _out_card = new List<MsgGDYPoskerInfo>();
        [ProtoMember(2, Name = @"out_card", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerInfo> out_card { get { return _out_card; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGDYPoskerUserOutCard")]
    public partial class MsgGDYPoskerUserOutCard : IExtensible
    {
        /// <summary>
        /// old_actionid has the same 64-bit unsigned type as the rooms' action_id. This class
        /// carries the value only and compares it with nothing.
        /// </summary>
        private ulong? _old_actionid;
        [ProtoMember(1, IsRequired = false, Name = @"old_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong old_actionid { get { return _old_actionid ?? default(ulong); } set { _old_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool old_actionidSpecified { get { return _old_actionid != null; } set { if (value == (_old_actionid == null)) _old_actionid = value ? this.old_actionid : (ulong?)null; } }
        private bool ShouldSerializeold_actionid() { return old_actionidSpecified; }
        private void Resetold_actionid() { old_actionidSpecified = false; }

        /// <summary>
        /// out_type is a raw uint. This class gives it no enum and no range check.
        /// </summary>
        private uint? _out_type;
        [ProtoMember(2, IsRequired = false, Name = @"out_type", DataFormat = DataFormat.TwosComplement)]
        public uint out_type { get { return _out_type ?? default(uint); } set { _out_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool out_typeSpecified { get { return _out_type != null; } set { if (value == (_out_type == null)) _out_type = value ? this.out_type : (uint?)null; } }
        private bool ShouldSerializeout_type() { return out_typeSpecified; }
        private void Resetout_type() { out_typeSpecified = false; }

        /// <summary>
        /// hand_count is stored on its own and is not derived from out_card or from any hand list.
        /// </summary>
        private uint? _hand_count;
        [ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        /// <summary>
        /// Repeated uint without IsPacked. protobuf-net writes one tag and varint per element, so
        /// [3, 14, 15] becomes three tag/value pairs under field 4, not a single packed block.
        /// </summary>
        private readonly List<uint> _outcard_laiziLogic = new List<uint>();
        [ProtoMember(4, Name = @"outcard_laiziLogic", DataFormat = DataFormat.TwosComplement)]
        public List<uint> outcard_laiziLogic { get { return _outcard_laiziLogic; } }

        /// <summary>
        /// out_card (field 5) and laizi_card (field 6) share the element type MsgGDYPoskerCardInfo
        /// but are separate lists. Moving a card from one to the other means removing it from one
        /// list and adding it to the other.
        /// </summary>
        private readonly List<MsgGDYPoskerCardInfo> _out_card = new List<MsgGDYPoskerCardInfo>();
        [ProtoMember(5, Name = @"out_card", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerCardInfo> out_card { get { return _out_card; } }

        private readonly List<MsgGDYPoskerCardInfo> _laizi_card = new List<MsgGDYPoskerCardInfo>();
        [ProtoMember(6, Name = @"laizi_card", DataFormat = DataFormat.Default)]
        public List<MsgGDYPoskerCardInfo> laizi_card { get { return _laizi_card; } }

        /// <summary>
        /// Nullable bool: unset reads false, the same as an explicit false, so is_baodanSpecified
        /// is the only way to tell them apart. On the wire true is sent as varint 1 and false as 0.
        /// </summary>
        private bool? _is_baodan;
        [ProtoMember(7, IsRequired = false, Name = @"is_baodan", DataFormat = DataFormat.TwosComplement)]
        public bool is_baodan { get { return _is_baodan ?? default(bool); } set { _is_baodan = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_baodanSpecified { get { return _is_baodan != null; } set { if (value == (_is_baodan == null)) _is_baodan = value ? this.is_baodan : (bool?)null; } }
        private bool ShouldSerializeis_baodan() { return is_baodanSpecified; }
        private void Resetis_baodan() { is_baodanSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGift")]
    public partial class MsgGift : IExtensible
    {
        /// <summary>
        /// src_pid and dec_pid are 64-bit unsigned ids under fields 1 and 2. Both read 0 when
        /// unset.
        /// </summary>
        private ulong? _src_pid;
        [ProtoMember(1, IsRequired = false, Name = @"src_pid", DataFormat = DataFormat.TwosComplement)]
        public ulong src_pid { get { return _src_pid ?? default(ulong); } set { _src_pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool src_pidSpecified { get { return _src_pid != null; } set { if (value == (_src_pid == null)) _src_pid = value ? this.src_pid : (ulong?)null; } }
        private bool ShouldSerializesrc_pid() { return src_pidSpecified; }
        private void Resetsrc_pid() { src_pidSpecified = false; }

        private ulong? _dec_pid;
        [ProtoMember(2, IsRequired = false, Name = @"dec_pid", DataFormat = DataFormat.TwosComplement)]
        public ulong dec_pid { get { return _dec_pid ?? default(ulong); } set { _dec_pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool dec_pidSpecified { get { return _dec_pid != null; } set { if (value == (_dec_pid == null)) _dec_pid = value ? this.dec_pid : (ulong?)null; } }
        private bool ShouldSerializedec_pid() { return dec_pidSpecified; }
        private void Resetdec_pid() { dec_pidSpecified = false; }

        /// <summary>
        /// tip_money is unsigned 32-bit, while src_curr_money below is 64-bit. A tip above
        /// 4294967295 cannot be stored, and assigning a ulong needs an explicit cast, which in an
        /// unchecked context keeps only the low 32 bits.
        /// </summary>
        private uint? _tip_money;
        [ProtoMember(3, IsRequired = false, Name = @"tip_money", DataFormat = DataFormat.TwosComplement)]
        public uint tip_money { get { return _tip_money ?? default(uint); } set { _tip_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tip_moneySpecified { get { return _tip_money != null; } set { if (value == (_tip_money == null)) _tip_money = value ? this.tip_money : (uint?)null; } }
        private bool ShouldSerializetip_money() { return tip_moneySpecified; }
        private void Resettip_money() { tip_moneySpecified = false; }

        /// <summary>
        /// src_curr_money is a ulong under field 4. This class does not check it against tip_money.
        /// </summary>
        private ulong? _src_curr_money;
        [ProtoMember(4, IsRequired = false, Name = @"src_curr_money", DataFormat = DataFormat.TwosComplement)]
        public ulong src_curr_money { get { return _src_curr_money ?? default(ulong); } set { _src_curr_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool src_curr_moneySpecified { get { return _src_curr_money != null; } set { if (value == (_src_curr_money == null)) _src_curr_money = value ? this.src_curr_money : (ulong?)null; } }
        private bool ShouldSerializesrc_curr_money() { return src_curr_moneySpecified; }
        private void Resetsrc_curr_money() { src_curr_moneySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGiftCardInfo")]
    public partial class MsgGiftCardInfo : IExtensible
    {
        /// <summary>
        /// scr_role_id and tar_role_id are 64-bit ids under fields 1 and 2. The card itself travels
        /// as the nested send_card below.
        /// </summary>
        private ulong? _scr_role_id;
        [ProtoMember(1, IsRequired = false, Name = @"scr_role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong scr_role_id { get { return _scr_role_id ?? default(ulong); } set { _scr_role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scr_role_idSpecified { get { return _scr_role_id != null; } set { if (value == (_scr_role_id == null)) _scr_role_id = value ? this.scr_role_id : (ulong?)null; } }
        private bool ShouldSerializescr_role_id() { return scr_role_idSpecified; }
        private void Resetscr_role_id() { scr_role_idSpecified = false; }

        private ulong? _tar_role_id;
        [ProtoMember(2, IsRequired = false, Name = @"tar_role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong tar_role_id { get { return _tar_role_id ?? default(ulong); } set { _tar_role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tar_role_idSpecified { get { return _tar_role_id != null; } set { if (value == (_tar_role_id == null)) _tar_role_id = value ? this.tar_role_id : (ulong?)null; } }
        private bool ShouldSerializetar_role_id() { return tar_role_idSpecified; }
        private void Resettar_role_id() { tar_role_idSpecified = false; }

        /// <summary>
        /// send_card is a MsgCardInfo reference, so a gift without a card simply leaves it null and
        /// writes nothing under field 3.
        /// </summary>
        private MsgCardInfo _send_card;
        [ProtoMember(3, IsRequired = false, Name = @"send_card", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgCardInfo send_card { get { return _send_card; } set { _send_card = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGiftRoleCount")]
    public partial class MsgGiftRoleCount : IExtensible
    {
        /// <summary>
        /// send_id and recv_id are two independent repeated ulong lists. Nothing pairs index i of
        /// one with index i of the other, and either can be longer.
        /// </summary>
        private readonly List<ulong> _send_id = new List<ulong>();
        [ProtoMember(1, Name = @"send_id", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> send_id { get { return _send_id; } }

        private readonly List<ulong> _recv_id = new List<ulong>();
        [ProtoMember(2, Name = @"recv_id", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> recv_id { get { return _recv_id; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGoBackGame")]
    public partial class MsgGoBackGame : IExtensible
    {
        /// <summary>
        /// A null _room_type reads as an empty string. Setting room_typeSpecified true then stores
        /// that empty string, which is written as a zero-length field instead of being omitted.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGuanDanPlayer")]
    public partial class MsgGuanDanPlayer : IExtensible
    {
        /// <summary>
        /// Shares field 1 (player_base) with MsgGDYPoskerPlayer but numbers the remaining fields
        /// differently; for example, seats is field 4 here and 5 there.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        private uint? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private uint? _hand_count;
        [ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        private uint? _seats;
        [ProtoMember(4, IsRequired = false, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public uint seats { get { return _seats ?? default(uint); } set { _seats = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seatsSpecified { get { return _seats != null; } set { if (value == (_seats == null)) _seats = value ? this.seats : (uint?)null; } }
        private bool ShouldSerializeseats() { return seatsSpecified; }
        private void Resetseats() { seatsSpecified = false; }

        /// <summary>
        /// series is field 5 of the player message. MsgGuandanRoom and MsgGuanDanShowDown also have
        /// a series field, and this class keeps no link between them.
        /// </summary>
        private uint? _series;
        [ProtoMember(5, IsRequired = false, Name = @"series", DataFormat = DataFormat.TwosComplement)]
        public uint series { get { return _series ?? default(uint); } set { _series = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seriesSpecified { get { return _series != null; } set { if (value == (_series == null)) _series = value ? this.series : (uint?)null; } }
        private bool ShouldSerializeseries() { return seriesSpecified; }
        private void Resetseries() { seriesSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGuandanRoom")]
    public partial class MsgGuandanRoom : IExtensible
    {
        /// <summary>
        /// room_state uses TGuanDanState, a different enum type from the poker room's
        /// TGDYPoskerState. Values cannot be assigned across the two without a cast.
        /// </summary>
        private TGuanDanState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TGuanDanState room_state { get { return _room_state ?? default(TGuanDanState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TGuanDanState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        /// <summary>
        /// Each entry is a MsgGuanDanPlayer, serialized in list order under field 3.
        /// </summary>
        private readonly List<MsgGuanDanPlayer> _player_list = new List<MsgGuanDanPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgGuanDanPlayer> player_list { get { return _player_list; } }

        private ulong? _action_id;
        [ProtoMember(4, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// Hand cards here are full MsgCardInfo messages, whereas MsgMahJongRoom.hand_card and
        /// MsgLandlordRecord.hand_card are lists of bare uints.
        /// </summary>
        private readonly List<MsgCardInfo> _hand_card = new List<MsgCardInfo>();
        [ProtoMember(5, Name = @"hand_card", DataFormat = DataFormat.Default)]
        public List<MsgCardInfo> hand_card { get { return _hand_card; } }

        private uint? _series;
        [ProtoMember(6, IsRequired = false, Name = @"series", DataFormat = DataFormat.TwosComplement)]
        public uint series { get { return _series ?? default(uint); } set { _series = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seriesSpecified { get { return _series != null; } set { if (value == (_series == null)) _series = value ? this.series : (uint?)null; } }
        private bool ShouldSerializeseries() { return seriesSpecified; }
        private void Resetseries() { seriesSpecified = false; }

        private ulong? _room_id;
        [ProtoMember(7, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// gift_card is a nested MsgGiftCardInfo. It is null when the message carries no gift card,
        /// and the getter creates nothing on demand.
        /// </summary>
        private MsgGiftCardInfo _gift_card;
        [ProtoMember(8, IsRequired = false, Name = @"gift_card", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgGiftCardInfo gift_card { get { return _gift_card; } set { _gift_card = value; } }

        /// <summary>
        /// jiefeng_id is 64-bit unsigned, the same width as the room's action_id and
        /// series_role_id.
        /// </summary>
        private ulong? _jiefeng_id;
        [ProtoMember(9, IsRequired = false, Name = @"jiefeng_id", DataFormat = DataFormat.TwosComplement)]
        public ulong jiefeng_id { get { return _jiefeng_id ?? default(ulong); } set { _jiefeng_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool jiefeng_idSpecified { get { return _jiefeng_id != null; } set { if (value == (_jiefeng_id == null)) _jiefeng_id = value ? this.jiefeng_id : (ulong?)null; } }
        private bool ShouldSerializejiefeng_id() { return jiefeng_idSpecified; }
        private void Resetjiefeng_id() { jiefeng_idSpecified = false; }

        /// <summary>
        /// This room stores its last play as a MsgUserOutCard, a different type from the
        /// MsgGDYPoskerUserOutCard used by MsgGDYPoskerRoom.
        /// </summary>
        private MsgUserOutCard _last_out_card_info;
        [ProtoMember(10, IsRequired = false, Name = @"last_out_card_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgUserOutCard last_out_card_info { get { return _last_out_card_info; } set { _last_out_card_info = value; } }

        private uint? _wik;
        [ProtoMember(11, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// game_count is field 12 here but field 6 in MsgGDYPoskerRoom and field 7 in
        /// MsgMahJongRoom.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(12, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// cost_id is a uint under field 13. This class gives it no meaning beyond the number.
        /// </summary>
        private uint? _cost_id;
        [ProtoMember(13, IsRequired = false, Name = @"cost_id", DataFormat = DataFormat.TwosComplement)]
        public uint cost_id { get { return _cost_id ?? default(uint); } set { _cost_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cost_idSpecified { get { return _cost_id != null; } set { if (value == (_cost_id == null)) _cost_id = value ? this.cost_id : (uint?)null; } }
        private bool ShouldSerializecost_id() { return cost_idSpecified; }
        private void Resetcost_id() { cost_idSpecified = false; }

        /// <summary>
        /// gift_role_info nests a MsgGiftRoleCount with its two id lists. A null reference here
        /// means no counts were sent.
        /// </summary>
        private MsgGiftRoleCount _gift_role_info;
        [ProtoMember(14, IsRequired = false, Name = @"gift_role_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgGiftRoleCount gift_role_info { get { return _gift_role_info; } set { _gift_role_info = value; } }

        /// <summary>
        /// diss_room_info is a nested MsgDissRoomInfo; it is null when absent.
        /// </summary>
        private MsgDissRoomInfo _diss_room_info;
        [ProtoMember(15, IsRequired = false, Name = @"diss_room_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgDissRoomInfo diss_room_info { get { return _diss_room_info; } set { _diss_room_info = value; } }

        /// <summary>
        /// series_role_id also appears in MsgGuanDanShowDown, where it is field 5 instead of 16.
        /// </summary>
        private ulong? _series_role_id;
        [ProtoMember(16, IsRequired = false, Name = @"series_role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong series_role_id { get { return _series_role_id ?? default(ulong); } set { _series_role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool series_role_idSpecified { get { return _series_role_id != null; } set { if (value == (_series_role_id == null)) _series_role_id = value ? this.series_role_id : (ulong?)null; } }
        private bool ShouldSerializeseries_role_id() { return series_role_idSpecified; }
        private void Resetseries_role_id() { series_role_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgGuanDanShowDown")]
    public partial class MsgGuanDanShowDown : IExtensible
    {
        /// <summary>
        /// series is field 1 in this show-down message and field 6 in MsgGuandanRoom.
        /// </summary>
        private uint? _series;
        [ProtoMember(1, IsRequired = false, Name = @"series", DataFormat = DataFormat.TwosComplement)]
        public uint series { get { return _series ?? default(uint); } set { _series = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seriesSpecified { get { return _series != null; } set { if (value == (_series == null)) _series = value ? this.series : (uint?)null; } }
        private bool ShouldSerializeseries() { return seriesSpecified; }
        private void Resetseries() { seriesSpecified = false; }

        /// <summary>
        /// Winners and losers are kept in two lists of the same MsgShowDownRole type. Nothing here
        /// stops a role from appearing in both or in neither.
        /// </summary>
        private readonly List<MsgShowDownRole> _win_role = new List<MsgShowDownRole>();
        [ProtoMember(2, Name = @"win_role", DataFormat = DataFormat.Default)]
        public List<MsgShowDownRole> win_role { get { return _win_role; } }

        private readonly List<MsgShowDownRole> _lost_role = new List<MsgShowDownRole>();
        [ProtoMember(3, Name = @"lost_role", DataFormat = DataFormat.Default)]
        public List<MsgShowDownRole> lost_role { get { return _lost_role; } }

        private uint? _game_count;
        [ProtoMember(4, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// series_role_id reads 0 when unset; series_role_idSpecified distinguishes that from a
        /// real id of 0.
        /// </summary>
        private ulong? _series_role_id;
        [ProtoMember(5, IsRequired = false, Name = @"series_role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong series_role_id { get { return _series_role_id ?? default(ulong); } set { _series_role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool series_role_idSpecified { get { return _series_role_id != null; } set { if (value == (_series_role_id == null)) _series_role_id = value ? this.series_role_id : (ulong?)null; } }
        private bool ShouldSerializeseries_role_id() { return series_role_idSpecified; }
        private void Resetseries_role_id() { series_role_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorseGroup")]
    public partial class MsgHorseGroup : IExtensible
    {
        /// <summary>
        /// horse_id is a uint. MsgHorseRoundBetInfo.horse_id and MsgHorsePlayerRankInfo.bet_horse
        /// use the same type, so they compare directly.
        /// </summary>
        private uint? _horse_id;
        [ProtoMember(1, IsRequired = false, Name = @"horse_id", DataFormat = DataFormat.TwosComplement)]
        public uint horse_id { get { return _horse_id ?? default(uint); } set { _horse_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool horse_idSpecified { get { return _horse_id != null; } set { if (value == (_horse_id == null)) _horse_id = value ? this.horse_id : (uint?)null; } }
        private bool ShouldSerializehorse_id() { return horse_idSpecified; }
        private void Resethorse_id() { horse_idSpecified = false; }

        /// <summary>
        /// A null _name reads as an empty string. Only nameSpecified shows whether a name was
        /// actually sent.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// put_bets is unsigned 64-bit, so the total it holds cannot be negative.
        /// </summary>
        private ulong? _put_bets;
        [ProtoMember(3, IsRequired = false, Name = @"put_bets", DataFormat = DataFormat.TwosComplement)]
        public ulong put_bets { get { return _put_bets ?? default(ulong); } set { _put_bets = value; } }
        [XmlIgnore, Browsable(false)]
        public bool put_betsSpecified { get { return _put_bets != null; } set { if (value == (_put_bets == null)) _put_bets = value ? this.put_bets : (ulong?)null; } }
        private bool ShouldSerializeput_bets() { return put_betsSpecified; }
        private void Resetput_bets() { put_betsSpecified = false; }

        /// <summary>
        /// last_rank is a uint. It reads 0 when unset, so a rank of 0 cannot be told from a missing
        /// one without last_rankSpecified.
        /// </summary>
        private uint? _last_rank;
        [ProtoMember(4, IsRequired = false, Name = @"last_rank", DataFormat = DataFormat.TwosComplement)]
        public uint last_rank { get { return _last_rank ?? default(uint); } set { _last_rank = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_rankSpecified { get { return _last_rank != null; } set { if (value == (_last_rank == null)) _last_rank = value ? this.last_rank : (uint?)null; } }
        private bool ShouldSerializelast_rank() { return last_rankSpecified; }
        private void Resetlast_rank() { last_rankSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorsePlayerBetInfo")]
    public partial class MsgHorsePlayerBetInfo : IExtensible
    {
        /// <summary>
        /// ply_money is unsigned 64-bit under field 1.
        /// </summary>
        private ulong? _ply_money;
        [ProtoMember(1, IsRequired = false, Name = @"ply_money", DataFormat = DataFormat.TwosComplement)]
        public ulong ply_money { get { return _ply_money ?? default(ulong); } set { _ply_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ply_moneySpecified { get { return _ply_money != null; } set { if (value == (_ply_money == null)) _ply_money = value ? this.ply_money : (ulong?)null; } }
        private bool ShouldSerializeply_money() { return ply_moneySpecified; }
        private void Resetply_money() { ply_moneySpecified = false; }

        /// <summary>
        /// Each element is a MsgHorseRoundBetInfo, written in list order. The list enforces no
        /// limit on how many bets it holds.
        /// </summary>
        private readonly List<MsgHorseRoundBetInfo> _round_bet_list = new List<MsgHorseRoundBetInfo>();
        [ProtoMember(2, Name = @"round_bet_list", DataFormat = DataFormat.Default)]
        public List<MsgHorseRoundBetInfo> round_bet_list { get { return _round_bet_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorsePlayerInfo")]
    public partial class MsgHorsePlayerInfo : IExtensible
    {
        /// <summary>
        /// player_base is a nested MsgPlayerInfo held by reference and null when absent.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        /// <summary>
        /// bet_result_list holds a single nested MsgSerialBetInfo, not a collection. It is a plain
        /// settable reference that is null when absent.
        /// </summary>
        private MsgSerialBetInfo _bet_result_list;
        [ProtoMember(2, IsRequired = false, Name = @"bet_result_list", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgSerialBetInfo bet_result_list { get { return _bet_result_list; } set { _bet_result_list = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorsePlayerRankInfo")]
    public partial class MsgHorsePlayerRankInfo : IExtensible
    {
        /// <summary>
        /// player_name falls back to an empty string when unset; player_nameSpecified shows whether
        /// it was sent.
        /// </summary>
        private string _player_name;
        [ProtoMember(1, IsRequired = false, Name = @"player_name", DataFormat = DataFormat.Default)]
        public string player_name { get { return _player_name ?? ""; } set { _player_name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool player_nameSpecified { get { return _player_name != null; } set { if (value == (_player_name == null)) _player_name = value ? this.player_name : (string)null; } }
        private bool ShouldSerializeplayer_name() { return player_nameSpecified; }
        private void Resetplayer_name() { player_nameSpecified = false; }

        /// <summary>
        /// bet_horse is a uint, the same type as MsgHorseGroup.horse_id.
        /// </summary>
        private uint? _bet_horse;
        [ProtoMember(2, IsRequired = false, Name = @"bet_horse", DataFormat = DataFormat.TwosComplement)]
        public uint bet_horse { get { return _bet_horse ?? default(uint); } set { _bet_horse = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bet_horseSpecified { get { return _bet_horse != null; } set { if (value == (_bet_horse == null)) _bet_horse = value ? this.bet_horse : (uint?)null; } }
        private bool ShouldSerializebet_horse() { return bet_horseSpecified; }
        private void Resetbet_horse() { bet_horseSpecified = false; }

        /// <summary>
        /// win_round is a uint. It reads 0 when unset.
        /// </summary>
        private uint? _win_round;
        [ProtoMember(3, IsRequired = false, Name = @"win_round", DataFormat = DataFormat.TwosComplement)]
        public uint win_round { get { return _win_round ?? default(uint); } set { _win_round = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_roundSpecified { get { return _win_round != null; } set { if (value == (_win_round == null)) _win_round = value ? this.win_round : (uint?)null; } }
        private bool ShouldSerializewin_round() { return win_roundSpecified; }
        private void Resetwin_round() { win_roundSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorseRaceResult")]
    public partial class MsgHorseRaceResult : IExtensible
    {
        /// <summary>
        /// Repeated uint under field 1, written one tag per element. protobuf-net keeps the order
        /// of elements across a round trip.
        /// </summary>
        private readonly List<uint> _result_list = new List<uint>();
        [ProtoMember(1, Name = @"result_list", DataFormat = DataFormat.TwosComplement)]
        public List<uint> result_list { get { return _result_list; } }

        /// <summary>
        /// random_int is a uint under field 2. This class produces no random value itself and only
        /// carries the number it is given.
        /// </summary>
        private uint? _random_int;
        [ProtoMember(2, IsRequired = false, Name = @"random_int", DataFormat = DataFormat.TwosComplement)]
        public uint random_int { get { return _random_int ?? default(uint); } set { _random_int = value; } }
        [XmlIgnore, Browsable(false)]
        public bool random_intSpecified { get { return _random_int != null; } set { if (value == (_random_int == null)) _random_int = value ? this.random_int : (uint?)null; } }
        private bool ShouldSerializerandom_int() { return random_intSpecified; }
        private void Resetrandom_int() { random_intSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorseRoomInfo")]
    public partial class MsgHorseRoomInfo : IExtensible
    {
        /// <summary>
        /// room_state uses THorseState. When absent it reads as that enum's zero value.
        /// </summary>
        private THorseState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public THorseState room_state { get { return _room_state ?? default(THorseState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (THorseState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// sur_time is signed 64-bit, unlike the uint state_time fields of the card rooms. It can
        /// carry a negative value, and -1 takes ten bytes under TwosComplement.
        /// </summary>
        private long? _sur_time;
        [ProtoMember(2, IsRequired = false, Name = @"sur_time", DataFormat = DataFormat.TwosComplement)]
        public long sur_time { get { return _sur_time ?? default(long); } set { _sur_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sur_timeSpecified { get { return _sur_time != null; } set { if (value == (_sur_time == null)) _sur_time = value ? this.sur_time : (long?)null; } }
        private bool ShouldSerializesur_time() { return sur_timeSpecified; }
        private void Resetsur_time() { sur_timeSpecified = false; }

        /// <summary>
        /// self is a nested MsgHorsePlayerInfo, which itself nests a MsgPlayerInfo and a
        /// MsgSerialBetInfo. Any level of that chain can be null.
        /// </summary>
        private MsgHorsePlayerInfo _self;
        [ProtoMember(3, IsRequired = false, Name = @"self", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgHorsePlayerInfo self { get { return _self; } set { _self = value; } }

        /// <summary>
        /// Rank entries are MsgHorsePlayerRankInfo messages. This class does not sort them; they
        /// keep the order in which they were added or received.
        /// </summary>
        private readonly List<MsgHorsePlayerRankInfo> _player_list = new List<MsgHorsePlayerRankInfo>();
        [ProtoMember(4, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgHorsePlayerRankInfo> player_list { get { return _player_list; } }

        /// <summary>
        /// six_horse enforces no element count. It holds as many MsgHorseGroup entries as are added
        /// or received.
        /// </summary>
        private readonly List<MsgHorseGroup> _six_horse = new List<MsgHorseGroup>();
        [ProtoMember(5, Name = @"six_horse", DataFormat = DataFormat.Default)]
        public List<MsgHorseGroup> six_horse { get { return _six_horse; } }

        /// <summary>
        /// room_id is field 6 here; other rooms place their room_id under different numbers.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(6, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// room_info is a nested MsgBaseRoomInfo. It is null when absent and is never created by
        /// the getter.
        /// </summary>
        private MsgBaseRoomInfo _room_info;
        [ProtoMember(7, IsRequired = false, Name = @"room_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgBaseRoomInfo room_info { get { return _room_info; } set { _room_info = value; } }

        /// <summary>
        /// show_player_list holds MsgHorseShowPlayerInfo entries, a separate type from the rank
        /// entries in player_list.
        /// </summary>
        private readonly List<MsgHorseShowPlayerInfo> _show_player_list = new List<MsgHorseShowPlayerInfo>();
        [ProtoMember(8, Name = @"show_player_list", DataFormat = DataFormat.Default)]
        public List<MsgHorseShowPlayerInfo> show_player_list { get { return _show_player_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorseRoundBetInfo")]
    public partial class MsgHorseRoundBetInfo : IExtensible
    {
        /// <summary>
        /// horse_id is field 1 of each round bet. It reads 0 when unset.
        /// </summary>
        private uint? _horse_id;
        [ProtoMember(1, IsRequired = false, Name = @"horse_id", DataFormat = DataFormat.TwosComplement)]
        public uint horse_id { get { return _horse_id ?? default(uint); } set { _horse_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool horse_idSpecified { get { return _horse_id != null; } set { if (value == (_horse_id == null)) _horse_id = value ? this.horse_id : (uint?)null; } }
        private bool ShouldSerializehorse_id() { return horse_idSpecified; }
        private void Resethorse_id() { horse_idSpecified = false; }

        /// <summary>
        /// bet_round is a uint. Nothing here checks it against any round count.
        /// </summary>
        private uint? _bet_round;
        [ProtoMember(2, IsRequired = false, Name = @"bet_round", DataFormat = DataFormat.TwosComplement)]
        public uint bet_round { get { return _bet_round ?? default(uint); } set { _bet_round = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bet_roundSpecified { get { return _bet_round != null; } set { if (value == (_bet_round == null)) _bet_round = value ? this.bet_round : (uint?)null; } }
        private bool ShouldSerializebet_round() { return bet_roundSpecified; }
        private void Resetbet_round() { bet_roundSpecified = false; }

        /// <summary>
        /// bet_type uses the THorseRoundBetType enum. When absent it reads as that enum's zero
        /// value.
        /// </summary>
        private THorseRoundBetType? _bet_type;
        [ProtoMember(3, IsRequired = false, Name = @"bet_type", DataFormat = DataFormat.TwosComplement)]
        public THorseRoundBetType bet_type { get { return _bet_type ?? default(THorseRoundBetType); } set { _bet_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bet_typeSpecified { get { return _bet_type != null; } set { if (value == (_bet_type == null)) _bet_type = value ? this.bet_type : (THorseRoundBetType?)null; } }
        private bool ShouldSerializebet_type() { return bet_typeSpecified; }
        private void Resetbet_type() { bet_typeSpecified = false; }

        /// <summary>
        /// bet_money is unsigned 64-bit. A stake therefore cannot be negative in this message.
        /// </summary>
        private ulong? _bet_money;
        [ProtoMember(4, IsRequired = false, Name = @"bet_money", DataFormat = DataFormat.TwosComplement)]
        public ulong bet_money { get { return _bet_money ?? default(ulong); } set { _bet_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bet_moneySpecified { get { return _bet_money != null; } set { if (value == (_bet_money == null)) _bet_money = value ? this.bet_money : (ulong?)null; } }
        private bool ShouldSerializebet_money() { return bet_moneySpecified; }
        private void Resetbet_money() { bet_moneySpecified = false; }

        /// <summary>
        /// bet_odd is an unsigned 64-bit integer, not a floating value, and this class applies no
        /// scaling to it.
        /// </summary>
        private ulong? _bet_odd;
        [ProtoMember(5, IsRequired = false, Name = @"bet_odd", DataFormat = DataFormat.TwosComplement)]
        public ulong bet_odd { get { return _bet_odd ?? default(ulong); } set { _bet_odd = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bet_oddSpecified { get { return _bet_odd != null; } set { if (value == (_bet_odd == null)) _bet_odd = value ? this.bet_odd : (ulong?)null; } }
        private bool ShouldSerializebet_odd() { return bet_oddSpecified; }
        private void Resetbet_odd() { bet_oddSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgHorseShowPlayerInfo")]
    public partial class MsgHorseShowPlayerInfo : IExtensible
    {
        /// <summary>
        /// player_id is a 64-bit unsigned id under field 1.
        /// </summary>
        private ulong? _player_id;
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public ulong player_id { get { return _player_id ?? default(ulong); } set { _player_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool player_idSpecified { get { return _player_id != null; } set { if (value == (_player_id == null)) _player_id = value ? this.player_id : (ulong?)null; } }
        private bool ShouldSerializeplayer_id() { return player_idSpecified; }
        private void Resetplayer_id() { player_idSpecified = false; }

        /// <summary>
        /// username falls back to an empty string when unset; usernameSpecified shows whether it
        /// was sent.
        /// </summary>
        private string _username;
        [ProtoMember(2, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// portrait_id is a uint under field 3; it reads 0 when unset.
        /// </summary>
        private uint? _portrait_id;
        [ProtoMember(3, IsRequired = false, Name = @"portrait_id", DataFormat = DataFormat.TwosComplement)]
        public uint portrait_id { get { return _portrait_id ?? default(uint); } set { _portrait_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool portrait_idSpecified { get { return _portrait_id != null; } set { if (value == (_portrait_id == null)) _portrait_id = value ? this.portrait_id : (uint?)null; } }
        private bool ShouldSerializeportrait_id() { return portrait_idSpecified; }
        private void Resetportrait_id() { portrait_idSpecified = false; }

        /// <summary>
        /// vip_level is a uint under field 4; it reads 0 when unset.
        /// </summary>
        private uint? _vip_level;
        [ProtoMember(4, IsRequired = false, Name = @"vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level { get { return _vip_level ?? default(uint); } set { _vip_level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_levelSpecified { get { return _vip_level != null; } set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (uint?)null; } }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgIconSetProgressInfo")]
    public partial class MsgIconSetProgressInfo : IExtensible
    {
        /// <summary>
        /// icon_progress and target_progress are independent uints. Nothing here keeps
        /// icon_progress at or below target_progress.
        /// </summary>
        private uint? _icon_progress;
        [ProtoMember(1, IsRequired = false, Name = @"icon_progress", DataFormat = DataFormat.TwosComplement)]
        public uint icon_progress { get { return _icon_progress ?? default(uint); } set { _icon_progress = value; } }
        [XmlIgnore, Browsable(false)]
        public bool icon_progressSpecified { get { return _icon_progress != null; } set { if (value == (_icon_progress == null)) _icon_progress = value ? this.icon_progress : (uint?)null; } }
        private bool ShouldSerializeicon_progress() { return icon_progressSpecified; }
        private void Reseticon_progress() { icon_progressSpecified = false; }

        /// <summary>
        /// target_progress reads 0 when unset. Any division by it elsewhere would then divide by
        /// zero unless target_progressSpecified is checked first.
        /// </summary>
        private uint? _target_progress;
        [ProtoMember(2, IsRequired = false, Name = @"target_progress", DataFormat = DataFormat.TwosComplement)]
        public uint target_progress { get { return _target_progress ?? default(uint); } set { _target_progress = value; } }
        [XmlIgnore, Browsable(false)]
        public bool target_progressSpecified { get { return _target_progress != null; } set { if (value == (_target_progress == null)) _target_progress = value ? this.target_progress : (uint?)null; } }
        private bool ShouldSerializetarget_progress() { return target_progressSpecified; }
        private void Resettarget_progress() { target_progressSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgInt")]
    public partial class MsgInt : IExtensible
    {
        /// <summary>
        /// A one-field wrapper around a signed 64-bit value. Without valueSpecified, a received 0
        /// and a missing value look the same.
        /// </summary>
        private long? _value;
        [ProtoMember(1, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        public long value { get { return _value ?? default(long); } set { _value = value; } }
        /// <summary>
        /// Inside this setter, value is the incoming bool, so the property has to be reached as
        /// this.value. Trace: with _value null, setting valueSpecified true stores 0L, and 0 is
        /// then written under field 1.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (long?)null; } }
        private bool ShouldSerializevalue() { return valueSpecified; }
        private void Resetvalue() { valueSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgInviteEnter")]
    public partial class MsgInviteEnter : IExtensible
    {
        /// <summary>
        /// tarID is a 64-bit unsigned id under field 1.
        /// </summary>
        private ulong? _tarID;
        [ProtoMember(1, IsRequired = false, Name = @"tarID", DataFormat = DataFormat.TwosComplement)]
        public ulong tarID { get { return _tarID ?? default(ulong); } set { _tarID = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tarIDSpecified { get { return _tarID != null; } set { if (value == (_tarID == null)) _tarID = value ? this.tarID : (ulong?)null; } }
        private bool ShouldSerializetarID() { return tarIDSpecified; }
        private void ResettarID() { tarIDSpecified = false; }

        /// <summary>
        /// roomType falls back to an empty string when unset. Only roomTypeSpecified shows whether
        /// the sender included it.
        /// </summary>
        private string _roomType;
        [ProtoMember(2, IsRequired = false, Name = @"roomType", DataFormat = DataFormat.Default)]
        public string roomType { get { return _roomType ?? ""; } set { _roomType = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roomTypeSpecified { get { return _roomType != null; } set { if (value == (_roomType == null)) _roomType = value ? this.roomType : (string)null; } }
        private bool ShouldSerializeroomType() { return roomTypeSpecified; }
        private void ResetroomType() { roomTypeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgItem")]
    public partial class MsgItem : IExtensible
    {
        /// <summary>
        /// FixedSize makes item_id a fixed64, always eight bytes on the wire. An id of 1 still
        /// costs eight bytes, while a large id costs no more than eight, against up to ten as a
        /// varint.
        /// </summary>
        private ulong? _item_id;
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.FixedSize)]
        public ulong item_id { get { return _item_id ?? default(ulong); } set { _item_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_idSpecified { get { return _item_id != null; } set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (ulong?)null; } }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// template_id is a plain varint uint. MsgLimitUse.template_id uses the same type and
        /// encoding.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(2, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        /// <summary>
        /// num is unsigned, so an item count cannot go below 0 in this message.
        /// </summary>
        private uint? _num;
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num { get { return _num ?? default(uint); } set { _num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool numSpecified { get { return _num != null; } set { if (value == (_num == null)) _num = value ? this.num : (uint?)null; } }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        /// <summary>
        /// con_type is a raw uint with no enum type here.
        /// </summary>
        private uint? _con_type;
        [ProtoMember(4, IsRequired = false, Name = @"con_type", DataFormat = DataFormat.TwosComplement)]
        public uint con_type { get { return _con_type ?? default(uint); } set { _con_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool con_typeSpecified { get { return _con_type != null; } set { if (value == (_con_type == null)) _con_type = value ? this.con_type : (uint?)null; } }
        private bool ShouldSerializecon_type() { return con_typeSpecified; }
        private void Resetcon_type() { con_typeSpecified = false; }

        /// <summary>
        /// Each element is a MsgItemParam, a message with no mapped fields. Whatever a sender puts
        /// in an element survives only in that element's extension object.
        /// </summary>
        private readonly List<MsgItemParam> _ItemParam = new List<MsgItemParam>();
        [ProtoMember(5, Name = @"ItemParam", DataFormat = DataFormat.Default)]
        public List<MsgItemParam> ItemParam { get { return _ItemParam; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgItemCont")]
    public partial class MsgItemCont : IExtensible
    {
        /// <summary>
        /// msg_item is a repeated MsgItem, serialized in list order under field 1.
        /// </summary>
        private readonly List<MsgItem> _msg_item = new List<MsgItem>();
        [ProtoMember(1, Name = @"msg_item", DataFormat = DataFormat.Default)]
        public List<MsgItem> msg_item { get { return _msg_item; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgItemParam")]
    public partial class MsgItemParam : IExtensible
    {
        /// <summary>
        /// This message maps no fields at all. Every field number a sender includes is kept in the
        /// extension object, and an element with none serializes as an empty message.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgJackpots")]
    public partial class MsgJackpots : IExtensible
    {
        /// <summary>
        /// game_type falls back to an empty string when unset.
        /// </summary>
        private string _game_type;
        [ProtoMember(1, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.Default)]
        public string game_type { get { return _game_type ?? ""; } set { _game_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_typeSpecified { get { return _game_type != null; } set { if (value == (_game_type == null)) _game_type = value ? this.game_type : (string)null; } }
        private bool ShouldSerializegame_type() { return game_typeSpecified; }
        private void Resetgame_type() { game_typeSpecified = false; }

        /// <summary>
        /// A double is always sent as an eight-byte fixed64, so FixedSize matches the type's normal
        /// encoding. An unset jackpots reads 0.0.
        /// </summary>
        private double? _jackpots;
        [ProtoMember(2, IsRequired = false, Name = @"jackpots", DataFormat = DataFormat.FixedSize)]
        public double jackpots { get { return _jackpots ?? default(double); } set { _jackpots = value; } }
        [XmlIgnore, Browsable(false)]
        public bool jackpotsSpecified { get { return _jackpots != null; } set { if (value == (_jackpots == null)) _jackpots = value ? this.jackpots : (double?)null; } }
        private bool ShouldSerializejackpots() { return jackpotsSpecified; }
        private void Resetjackpots() { jackpotsSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgKPI")]
    public partial class MsgKPI : IExtensible
    {
        /// <summary>
        /// kpi_type uses the TKPIType enum. When absent it reads as that enum's zero value.
        /// </summary>
        private TKPIType? _kpi_type;
        [ProtoMember(1, IsRequired = false, Name = @"kpi_type", DataFormat = DataFormat.TwosComplement)]
        public TKPIType kpi_type { get { return _kpi_type ?? default(TKPIType); } set { _kpi_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool kpi_typeSpecified { get { return _kpi_type != null; } set { if (value == (_kpi_type == null)) _kpi_type = value ? this.kpi_type : (TKPIType?)null; } }
        private bool ShouldSerializekpi_type() { return kpi_typeSpecified; }
        private void Resetkpi_type() { kpi_typeSpecified = false; }

        /// <summary>
        /// Unlike the scalar members, the getter returns the stored array reference itself, and a
        /// null field stays null. A caller that changes the returned bytes changes this message's
        /// content.
        /// </summary>
        private byte[] _kpi_value;
        [ProtoMember(2, IsRequired = false, Name = @"kpi_value", DataFormat = DataFormat.Default)]
        public byte[] kpi_value { get { return _kpi_value ?? null; } set { _kpi_value = value; } }
        /// <summary>
        /// Setting kpi_valueSpecified true while no array is stored leaves the field null, because
        /// the getter's fallback is null. The field becomes present only when an array is assigned.
        /// Setting the flag false on a stored array drops the reference.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool kpi_valueSpecified { get { return _kpi_value != null; } set { if (value == (_kpi_value == null)) _kpi_value = value ? this.kpi_value : (byte[])null; } }
        private bool ShouldSerializekpi_value() { return kpi_valueSpecified; }
        private void Resetkpi_value() { kpi_valueSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgKPICount")]
    public partial class MsgKPICount : IExtensible
    {
        /// <summary>
        /// kpi_count is a repeated MsgKPI. It can hold several entries with the same kpi_type,
        /// since nothing here checks for duplicates.
        /// </summary>
        private readonly List<MsgKPI> _kpi_count = new List<MsgKPI>();
        [ProtoMember(1, Name = @"kpi_count", DataFormat = DataFormat.Default)]
        public List<MsgKPI> kpi_count { get { return _kpi_count; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLandlordRecord")]
    public partial class MsgLandlordRecord : IExtensible
    {
        /// <summary>
        /// outcard_data is a nested MsgLandlordUserOutCard held by reference; it is null when
        /// absent.
        /// </summary>
        private MsgLandlordUserOutCard _outcard_data;
        [ProtoMember(1, IsRequired = false, Name = @"outcard_data", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgLandlordUserOutCard outcard_data { get { return _outcard_data; } set { _outcard_data = value; } }

        /// <summary>
        /// hand_card is a repeated uint, written one tag per card. An empty hand writes nothing
        /// under field 2.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(2, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        /// <summary>
        /// hand_count is separate from hand_card, and nothing here keeps it equal to
        /// hand_card.Count.
        /// </summary>
        private uint? _hand_count;
        [ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLandlordRecordData")]
    public partial class MsgLandlordRecordData : IExtensible
    {
        /// <summary>
        /// Each MsgLandlordRecord appears in the order it was added. protobuf-net keeps that order
        /// across a round trip.
        /// </summary>
        private readonly List<MsgLandlordRecord> _record = new List<MsgLandlordRecord>();
        [ProtoMember(1, Name = @"record", DataFormat = DataFormat.Default)]
        public List<MsgLandlordRecord> record { get { return _record; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLimitUse")]
    public partial class MsgLimitUse : IExtensible
    {
        /// <summary>
        /// template_id is a uint under field 1.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(1, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        /// <summary>
        /// use_time is unsigned 32-bit, and this class assigns it no unit.
        /// </summary>
        private uint? _use_time;
        [ProtoMember(2, IsRequired = false, Name = @"use_time", DataFormat = DataFormat.TwosComplement)]
        public uint use_time { get { return _use_time ?? default(uint); } set { _use_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool use_timeSpecified { get { return _use_time != null; } set { if (value == (_use_time == null)) _use_time = value ? this.use_time : (uint?)null; } }
        private bool ShouldSerializeuse_time() { return use_timeSpecified; }
        private void Resetuse_time() { use_timeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLimitUseCont")]
    public partial class MsgLimitUseCont : IExtensible
    {
        /// <summary>
        /// msg_limituse is a repeated MsgLimitUse. Duplicate template_ids are not rejected.
        /// </summary>
        private readonly List<MsgLimitUse> _msg_limituse = new List<MsgLimitUse>();
        [ProtoMember(1, Name = @"msg_limituse", DataFormat = DataFormat.Default)]
        public List<MsgLimitUse> msg_limituse { get { return _msg_limituse; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgListen")]
    public partial class MsgListen : IExtensible
    {
        /// <summary>
        /// id is a 64-bit unsigned value and state a uint. Both read 0 when unset.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private uint? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLoadPlayer")]
    public partial class MsgLoadPlayer : IExtensible
    {
        /// <summary>
        /// player_idx is a uint under field 1; it reads 0 when unset.
        /// </summary>
        private uint? _player_idx;
        [ProtoMember(1, IsRequired = false, Name = @"player_idx", DataFormat = DataFormat.TwosComplement)]
        public uint player_idx { get { return _player_idx ?? default(uint); } set { _player_idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool player_idxSpecified { get { return _player_idx != null; } set { if (value == (_player_idx == null)) _player_idx = value ? this.player_idx : (uint?)null; } }
        private bool ShouldSerializeplayer_idx() { return player_idxSpecified; }
        private void Resetplayer_idx() { player_idxSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLogin")]
    public partial class MsgLogin : IExtensible
    {
        /// <summary>
        /// token falls back to an empty string when unset. tokenSpecified distinguishes a missing
        /// token from an empty one.
        /// </summary>
        private string _token;
        [ProtoMember(1, IsRequired = false, Name = @"token", DataFormat = DataFormat.Default)]
        public string token { get { return _token ?? ""; } set { _token = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tokenSpecified { get { return _token != null; } set { if (value == (_token == null)) _token = value ? this.token : (string)null; } }
        private bool ShouldSerializetoken() { return tokenSpecified; }
        private void Resettoken() { tokenSpecified = false; }

        /// <summary>
        /// FixedSize on a uint makes version a fixed32, always four bytes. For example, 7 costs
        /// four bytes here instead of one as a varint.
        /// </summary>
        private uint? _version;
        [ProtoMember(2, IsRequired = false, Name = @"version", DataFormat = DataFormat.FixedSize)]
        public uint version { get { return _version ?? default(uint); } set { _version = value; } }
        [XmlIgnore, Browsable(false)]
        public bool versionSpecified { get { return _version != null; } set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; } }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgLookMail")]
    public partial class MsgLookMail : IExtensible
    {
        /// <summary>
        /// idx is a 64-bit unsigned value under field 1.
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

    [Serializable, ProtoContract(Name = @"MsgMahJongPlayer")]
    public partial class MsgMahJongPlayer : IExtensible
    {
        /// <summary>
        /// The nested player is named player_info here, where the other player messages use
        /// player_base. Both are MsgPlayerInfo under field 1.
        /// </summary>
        private MsgPlayerInfo _player_info;
        [ProtoMember(1, IsRequired = false, Name = @"player_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_info { get { return _player_info; } set { _player_info = value; } }

        private uint? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// hand_num is a uint kept apart from any card list in this message.
        /// </summary>
        private uint? _hand_num;
        [ProtoMember(3, IsRequired = false, Name = @"hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint hand_num { get { return _hand_num ?? default(uint); } set { _hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_numSpecified { get { return _hand_num != null; } set { if (value == (_hand_num == null)) _hand_num = value ? this.hand_num : (uint?)null; } }
        private bool ShouldSerializehand_num() { return hand_numSpecified; }
        private void Resethand_num() { hand_numSpecified = false; }

        /// <summary>
        /// river_card is a repeated uint under field 4, written in list order.
        /// </summary>
        private readonly List<uint> _river_card = new List<uint>();
        [ProtoMember(4, Name = @"river_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> river_card { get { return _river_card; } }

        /// <summary>
        /// weave_card is a repeated nested MsgCardData under field 5.
        /// </summary>
        private readonly List<MsgCardData> _weave_card = new List<MsgCardData>();
        [ProtoMember(5, Name = @"weave_card", DataFormat = DataFormat.Default)]
        public List<MsgCardData> weave_card { get { return _weave_card; } }

        /// <summary>
        /// flower_num is a uint. Nothing here ties it to the length of flower_bar.
        /// </summary>
        private uint? _flower_num;
        [ProtoMember(6, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public uint flower_num { get { return _flower_num ?? default(uint); } set { _flower_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flower_numSpecified { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (uint?)null; } }
        private bool ShouldSerializeflower_num() { return flower_numSpecified; }
        private void Resetflower_num() { flower_numSpecified = false; }

        private uint? _wik;
        [ProtoMember(7, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// td uses the TDirection enum. When absent it reads as that enum's zero value, so
        /// tdSpecified is needed to tell a real zero direction from a missing one.
        /// </summary>
        private TDirection? _td;
        [ProtoMember(8, IsRequired = false, Name = @"td", DataFormat = DataFormat.TwosComplement)]
        public TDirection td { get { return _td ?? default(TDirection); } set { _td = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tdSpecified { get { return _td != null; } set { if (value == (_td == null)) _td = value ? this.td : (TDirection?)null; } }
        private bool ShouldSerializetd() { return tdSpecified; }
        private void Resettd() { tdSpecified = false; }

        /// <summary>
        /// Field number jumps from 8 to 10 here. Data under field 9 has no property in this class
        /// and goes to the extension object.
        /// </summary>
        private readonly List<uint> _listen_card = new List<uint>();
        [ProtoMember(10, Name = @"listen_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> listen_card { get { return _listen_card; } }

        /// <summary>
        /// CathCount is a uint under field 11.
        /// </summary>
        private uint? _CathCount;
        [ProtoMember(11, IsRequired = false, Name = @"CathCount", DataFormat = DataFormat.TwosComplement)]
        public uint CathCount { get { return _CathCount ?? default(uint); } set { _CathCount = value; } }
        [XmlIgnore, Browsable(false)]
        public bool CathCountSpecified { get { return _CathCount != null; } set { if (value == (_CathCount == null)) _CathCount = value ? this.CathCount : (uint?)null; } }
        private bool ShouldSerializeCathCount() { return CathCountSpecified; }
        private void ResetCathCount() { CathCountSpecified = false; }

        /// <summary>
        /// listen_index is a uint under field 12. This class does not check it against the length
        /// of listen_card.
        /// </summary>
        private uint? _listen_index;
        [ProtoMember(12, IsRequired = false, Name = @"listen_index", DataFormat = DataFormat.TwosComplement)]
        public uint listen_index { get { return _listen_index ?? default(uint); } set { _listen_index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool listen_indexSpecified { get { return _listen_index != null; } set { if (value == (_listen_index == null)) _listen_index = value ? this.listen_index : (uint?)null; } }
        private bool ShouldSerializelisten_index() { return listen_indexSpecified; }
        private void Resetlisten_index() { listen_indexSpecified = false; }

        /// <summary>
        /// flower_bar is a repeated uint under field 13.
        /// </summary>
        private readonly List<uint> _flower_bar = new List<uint>();
        [ProtoMember(13, Name = @"flower_bar", DataFormat = DataFormat.TwosComplement)]
        public List<uint> flower_bar { get { return _flower_bar; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgMahJongPrivateRoom")]
    public partial class MsgMahJongPrivateRoom : IExtensible
    {
        /// <summary>
        /// special_kind is a raw uint with no enum type here.
        /// </summary>
        private uint? _special_kind;
        [ProtoMember(1, IsRequired = false, Name = @"special_kind", DataFormat = DataFormat.TwosComplement)]
        public uint special_kind { get { return _special_kind ?? default(uint); } set { _special_kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool special_kindSpecified { get { return _special_kind != null; } set { if (value == (_special_kind == null)) _special_kind = value ? this.special_kind : (uint?)null; } }
        private bool ShouldSerializespecial_kind() { return special_kindSpecified; }
        private void Resetspecial_kind() { special_kindSpecified = false; }

        /// <summary>
        /// consume_id is a uint under field 2.
        /// </summary>
        private uint? _consume_id;
        [ProtoMember(2, IsRequired = false, Name = @"consume_id", DataFormat = DataFormat.TwosComplement)]
        public uint consume_id { get { return _consume_id ?? default(uint); } set { _consume_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool consume_idSpecified { get { return _consume_id != null; } set { if (value == (_consume_id == null)) _consume_id = value ? this.consume_id : (uint?)null; } }
        private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
        private void Resetconsume_id() { consume_idSpecified = false; }

        /// <summary>
        /// score is unsigned here, while the poker player's score is signed 64-bit. Copying a
        /// negative score into this field needs a cast and changes the value.
        /// </summary>
        private uint? _score;
        [ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public uint score { get { return _score ?? default(uint); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (uint?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// other_info_kind is a repeated nested MsgOtherInfo.
        /// </summary>
        private readonly List<MsgOtherInfo> _other_info_kind = new List<MsgOtherInfo>();
        [ProtoMember(4, Name = @"other_info_kind", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> other_info_kind { get { return _other_info_kind; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgMahJongRoom")]
    public partial class MsgMahJongRoom : IExtensible
    {
        /// <summary>
        /// room_state uses TMahJongState. When absent it reads as that enum's zero value.
        /// </summary>
        private TMahJongState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TMahJongState room_state { get { return _room_state ?? default(TMahJongState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TMahJongState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// state_run_time is unsigned 32-bit, and this class assigns it no unit.
        /// </summary>
        private uint? _state_run_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_run_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_run_time { get { return _state_run_time ?? default(uint); } set { _state_run_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_run_timeSpecified { get { return _state_run_time != null; } set { if (value == (_state_run_time == null)) _state_run_time = value ? this.state_run_time : (uint?)null; } }
        private bool ShouldSerializestate_run_time() { return state_run_timeSpecified; }
        private void Resetstate_run_time() { state_run_timeSpecified = false; }

        /// <summary>
        /// player_list holds MsgMahJongPlayer entries in list order under field 3.
        /// </summary>
        private readonly List<MsgMahJongPlayer> _player_list = new List<MsgMahJongPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgMahJongPlayer> player_list { get { return _player_list; } }

        private ulong? _action_id;
        [ProtoMember(4, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        private ulong? _room_id;
        [ProtoMember(5, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// room_type falls back to an empty string when unset, as in MsgGoBackGame.room_type.
        /// </summary>
        private string _room_type;
        [ProtoMember(6, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        private uint? _game_count;
        [ProtoMember(7, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// The mahjong room nests its own MsgMahJongPrivateRoom type rather than the
        /// MsgCreatePrivateRoom used by MsgGDYPoskerRoom.
        /// </summary>
        private MsgMahJongPrivateRoom _private_room;
        [ProtoMember(8, IsRequired = false, Name = @"private_room", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgMahJongPrivateRoom private_room { get { return _private_room; } set { _private_room = value; } }

        /// <summary>
        /// banker_id is a 64-bit id, whereas MsgGDYPoskerRoom.currentbanker is a uint.
        /// </summary>
        private ulong? _banker_id;
        [ProtoMember(9, IsRequired = false, Name = @"banker_id", DataFormat = DataFormat.TwosComplement)]
        public ulong banker_id { get { return _banker_id ?? default(ulong); } set { _banker_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool banker_idSpecified { get { return _banker_id != null; } set { if (value == (_banker_id == null)) _banker_id = value ? this.banker_id : (ulong?)null; } }
        private bool ShouldSerializebanker_id() { return banker_idSpecified; }
        private void Resetbanker_id() { banker_idSpecified = false; }

        /// <summary>
        /// hui_card is a single uint card value under field 10.
        /// </summary>
        private uint? _hui_card;
        [ProtoMember(10, IsRequired = false, Name = @"hui_card", DataFormat = DataFormat.TwosComplement)]
        public uint hui_card { get { return _hui_card ?? default(uint); } set { _hui_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hui_cardSpecified { get { return _hui_card != null; } set { if (value == (_hui_card == null)) _hui_card = value ? this.hui_card : (uint?)null; } }
        private bool ShouldSerializehui_card() { return hui_cardSpecified; }
        private void Resethui_card() { hui_cardSpecified = false; }

        /// <summary>
        /// game_circle is a uint under field 11.
        /// </summary>
        private uint? _game_circle;
        [ProtoMember(11, IsRequired = false, Name = @"game_circle", DataFormat = DataFormat.TwosComplement)]
        public uint game_circle { get { return _game_circle ?? default(uint); } set { _game_circle = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_circleSpecified { get { return _game_circle != null; } set { if (value == (_game_circle == null)) _game_circle = value ? this.game_circle : (uint?)null; } }
        private bool ShouldSerializegame_circle() { return game_circleSpecified; }
        private void Resetgame_circle() { game_circleSpecified = false; }

        /// <summary>
        /// param1 is a bare uint under field 12; this class gives it no meaning.
        /// </summary>
        private uint? _param1;
        [ProtoMember(12, IsRequired = false, Name = @"param1", DataFormat = DataFormat.TwosComplement)]
        public uint param1 { get { return _param1 ?? default(uint); } set { _param1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param1Specified { get { return _param1 != null; } set { if (value == (_param1 == null)) _param1 = value ? this.param1 : (uint?)null; } }
        private bool ShouldSerializeparam1() { return param1Specified; }
        private void Resetparam1() { param1Specified = false; }

        /// <summary>
        /// surplus_hand_num also appears in MsgMendFlower, as field 6 instead of 13.
        /// </summary>
        private uint? _surplus_hand_num;
        [ProtoMember(13, IsRequired = false, Name = @"surplus_hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint surplus_hand_num { get { return _surplus_hand_num ?? default(uint); } set { _surplus_hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool surplus_hand_numSpecified { get { return _surplus_hand_num != null; } set { if (value == (_surplus_hand_num == null)) _surplus_hand_num = value ? this.surplus_hand_num : (uint?)null; } }
        private bool ShouldSerializesurplus_hand_num() { return surplus_hand_numSpecified; }
        private void Resetsurplus_hand_num() { surplus_hand_numSpecified = false; }

        /// <summary>
        /// base_flower is a uint under field 14.
        /// </summary>
        private uint? _base_flower;
        [ProtoMember(14, IsRequired = false, Name = @"base_flower", DataFormat = DataFormat.TwosComplement)]
        public uint base_flower { get { return _base_flower ?? default(uint); } set { _base_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool base_flowerSpecified { get { return _base_flower != null; } set { if (value == (_base_flower == null)) _base_flower = value ? this.base_flower : (uint?)null; } }
        private bool ShouldSerializebase_flower() { return base_flowerSpecified; }
        private void Resetbase_flower() { base_flowerSpecified = false; }

        /// <summary>
        /// Unlike MsgGuandanRoom, whose hand cards are MsgCardInfo messages, this hand is a
        /// repeated bare uint.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(15, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        /// <summary>
        /// send_card is a single uint here, while MsgGiftCardInfo.send_card is a nested MsgCardInfo
        /// message.
        /// </summary>
        private uint? _send_card;
        [ProtoMember(16, IsRequired = false, Name = @"send_card", DataFormat = DataFormat.TwosComplement)]
        public uint send_card { get { return _send_card ?? default(uint); } set { _send_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool send_cardSpecified { get { return _send_card != null; } set { if (value == (_send_card == null)) _send_card = value ? this.send_card : (uint?)null; } }
        private bool ShouldSerializesend_card() { return send_cardSpecified; }
        private void Resetsend_card() { send_cardSpecified = false; }

        /// <summary>
        /// param_list is a repeated uint with no fixed length and no meaning given per index.
        /// </summary>
        private readonly List<uint> _param_list = new List<uint>();
        [ProtoMember(17, Name = @"param_list", DataFormat = DataFormat.TwosComplement)]
        public List<uint> param_list { get { return _param_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgMailList")]
    public partial class MsgMailList : IExtensible
    {
        /// <summary>
        /// System mails and common mails are two lists of different element types under fields 1
        /// and 2. Each list keeps its own order.
        /// </summary>
        private readonly List<MsgSystemMail> _systemList = new List<MsgSystemMail>();
        [ProtoMember(1, Name = @"systemList", DataFormat = DataFormat.Default)]
        public List<MsgSystemMail> systemList { get { return _systemList; } }

        private readonly List<MsgCommonMail> _commonList = new List<MsgCommonMail>();
        [ProtoMember(2, Name = @"commonList", DataFormat = DataFormat.Default)]
        public List<MsgCommonMail> commonList { get { return _commonList; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgMendFlower")]
    public partial class MsgMendFlower : IExtensible
    {
        /// <summary>
        /// id is a 64-bit unsigned value under field 1.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// flower_card (field 2) and handcard (field 3) are separate repeated uint lists. Nothing
        /// here stops a value from appearing in both.
        /// </summary>
        private readonly List<uint> _flower_card = new List<uint>();
        [ProtoMember(2, Name = @"flower_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> flower_card { get { return _flower_card; } }

        private readonly List<uint> _handcard = new List<uint>();
        [ProtoMember(3, Name = @"handcard", DataFormat = DataFormat.TwosComplement)]
        public List<uint> handcard { get { return _handcard; } }

        /// <summary>
        /// hand_num is stored apart from handcard, so it can differ from handcard.Count.
        /// </summary>
        private uint? _hand_num;
        [ProtoMember(4, IsRequired = false, Name = @"hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint hand_num { get { return _hand_num ?? default(uint); } set { _hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_numSpecified { get { return _hand_num != null; } set { if (value == (_hand_num == null)) _hand_num = value ? this.hand_num : (uint?)null; } }
        private bool ShouldSerializehand_num() { return hand_numSpecified; }
        private void Resethand_num() { hand_numSpecified = false; }

        /// <summary>
        /// flower_bar_count is a uint under field 5, and this class does not derive it from
        /// flower_card.
        /// </summary>
        private uint? _flower_bar_count;
        [ProtoMember(5, IsRequired = false, Name = @"flower_bar_count", DataFormat = DataFormat.TwosComplement)]
        public uint flower_bar_count { get { return _flower_bar_count ?? default(uint); } set { _flower_bar_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flower_bar_countSpecified { get { return _flower_bar_count != null; } set { if (value == (_flower_bar_count == null)) _flower_bar_count = value ? this.flower_bar_count : (uint?)null; } }
        private bool ShouldSerializeflower_bar_count() { return flower_bar_countSpecified; }
        private void Resetflower_bar_count() { flower_bar_countSpecified = false; }

        /// <summary>
        /// surplus_hand_num is field 6 here but field 13 in MsgMahJongRoom.
        /// </summary>
        private uint? _surplus_hand_num;
        [ProtoMember(6, IsRequired = false, Name = @"surplus_hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint surplus_hand_num { get { return _surplus_hand_num ?? default(uint); } set { _surplus_hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool surplus_hand_numSpecified { get { return _surplus_hand_num != null; } set { if (value == (_surplus_hand_num == null)) _surplus_hand_num = value ? this.surplus_hand_num : (uint?)null; } }
        private bool ShouldSerializesurplus_hand_num() { return surplus_hand_numSpecified; }
        private void Resetsurplus_hand_num() { surplus_hand_numSpecified = false; }

        /// <summary>
        /// As in every class here, unknown fields received for MsgMendFlower are kept in this
        /// object and written back on re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
