/*
 * Defines protobuf-net message contracts for a landlord card room: a full room snapshot, a
 * showdown snapshot, a per-role end-of-game record, and a game-over message that wraps a list of
 * those records. Each optional scalar lives in a nullable backing field, where null means "not
 * present on the wire". Its public property reads as zero when absent, and the paired Specified
 * property, ShouldSerialize method and Reset method expose and clear that presence. Repeated
 * fields are read-only lists that the serializer fills in place. Both room snapshots carry
 * MsgLandlordPlayer lists, and MsgLandlordRoom nests a MsgCreatePrivateRoom message; there is no
 * other shared state and no required call order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SolnoVia
{
    /// <summary>
    /// Full state of one room as a single message. The Name given to ProtoContract is the message
    /// name protobuf-net uses for this contract, for example in a generated schema, independent of
    /// the C# class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordRoom")]
    public class MsgLandlordRoom : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the scalars, this nested message needs no nullable wrapper, because a null
        /// reference already means absent. It is declared first although its wire tag is 9;
        /// protobuf-net writes members in tag order, not declaration order.
        /// </summary>
        private global::SolnoVia.MsgCreatePrivateRoom _private_room = null;
        /// <summary>
        /// Each nullable backing field like this one records presence apart from value. Null means
        /// the field was neither set in code nor read from the wire, while a stored 0 is a real
        /// value that will be serialized.
        /// </summary>
        private System.Nullable<TLandlordRoomState> _room_state;
        private System.Nullable<uint> _state_time;
        private System.Nullable<ulong> _action_id;
        private System.Nullable<ulong> _room_id;
        private System.Nullable<uint> _game_count;
        private System.Nullable<uint> _wik;
        private System.Nullable<uint> _public_rate;
        private System.Nullable<ulong> _banker;
        /// <summary>
        /// Card values held as a list that is created once and never replaced, so deserialization
        /// adds into it and callers change contents with Add or Clear rather than assignment. If an
        /// instance is reused for another read, the old items remain unless the list is cleared
        /// first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _bottom_cards = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Per-player entries of the room; like bottom_cards it is readonly and filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgLandlordPlayer> _player_list = new global::System.Collections.Generic.List<MsgLandlordPlayer>();
        private System.Nullable<uint> _bankercard;
        private System.Nullable<uint> _specialtype;
        private System.Nullable<uint> _reports;
        private System.Nullable<uint> _grab_class;
        /// <summary>
        /// Holds fields with tags this class does not declare, which protobuf-net keeps when
        /// reading so they can be written back out. It stays null until GetExtensionObject is asked
        /// to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 1; TwosComplement writes the value as a plain varint. An enum set explicitly to its
        /// 0 value is still written, because presence is decided by the nullable field rather than
        /// by the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public TLandlordRoomState room_state
        {
            // Reads as the enum value 0 when the field is absent, so check room_stateSpecified to
            // tell an absent state from one sent as 0.
            get { return _room_state ?? ((TLandlordRoomState)0); }
            set { _room_state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool room_stateSpecified
        {
            get { return _room_state != null; }
            // The condition fires only when the requested presence differs from the current one.
            // Example: with _room_state null, setting true stores this.room_state, which is the
            // enum 0, making the field present. With a value stored, setting false drops it to
            // null. Setting true on a present field, or false on an absent one, changes nothing,
            // so an existing value is never overwritten.
            set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (System.Nullable<TLandlordRoomState>)null; }
        }
        /// <summary>
        /// Serializers and designers that follow the ShouldSerialize naming pattern, protobuf-net
        /// among them, call this to decide whether to emit the member, so only present fields reach
        /// the wire.
        /// </summary>
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        /// <summary>
        /// The Reset naming pattern lets a property grid or designer clear the member. It goes
        /// through the Specified setter, so the backing field becomes null rather than 0.
        /// </summary>
        private void Resetroom_state() { room_stateSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state_time
        {
            // Same absent-reads-as-zero rule as room_state; assigning any value, including 0,
            // makes the field present and serialized.
            get { return _state_time ?? default(uint); }
            set { _state_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool state_timeSpecified
        {
            get { return _state_time != null; }
            set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; }
        }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"action_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong action_id
        {
            // ulong fields use the same varint encoding, so larger values take more bytes, up to
            // ten bytes for the largest ulong.
            get { return _action_id ?? default(ulong); }
            set { _action_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool action_idSpecified
        {
            get { return _action_id != null; }
            set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; }
        }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// room_id is tag 4 here but tag 3 in MsgLandlordRoomShowDown, and game_count is 5 here but
        /// 4 there. The bytes of one message therefore cannot be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong room_id
        {
            get { return _room_id ?? default(ulong); }
            set { _room_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool room_idSpecified
        {
            get { return _room_id != null; }
            set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; }
        }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"game_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint game_count
        {
            get { return _game_count ?? default(uint); }
            set { _game_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool game_countSpecified
        {
            get { return _game_count != null; }
            set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; }
        }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"wik", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint wik
        {
            get { return _wik ?? default(uint); }
            set { _wik = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool wikSpecified
        {
            get { return _wik != null; }
            set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; }
        }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"public_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint public_rate
        {
            get { return _public_rate ?? default(uint); }
            set { _public_rate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool public_rateSpecified
        {
            get { return _public_rate != null; }
            set { if (value == (_public_rate == null)) _public_rate = value ? this.public_rate : (uint?)null; }
        }
        private bool ShouldSerializepublic_rate() { return public_rateSpecified; }
        private void Resetpublic_rate() { public_rateSpecified = false; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong banker
        {
            get { return _banker ?? default(ulong); }
            set { _banker = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bankerSpecified
        {
            get { return _banker != null; }
            set { if (value == (_banker == null)) _banker = value ? this.banker : (ulong?)null; }
        }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        /// <summary>
        /// DefaultValue(null) marks null as the default for tools that read this attribute.
        /// protobuf-net emits the nested message only when the reference is non-null, and writes it
        /// as a length-prefixed sub-message (DataFormat.Default).
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"private_room", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::SolnoVia.MsgCreatePrivateRoom private_room
        {
            // Returns the instance held by this message, so changes made through the returned
            // object show in this message.
            get { return _private_room; }
            set { _private_room = value; }
        }

        /// <summary>
        /// Repeated fields have no IsRequired or Specified members: an empty list means absent and
        /// produces no bytes. Without IsPacked, each card is written as its own tagged varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"bottom_cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> bottom_cards
        {
            get { return _bottom_cards; }
        }

        /// <summary>
        /// Each MsgLandlordPlayer is written as its own length-prefixed entry under tag 11, in list
        /// order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgLandlordPlayer> player_list
        {
            get { return _player_list; }
        }

        /// <summary>
        /// Tags 12 to 15 come after the two list tags. Any new member needs a tag number not yet
        /// used in this message, because a reused number would be read into the existing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"bankercard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bankercard
        {
            get { return _bankercard ?? default(uint); }
            set { _bankercard = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bankercardSpecified
        {
            get { return _bankercard != null; }
            set { if (value == (_bankercard == null)) _bankercard = value ? this.bankercard : (uint?)null; }
        }
        private bool ShouldSerializebankercard() { return bankercardSpecified; }
        private void Resetbankercard() { bankercardSpecified = false; }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"specialtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint specialtype
        {
            get { return _specialtype ?? default(uint); }
            set { _specialtype = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool specialtypeSpecified
        {
            get { return _specialtype != null; }
            set { if (value == (_specialtype == null)) _specialtype = value ? this.specialtype : (uint?)null; }
        }
        private bool ShouldSerializespecialtype() { return specialtypeSpecified; }
        private void Resetspecialtype() { specialtypeSpecified = false; }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"reports", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reports
        {
            get { return _reports ?? default(uint); }
            set { _reports = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reportsSpecified
        {
            get { return _reports != null; }
            set { if (value == (_reports == null)) _reports = value ? this.reports : (uint?)null; }
        }
        private bool ShouldSerializereports() { return reportsSpecified; }
        private void Resetreports() { reportsSpecified = false; }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"grab_class", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grab_class
        {
            get { return _grab_class ?? default(uint); }
            set { _grab_class = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool grab_classSpecified
        {
            get { return _grab_class != null; }
            set { if (value == (_grab_class == null)) _grab_class = value ? this.grab_class : (uint?)null; }
        }
        private bool ShouldSerializegrab_class() { return grab_classSpecified; }
        private void Resetgrab_class() { grab_classSpecified = false; }

        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible. With
        /// createIfMissing false it can return null when nothing was stored; with true, Extensible
        /// creates the object and stores it in extensionObject through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One role's end-of-game tallies, sent as an element of MsgLandlordRoomGameOver.over_info.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordGameOverInfo")]
    public class MsgLandlordGameOverInfo : global::ProtoBuf.IExtensible
    {
        private System.Nullable<ulong> _role_id;
        /// <summary>
        /// win_count is signed. With TwosComplement a negative value is written as a ten-byte
        /// varint, unlike all_score, which uses ZigZag.
        /// </summary>
        private System.Nullable<long> _win_count;
        private System.Nullable<uint> _landlord_count;
        private System.Nullable<uint> _first_count;
        private System.Nullable<uint> _tanda_count;
        /// <summary>
        /// Signed total; a negative or zero score is a real value and is told apart from absence
        /// only by null here.
        /// </summary>
        private System.Nullable<int> _all_score;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong role_id
        {
            get { return _role_id ?? default(ulong); }
            set { _role_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool role_idSpecified
        {
            get { return _role_id != null; }
            // Presence of role_id is tracked apart from its value, so a receiver can tell a record
            // without a role_id from one carrying 0.
            set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; }
        }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long win_count
        {
            get { return _win_count ?? default(long); }
            set { _win_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool win_countSpecified
        {
            get { return _win_count != null; }
            set { if (value == (_win_count == null)) _win_count = value ? this.win_count : (long?)null; }
        }
        private bool ShouldSerializewin_count() { return win_countSpecified; }
        private void Resetwin_count() { win_countSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"landlord_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint landlord_count
        {
            get { return _landlord_count ?? default(uint); }
            set { _landlord_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool landlord_countSpecified
        {
            get { return _landlord_count != null; }
            set { if (value == (_landlord_count == null)) _landlord_count = value ? this.landlord_count : (uint?)null; }
        }
        private bool ShouldSerializelandlord_count() { return landlord_countSpecified; }
        private void Resetlandlord_count() { landlord_countSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"first_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint first_count
        {
            get { return _first_count ?? default(uint); }
            set { _first_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool first_countSpecified
        {
            get { return _first_count != null; }
            set { if (value == (_first_count == null)) _first_count = value ? this.first_count : (uint?)null; }
        }
        private bool ShouldSerializefirst_count() { return first_countSpecified; }
        private void Resetfirst_count() { first_countSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tanda_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tanda_count
        {
            get { return _tanda_count ?? default(uint); }
            set { _tanda_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tanda_countSpecified
        {
            get { return _tanda_count != null; }
            set { if (value == (_tanda_count == null)) _tanda_count = value ? this.tanda_count : (uint?)null; }
        }
        private bool ShouldSerializetanda_count() { return tanda_countSpecified; }
        private void Resettanda_count() { tanda_countSpecified = false; }

        /// <summary>
        /// ZigZag maps signed values to unsigned before varint encoding so that small magnitudes
        /// stay short: 0 becomes 0, -1 becomes 1, 1 becomes 2, -2 becomes 3. As a result, -1 takes
        /// one byte instead of ten. Both sides must use ZigZag for tag 6, or the values decode
        /// differently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"all_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int all_score
        {
            // Reads 0 when absent, which is also a valid score, so all_scoreSpecified is the only
            // way to tell the two apart.
            get { return _all_score ?? default(int); }
            set { _all_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool all_scoreSpecified
        {
            get { return _all_score != null; }
            set { if (value == (_all_score == null)) _all_score = value ? this.all_score : (int?)null; }
        }
        private bool ShouldSerializeall_score() { return all_scoreSpecified; }
        private void Resetall_score() { all_scoreSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Room state at showdown. It repeats room fields under its own tag numbering and adds time, so
    /// on the wire it is a separate contract, not a subset of MsgLandlordRoom.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordRoomShowDown")]
    public class MsgLandlordRoomShowDown : global::ProtoBuf.IExtensible
    {
        private System.Nullable<TLandlordRoomState> _room_state;
        private System.Nullable<uint> _state_time;
        private System.Nullable<ulong> _room_id;
        private System.Nullable<uint> _game_count;
        /// <summary>
        /// Tag 5 here is the tag MsgLandlordRoom uses for game_count. Both are uint varints, so
        /// reading these bytes as the other message would not fail but would put the value in the
        /// wrong member.
        /// </summary>
        private System.Nullable<uint> _time;
        private readonly global::System.Collections.Generic.List<MsgLandlordPlayer> _player_list = new global::System.Collections.Generic.List<MsgLandlordPlayer>();
        private System.Nullable<uint> _public_rate;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public TLandlordRoomState room_state
        {
            get { return _room_state ?? ((TLandlordRoomState)0); }
            set { _room_state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool room_stateSpecified
        {
            get { return _room_state != null; }
            set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (System.Nullable<TLandlordRoomState>)null; }
        }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state_time
        {
            get { return _state_time ?? default(uint); }
            set { _state_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool state_timeSpecified
        {
            get { return _state_time != null; }
            set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; }
        }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong room_id
        {
            get { return _room_id ?? default(ulong); }
            set { _room_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool room_idSpecified
        {
            get { return _room_id != null; }
            set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; }
        }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"game_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint game_count
        {
            get { return _game_count ?? default(uint); }
            set { _game_count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool game_countSpecified
        {
            get { return _game_count != null; }
            set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; }
        }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time ?? default(uint); }
            set { _time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified
        {
            get { return _time != null; }
            set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; }
        }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// Players at showdown, filled in place like the list in MsgLandlordRoom, but under tag 6
        /// instead of 11.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgLandlordPlayer> player_list
        {
            get { return _player_list; }
        }

        /// <summary>
        /// public_rate keeps tag 7 in both room messages, one of the few tags the two contracts
        /// share with the same meaning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"public_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint public_rate
        {
            get { return _public_rate ?? default(uint); }
            set { _public_rate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool public_rateSpecified
        {
            get { return _public_rate != null; }
            set { if (value == (_public_rate == null)) _public_rate = value ? this.public_rate : (uint?)null; }
        }
        private bool ShouldSerializepublic_rate() { return public_rateSpecified; }
        private void Resetpublic_rate() { public_rateSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// End-of-game message whose only declared field is the list of per-role records. An instance
    /// with an empty list and no stored extension fields serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordRoomGameOver")]
    public class MsgLandlordRoomGameOver : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Filled in place on deserialization, with entries in the order they appear on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgLandlordGameOverInfo> _over_info = new global::System.Collections.Generic.List<MsgLandlordGameOverInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, Name = @"over_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgLandlordGameOverInfo> over_info
        {
            get { return _over_info; }
        }

        /// <summary>
        /// Same lazily created store for undeclared fields as in the other three messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
