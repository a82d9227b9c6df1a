/*
 * Defines the protobuf-net message contracts for missions, rewards, NiuNiu and NNRC rooms, card
 * plays, player profiles, rankings and records. On the wire only the tag number and encoding
 * matter, so renumbering a member or changing its DataFormat breaks peers, while renaming a
 * property does not. Every optional scalar, string or byte array has the same layout: a nullable
 * backing field holds presence, the public property hides the null, a Specified flag exposes
 * presence, and ShouldSerialize/Reset methods let protobuf-net skip unset members. Lists are
 * read-only and filled in place while reading, and nested messages are plain references that are
 * left out when null. Every class keeps an extension object, so fields with tags it does not
 * declare survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgMissionInfo")]
    public partial class MsgMissionInfo : IExtensible
    {
        /// <summary>
        /// Presence lives only in this nullable field: null means the value was never set and never
        /// arrived, and any number, 0 included, means it is present. The property, the flag,
        /// ShouldSerializemission_id and Resetmission_id below all read or write this one field,
        /// and every other optional scalar in the document follows the same layout.
        /// </summary>
        private uint? _mission_id;
        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 0x08.
        /// TwosComplement on a uint is a plain varint, so 300 is written as 0x08 0xAC 0x02, three
        /// bytes in all. The getter returns 0 when the field is unset, so reading mission_id alone
        /// cannot tell "absent" from "sent as 0", while any assignment through the setter, even of
        /// 0, marks the field present.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"mission_id", DataFormat = DataFormat.TwosComplement)]
        public uint mission_id { get { return _mission_id ?? default(uint); } set { _mission_id = value; } }
        /// <summary>
        /// The flag's setter only acts when the requested state differs from the current one. On a
        /// new object, mission_idSpecified = true finds the field null, so true == (null == null)
        /// holds and the field becomes this.mission_id, which is 0, and 0 will then be written.
        /// Setting it to true again when the value is already 7 fails the test and keeps the 7.
        /// Setting it to false on a present field stores null. XmlIgnore and Browsable(false) keep
        /// this helper out of XmlSerializer output and out of property grids.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool mission_idSpecified { get { return _mission_id != null; } set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (uint?)null; } }
        /// <summary>
        /// protobuf-net looks for a ShouldSerialize method named after the member and writes tag 1
        /// only when it returns true. An unset id is therefore left out of the output completely,
        /// which is not the same as an explicit 0. That 0 costs two bytes (0x08 0x00) and comes
        /// back as present.
        /// </summary>
        private bool ShouldSerializemission_id() { return mission_idSpecified; }
        /// <summary>
        /// Named after the member, following the System.ComponentModel Reset convention. It clears
        /// presence through the flag, so afterwards mission_id reads 0, mission_idSpecified reads
        /// false and the member is no longer written.
        /// </summary>
        private void Resetmission_id() { mission_idSpecified = false; }

        /// <summary>
        /// Unset reads as default(TMissionState). In C# that is the enum value whose underlying
        /// number is 0, whether or not the enum declares a member with that number.
        /// </summary>
        private TMissionState? _state;
        /// <summary>
        /// An enum is written as the varint of its underlying number under tag 2, key byte 0x10.
        /// Because only the number travels, reordering or renumbering the enum's members changes
        /// what peers read.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public TMissionState state { get { return _state ?? default(TMissionState); } set { _state = value; } }
        /// <summary>
        /// Same toggle rule as mission_idSpecified. Setting it to true on an unset state stores the
        /// zero enum value and makes it present, and setting it to false drops any value.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (TMissionState?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// A 64-bit unsigned value. A varint carries 7 bits per byte, so large values such as
        /// ulong.MaxValue take 10 bytes plus the key, while small ones stay short.
        /// </summary>
        private ulong? _target;
        /// <summary>
        /// Tag 3, varint key byte 0x18. Left out of the output unless a value was assigned or
        /// targetSpecified was set to true.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"target", DataFormat = DataFormat.TwosComplement)]
        public ulong target { get { return _target ?? default(ulong); } set { _target = value; } }
        [XmlIgnore, Browsable(false)]
        public bool targetSpecified { get { return _target != null; } set { if (value == (_target == null)) _target = value ? this.target : (ulong?)null; } }
        private bool ShouldSerializetarget() { return targetSpecified; }
        private void Resettarget() { targetSpecified = false; }

        /// <summary>
        /// Stays null until protobuf-net needs it. Once filled, it keeps every field read from the
        /// wire whose tag this class does not declare, so the data can be written back out again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that passes this object's field by reference to the
        /// library helper. protobuf-net asks for the extension with createIfMissing true when it
        /// meets an unknown tag while reading, and with false when writing. A message with no
        /// unknown data therefore never gets an extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgMissionList")]
    public partial class MsgMissionList : IExtensible
    {
        /// <summary>
        /// The list is created along with the message, it is never null, and the reference cannot
        /// be replaced. Because the property has no setter, protobuf-net adds decoded entries to
        /// this same list. Deserializing into an object whose list already holds 2 entries, from
        /// data with 3 entries, leaves 5.
        /// </summary>
        private readonly List<MsgMissionInfo> _mission_list = new List<MsgMissionInfo>();
        /// <summary>
        /// Each MsgMissionInfo is written as its own length-delimited record under key 0x0A, in
        /// list order. An empty list writes nothing, so a receiver cannot tell an empty list from a
        /// missing one.
        /// </summary>
        [ProtoMember(1, Name = @"mission_list", DataFormat = DataFormat.Default)]
        public List<MsgMissionInfo> mission_list { get { return _mission_list; } }

        /// <summary>
        /// Same lazily filled store for unknown tags as in MsgMissionInfo; this list wrapper keeps
        /// them at its own level, separate from the extension data of each entry.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgMissionReward")]
    public partial class MsgMissionReward : IExtensible
    {
        /// <summary>
        /// MsgMissionReward uses the same tag, type and presence handling for mission_id as
        /// MsgMissionInfo, so a value read from one can be assigned to the other without
        /// conversion.
        /// </summary>
        private uint? _mission_id;
        /// <summary>
        /// Tag 1, key 0x08. It is only written when set, so a reward that carries only money leaves
        /// this tag out and a reader sees mission_id as 0 with mission_idSpecified false.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"mission_id", DataFormat = DataFormat.TwosComplement)]
        public uint mission_id { get { return _mission_id ?? default(uint); } set { _mission_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool mission_idSpecified { get { return _mission_id != null; } set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (uint?)null; } }
        private bool ShouldSerializemission_id() { return mission_idSpecified; }
        private void Resetmission_id() { mission_idSpecified = false; }

        /// <summary>
        /// Unsigned 64-bit, so it cannot hold a negative amount; subtracting past zero in C# wraps
        /// around, or throws in a checked context, before the value ever reaches this field. Unset
        /// reads as 0.
        /// </summary>
        private ulong? _money;
        /// <summary>
        /// Tag 2, key 0x10, plain varint. 1000 encodes as 0xE8 0x07, so the member costs three
        /// bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        /// <summary>
        /// Follows the same toggle rule: true on an unset field stores 0 and makes it present, and
        /// false clears it.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuApplyBankerInfo")]
    public partial class MsgNiuNiuApplyBankerInfo : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuApplyBankerInfo declares no members. Every field it receives is therefore kept
        /// as unknown data in this extension object and written back unchanged, and a new empty
        /// instance serializes to zero bytes.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Reading any bytes into this type calls here with createIfMissing true as soon as the
        /// first tag arrives, since none of its tags are declared.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuBetInfo")]
    public partial class MsgNiuNiuBetInfo : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuBetInfo has no declared members either, so its whole content passes through
        /// this extension store as opaque data. Code can only read it by going through
        /// protobuf-net's extension APIs.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuCard")]
    public partial class MsgNiuNiuCard : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuCard carries no declared fields. An instance that was created in code, rather
        /// than read, has no extension data and writes nothing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuPlayerBetInfo")]
    public partial class MsgNiuNiuPlayerBetInfo : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuPlayerBetInfo has no declared fields; anything it is given on the wire is kept
        /// here and reproduced when written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuPlayerInfo")]
    public partial class MsgNiuNiuPlayerInfo : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuPlayerInfo declares no members, so this extension object is the only state an
        /// instance holds.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuRoomDeskVicAndDef")]
    public partial class MsgNiuNiuRoomDeskVicAndDef : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuRoomDeskVicAndDef has no declared fields; round-tripping an instance keeps its
        /// unknown fields through this store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuRoomInfo")]
    public partial class MsgNiuNiuRoomInfo : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuRoomInfo declares no members, so all of its content is held here as unknown
        /// data.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNiuNiuRoomVicAndDefInfo")]
    public partial class MsgNiuNiuRoomVicAndDefInfo : IExtensible
    {
        /// <summary>
        /// MsgNiuNiuRoomVicAndDefInfo declares no members; any fields it is given survive only
        /// through this extension object.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCCardInfo")]
    public partial class MsgNNRCCardInfo : IExtensible
    {
        /// <summary>
        /// MsgNNRCCardInfo is the entry type of the card_info and card_index lists in several
        /// messages below, yet it declares no members, so each entry's data lives only in this
        /// extension store. An entry with no data is still written as a key plus a zero length, so
        /// a list of three empty entries under tag 1 costs 3 × 2 = 6 bytes, and the entry count
        /// survives the round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCGameOver")]
    public partial class MsgNNRCGameOver : IExtensible
    {
        /// <summary>
        /// Entries keep their order and are appended during deserialization; the list reference
        /// itself never changes.
        /// </summary>
        private readonly List<MsgNNRCGameOverInfo> _over_info = new List<MsgNNRCGameOverInfo>();
        /// <summary>
        /// Tag 1, key 0x0A, one length-delimited record per MsgNNRCGameOverInfo. A game-over
        /// message with no entries serializes to zero bytes.
        /// </summary>
        [ProtoMember(1, Name = @"over_info", DataFormat = DataFormat.Default)]
        public List<MsgNNRCGameOverInfo> over_info { get { return _over_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCGameOverInfo")]
    public partial class MsgNNRCGameOverInfo : IExtensible
    {
        /// <summary>
        /// Tag 1 varint. A ulong of 0 is allowed and, once assigned, it is written and read back as
        /// present.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// A signed int with TwosComplement is sign-extended to 64 bits before varint encoding, so
        /// any negative change_score takes 10 bytes, e.g. -5 is the key 0x10 followed by ten bytes.
        /// MsgNNRCPlayerCardLog.score uses ZigZag instead, where -5 becomes 9 and fits in one byte.
        /// The two formats do not decode each other, so each peer must keep the same DataFormat for
        /// this tag.
        /// </summary>
        private int? _change_score;
        [ProtoMember(2, IsRequired = false, Name = @"change_score", DataFormat = DataFormat.TwosComplement)]
        public int change_score { get { return _change_score ?? default(int); } set { _change_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool change_scoreSpecified { get { return _change_score != null; } set { if (value == (_change_score == null)) _change_score = value ? this.change_score : (int?)null; } }
        private bool ShouldSerializechange_score() { return change_scoreSpecified; }
        private void Resetchange_score() { change_scoreSpecified = false; }

        /// <summary>
        /// Unsigned count; unset reads as 0, like every other uint member here.
        /// </summary>
        private uint? _win_count;
        [ProtoMember(3, IsRequired = false, Name = @"win_count", DataFormat = DataFormat.TwosComplement)]
        public uint win_count { get { return _win_count ?? default(uint); } set { _win_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_countSpecified { get { return _win_count != null; } set { if (value == (_win_count == null)) _win_count = value ? this.win_count : (uint?)null; } }
        private bool ShouldSerializewin_count() { return win_countSpecified; }
        private void Resetwin_count() { win_countSpecified = false; }

        /// <summary>
        /// Held separately from win_count. Nothing in this class keeps the two counts in any
        /// relation, so callers that need them to agree must check that themselves.
        /// </summary>
        private uint? _lose_count;
        [ProtoMember(4, IsRequired = false, Name = @"lose_count", DataFormat = DataFormat.TwosComplement)]
        public uint lose_count { get { return _lose_count ?? default(uint); } set { _lose_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool lose_countSpecified { get { return _lose_count != null; } set { if (value == (_lose_count == null)) _lose_count = value ? this.lose_count : (uint?)null; } }
        private bool ShouldSerializelose_count() { return lose_countSpecified; }
        private void Resetlose_count() { lose_countSpecified = false; }

        /// <summary>
        /// Read-only list that is never null. protobuf-net appends each decoded MsgNNRCNiuType
        /// under tag 5 (key 0x2A) in wire order, and an empty list writes nothing.
        /// </summary>
        private readonly List<MsgNNRCNiuType> _type_list = new List<MsgNNRCNiuType>();
        [ProtoMember(5, Name = @"type_list", DataFormat = DataFormat.Default)]
        public List<MsgNNRCNiuType> type_list { get { return _type_list; } }

        /// <summary>
        /// Keeps unknown tags at the game-over entry level; they are separate from the extension
        /// data of each type_list item.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCGrabData")]
    public partial class MsgNNRCGrabData : IExtensible
    {
        /// <summary>
        /// MsgNNRCGrabData opens with the same action_id layout as several NNRC messages below (tag
        /// 1, ulong, varint).
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(1, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// A bool written as varint 0 or 1 under key 0x10. Unset reads as false, so an explicit
        /// false and a missing value look the same unless typeSpecified is checked. Setting
        /// typeSpecified to true on an unset field stores false and makes it present.
        /// </summary>
        private bool? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public bool type { get { return _type ?? default(bool); } set { _type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (bool?)null; } }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Unsigned value under tag 3; unset reads as 0, and an assigned 0 is still written.
        /// </summary>
        private uint? _rate;
        [ProtoMember(3, IsRequired = false, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
        public uint rate { get { return _rate ?? default(uint); } set { _rate = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rateSpecified { get { return _rate != null; } set { if (value == (_rate == null)) _rate = value ? this.rate : (uint?)null; } }
        private bool ShouldSerializerate() { return rateSpecified; }
        private void Resetrate() { rateSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCMatchCardCTS")]
    public partial class MsgNNRCMatchCardCTS : IExtensible
    {
        /// <summary>
        /// The card list of MsgNNRCMatchCardCTS sits at tag 1, while the same list in
        /// MsgNNRCMatchCardSTC sits at tag 3. Bytes written by one type cannot be read as the other
        /// and still fill card_info.
        /// </summary>
        private readonly List<MsgNNRCCardInfo> _card_info = new List<MsgNNRCCardInfo>();
        [ProtoMember(1, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgNNRCCardInfo> card_info { get { return _card_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCMatchCardSTC")]
    public partial class MsgNNRCMatchCardSTC : IExtensible
    {
        /// <summary>
        /// MsgNNRCMatchCardSTC puts action_id at tag 1, card_type at tag 2 and the card list at tag
        /// 3. An instance with nothing set writes nothing.
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(1, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned. The uint width matches card_type in MsgNNRCNiuType and
        /// MsgNNRCPlayerCardLog, so values copy across without a cast.
        /// </summary>
        private uint? _card_type;
        [ProtoMember(2, IsRequired = false, Name = @"card_type", DataFormat = DataFormat.TwosComplement)]
        public uint card_type { get { return _card_type ?? default(uint); } set { _card_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool card_typeSpecified { get { return _card_type != null; } set { if (value == (_card_type == null)) _card_type = value ? this.card_type : (uint?)null; } }
        private bool ShouldSerializecard_type() { return card_typeSpecified; }
        private void Resetcard_type() { card_typeSpecified = false; }

        /// <summary>
        /// Tag 3, key 0x1A. Each MsgNNRCCardInfo is length-delimited, so an entry with only unknown
        /// data still keeps its position in the list.
        /// </summary>
        private readonly List<MsgNNRCCardInfo> _card_info = new List<MsgNNRCCardInfo>();
        [ProtoMember(3, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgNNRCCardInfo> card_info { get { return _card_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCNiuType")]
    public partial class MsgNNRCNiuType : IExtensible
    {
        /// <summary>
        /// Tag 1 here, which is the first field of MsgNNRCNiuType rather than the second as in
        /// MsgNNRCMatchCardSTC, so only the C# types line up between the two, not the wire layout.
        /// </summary>
        private uint? _card_type;
        [ProtoMember(1, IsRequired = false, Name = @"card_type", DataFormat = DataFormat.TwosComplement)]
        public uint card_type { get { return _card_type ?? default(uint); } set { _card_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool card_typeSpecified { get { return _card_type != null; } set { if (value == (_card_type == null)) _card_type = value ? this.card_type : (uint?)null; } }
        private bool ShouldSerializecard_type() { return card_typeSpecified; }
        private void Resetcard_type() { card_typeSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned count; unset reads as 0, and card_numSpecified distinguishes an explicit
        /// zero.
        /// </summary>
        private uint? _card_num;
        [ProtoMember(2, IsRequired = false, Name = @"card_num", DataFormat = DataFormat.TwosComplement)]
        public uint card_num { get { return _card_num ?? default(uint); } set { _card_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool card_numSpecified { get { return _card_num != null; } set { if (value == (_card_num == null)) _card_num = value ? this.card_num : (uint?)null; } }
        private bool ShouldSerializecard_num() { return card_numSpecified; }
        private void Resetcard_num() { card_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCNotOutPour")]
    public partial class MsgNNRCNotOutPour : IExtensible
    {
        /// <summary>
        /// Holds MsgNNRCOutPour entries under tag 1 (key 0x0A). Each entry is written with only the
        /// members that are set, so an entry carrying only action_id costs the key, a length byte
        /// and the id.
        /// </summary>
        private readonly List<MsgNNRCOutPour> _action_list = new List<MsgNNRCOutPour>();
        [ProtoMember(1, Name = @"action_list", DataFormat = DataFormat.Default)]
        public List<MsgNNRCOutPour> action_list { get { return _action_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCOutPour")]
    public partial class MsgNNRCOutPour : IExtensible
    {
        /// <summary>
        /// Tag 1, the same position and type as action_id in the other NNRC messages, so the value
        /// can be copied between them directly.
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(1, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// Unsigned amount under tag 2. The same name appears as tag 11 on MsgNNRCPlayer, so
        /// copying between the two goes through the C# property, not the raw bytes.
        /// </summary>
        private uint? _outpour;
        [ProtoMember(2, IsRequired = false, Name = @"outpour", DataFormat = DataFormat.TwosComplement)]
        public uint outpour { get { return _outpour ?? default(uint); } set { _outpour = value; } }
        [XmlIgnore, Browsable(false)]
        public bool outpourSpecified { get { return _outpour != null; } set { if (value == (_outpour == null)) _outpour = value ? this.outpour : (uint?)null; } }
        private bool ShouldSerializeoutpour() { return outpourSpecified; }
        private void Resetoutpour() { outpourSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCPlayer")]
    public partial class MsgNNRCPlayer : IExtensible
    {
        /// <summary>
        /// A nested message reference with no Specified flag: null means absent. DefaultValue(null)
        /// tells protobuf-net that null is the default, so a null reference is skipped when
        /// writing. After reading data without tag 1, player_base is still null and callers must
        /// check before using it. When the tag appears more than once, protobuf-net merges the
        /// later data into the instance it already holds.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        /// <summary>
        /// Unsigned state number, unlike the TNNRCState enum used for room_state in the room
        /// messages; no conversion between the two is done here.
        /// </summary>
        private uint? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Tag 3, unsigned. A seat value of 0, once assigned, is written and read back as present,
        /// so a 0 can be told apart from an unset seat only through seatsSpecified.
        /// </summary>
        private uint? _seats;
        [ProtoMember(3, IsRequired = false, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public uint seats { get { return _seats ?? default(uint); } set { _seats = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seatsSpecified { get { return _seats != null; } set { if (value == (_seats == null)) _seats = value ? this.seats : (uint?)null; } }
        private bool ShouldSerializeseats() { return seatsSpecified; }
        private void Resetseats() { seatsSpecified = false; }

        /// <summary>
        /// A long with TwosComplement: negative scores take 10 bytes, while positive ones stay
        /// short, e.g. 1 encodes as 0x20 0x01.
        /// </summary>
        private long? _score;
        [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public long score { get { return _score ?? default(long); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (long?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Same signed 64-bit layout as score, under tag 5 with key 0x28. The two are independent
        /// fields, and nothing here derives one from the other.
        /// </summary>
        private long? _show_down_score;
        [ProtoMember(5, IsRequired = false, Name = @"show_down_score", DataFormat = DataFormat.TwosComplement)]
        public long show_down_score { get { return _show_down_score ?? default(long); } set { _show_down_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool show_down_scoreSpecified { get { return _show_down_score != null; } set { if (value == (_show_down_score == null)) _show_down_score = value ? this.show_down_score : (long?)null; } }
        private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
        private void Resetshow_down_score() { show_down_scoreSpecified = false; }

        /// <summary>
        /// A bool at tag 6. Unset reads as false, so "not banker" and "unknown" look the same
        /// without bankerSpecified.
        /// </summary>
        private bool? _banker;
        [ProtoMember(6, IsRequired = false, Name = @"banker", DataFormat = DataFormat.TwosComplement)]
        public bool banker { get { return _banker ?? default(bool); } set { _banker = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bankerSpecified { get { return _banker != null; } set { if (value == (_banker == null)) _banker = value ? this.banker : (bool?)null; } }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        /// <summary>
        /// A bool at tag 7, key 0x38. Setting winSpecified to true on an unset field stores false
        /// and writes it.
        /// </summary>
        private bool? _win;
        [ProtoMember(7, IsRequired = false, Name = @"win", DataFormat = DataFormat.TwosComplement)]
        public bool win { get { return _win ?? default(bool); } set { _win = value; } }
        [XmlIgnore, Browsable(false)]
        public bool winSpecified { get { return _win != null; } set { if (value == (_win == null)) _win = value ? this.win : (bool?)null; } }
        private bool ShouldSerializewin() { return winSpecified; }
        private void Resetwin() { winSpecified = false; }

        /// <summary>
        /// Unsigned rank at tag 8; unset reads as 0, which callers must not take for a real rank
        /// without checking rankingSpecified.
        /// </summary>
        private uint? _ranking;
        [ProtoMember(8, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
        public uint ranking { get { return _ranking ?? default(uint); } set { _ranking = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankingSpecified { get { return _ranking != null; } set { if (value == (_ranking == null)) _ranking = value ? this.ranking : (uint?)null; } }
        private bool ShouldSerializeranking() { return rankingSpecified; }
        private void Resetranking() { rankingSpecified = false; }

        /// <summary>
        /// Tag 9, unsigned. Spelled cardtype here, while the other NNRC messages use card_type; the
        /// name has no effect on the wire.
        /// </summary>
        private uint? _cardtype;
        [ProtoMember(9, IsRequired = false, Name = @"cardtype", DataFormat = DataFormat.TwosComplement)]
        public uint cardtype { get { return _cardtype ?? default(uint); } set { _cardtype = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardtypeSpecified { get { return _cardtype != null; } set { if (value == (_cardtype == null)) _cardtype = value ? this.cardtype : (uint?)null; } }
        private bool ShouldSerializecardtype() { return cardtypeSpecified; }
        private void Resetcardtype() { cardtypeSpecified = false; }

        /// <summary>
        /// Tag 10, key (10 &lt;&lt; 3) | 2 = 0x52, one length-delimited record per card entry, in
        /// list order.
        /// </summary>
        private readonly List<MsgNNRCCardInfo> _card_info = new List<MsgNNRCCardInfo>();
        [ProtoMember(10, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgNNRCCardInfo> card_info { get { return _card_info; } }

        /// <summary>
        /// Tag 11, key 0x58. This is the per-player copy of the value also carried by
        /// MsgNNRCOutPour.outpour.
        /// </summary>
        private uint? _outpour;
        [ProtoMember(11, IsRequired = false, Name = @"outpour", DataFormat = DataFormat.TwosComplement)]
        public uint outpour { get { return _outpour ?? default(uint); } set { _outpour = value; } }
        [XmlIgnore, Browsable(false)]
        public bool outpourSpecified { get { return _outpour != null; } set { if (value == (_outpour == null)) _outpour = value ? this.outpour : (uint?)null; } }
        private bool ShouldSerializeoutpour() { return outpourSpecified; }
        private void Resetoutpour() { outpourSpecified = false; }

        /// <summary>
        /// A second, independent list of MsgNNRCCardInfo at tag 12 (key 0x62). Its entries are
        /// neither shared with nor checked against card_info; each list keeps its own order.
        /// </summary>
        private readonly List<MsgNNRCCardInfo> _card_index = new List<MsgNNRCCardInfo>();
        [ProtoMember(12, Name = @"card_index", DataFormat = DataFormat.Default)]
        public List<MsgNNRCCardInfo> card_index { get { return _card_index; } }

        /// <summary>
        /// A bool at tag 13. Read it together with isgrabSpecified when absent and false must be
        /// kept apart.
        /// </summary>
        private bool? _isgrab;
        [ProtoMember(13, IsRequired = false, Name = @"isgrab", DataFormat = DataFormat.TwosComplement)]
        public bool isgrab { get { return _isgrab ?? default(bool); } set { _isgrab = value; } }
        [XmlIgnore, Browsable(false)]
        public bool isgrabSpecified { get { return _isgrab != null; } set { if (value == (_isgrab == null)) _isgrab = value ? this.isgrab : (bool?)null; } }
        private bool ShouldSerializeisgrab() { return isgrabSpecified; }
        private void Resetisgrab() { isgrabSpecified = false; }

        /// <summary>
        /// Tag 14, unsigned. Held apart from isgrab, and nothing here makes it depend on that flag.
        /// </summary>
        private uint? _grabrate;
        [ProtoMember(14, IsRequired = false, Name = @"grabrate", DataFormat = DataFormat.TwosComplement)]
        public uint grabrate { get { return _grabrate ?? default(uint); } set { _grabrate = value; } }
        [XmlIgnore, Browsable(false)]
        public bool grabrateSpecified { get { return _grabrate != null; } set { if (value == (_grabrate == null)) _grabrate = value ? this.grabrate : (uint?)null; } }
        private bool ShouldSerializegrabrate() { return grabrateSpecified; }
        private void Resetgrabrate() { grabrateSpecified = false; }

        /// <summary>
        /// A bool at tag 15, key 0x78, the last tag that still fits in a one-byte key.
        /// </summary>
        private bool? _showcard;
        [ProtoMember(15, IsRequired = false, Name = @"showcard", DataFormat = DataFormat.TwosComplement)]
        public bool showcard { get { return _showcard ?? default(bool); } set { _showcard = value; } }
        [XmlIgnore, Browsable(false)]
        public bool showcardSpecified { get { return _showcard != null; } set { if (value == (_showcard == null)) _showcard = value ? this.showcard : (bool?)null; } }
        private bool ShouldSerializeshowcard() { return showcardSpecified; }
        private void Resetshowcard() { showcardSpecified = false; }

        /// <summary>
        /// Tag 16 is the first that needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128 encodes as 0x80
        /// 0x01. So a present midway costs three bytes.
        /// </summary>
        private bool? _midway;
        [ProtoMember(16, IsRequired = false, Name = @"midway", DataFormat = DataFormat.TwosComplement)]
        public bool midway { get { return _midway ?? default(bool); } set { _midway = value; } }
        [XmlIgnore, Browsable(false)]
        public bool midwaySpecified { get { return _midway != null; } set { if (value == (_midway == null)) _midway = value ? this.midway : (bool?)null; } }
        private bool ShouldSerializemidway() { return midwaySpecified; }
        private void Resetmidway() { midwaySpecified = false; }

        /// <summary>
        /// Unknown tags beyond 16 that reach an MsgNNRCPlayer are kept here and re-emitted when the
        /// player is written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCPlayerAllGameLog")]
    public partial class MsgNNRCPlayerAllGameLog : IExtensible
    {
        /// <summary>
        /// The top of a three-level log: MsgNNRCPlayerAllGameLog holds MsgNNRCPlayerGameLog
        /// entries, which hold MsgNNRCPlayerCardLog entries. Each level appends into its own
        /// read-only list while reading.
        /// </summary>
        private readonly List<MsgNNRCPlayerGameLog> _play_game_log = new List<MsgNNRCPlayerGameLog>();
        [ProtoMember(1, Name = @"play_game_log", DataFormat = DataFormat.Default)]
        public List<MsgNNRCPlayerGameLog> play_game_log { get { return _play_game_log; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCPlayerCardLog")]
    public partial class MsgNNRCPlayerCardLog : IExtensible
    {
        /// <summary>
        /// Tag 1 ulong, the same layout as action_id elsewhere, so card log entries can be matched
        /// to those messages by this value.
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(1, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned; unset reads as 0.
        /// </summary>
        private uint? _card_type;
        [ProtoMember(2, IsRequired = false, Name = @"card_type", DataFormat = DataFormat.TwosComplement)]
        public uint card_type { get { return _card_type ?? default(uint); } set { _card_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool card_typeSpecified { get { return _card_type != null; } set { if (value == (_card_type == null)) _card_type = value ? this.card_type : (uint?)null; } }
        private bool ShouldSerializecard_type() { return card_typeSpecified; }
        private void Resetcard_type() { card_typeSpecified = false; }

        /// <summary>
        /// Tag 3 (key 0x1A) list of cards for this log entry, never null, filled in wire order.
        /// </summary>
        private readonly List<MsgNNRCCardInfo> _card_info = new List<MsgNNRCCardInfo>();
        [ProtoMember(3, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgNNRCCardInfo> card_info { get { return _card_info; } }

        /// <summary>
        /// A signed int with ZigZag encoding: n maps to (n &lt;&lt; 1) ^ (n &gt;&gt; 31), so -5
        /// becomes 9 and takes one byte, and 5 becomes 10. Unlike the TwosComplement scores
        /// elsewhere, negative values stay short. Changing the format would make existing data
        /// decode as different numbers.
        /// </summary>
        private int? _score;
        [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score { get { return _score ?? default(int); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (int?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// A bool at tag 5. Unset reads as false, so check is_bankerSpecified when an absent flag
        /// matters.
        /// </summary>
        private bool? _is_banker;
        [ProtoMember(5, IsRequired = false, Name = @"is_banker", DataFormat = DataFormat.TwosComplement)]
        public bool is_banker { get { return _is_banker ?? default(bool); } set { _is_banker = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_bankerSpecified { get { return _is_banker != null; } set { if (value == (_is_banker == null)) _is_banker = value ? this.is_banker : (bool?)null; } }
        private bool ShouldSerializeis_banker() { return is_bankerSpecified; }
        private void Resetis_banker() { is_bankerSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCPlayerGameLog")]
    public partial class MsgNNRCPlayerGameLog : IExtensible
    {
        /// <summary>
        /// Read-only list under tag 1. Deserializing the same bytes twice into one instance doubles
        /// its entries, because protobuf-net appends instead of replacing.
        /// </summary>
        private readonly List<MsgNNRCPlayerCardLog> _play_card_log = new List<MsgNNRCPlayerCardLog>();
        [ProtoMember(1, Name = @"play_card_log", DataFormat = DataFormat.Default)]
        public List<MsgNNRCPlayerCardLog> play_card_log { get { return _play_card_log; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCRoomInfo")]
    public partial class MsgNNRCRoomInfo : IExtensible
    {
        /// <summary>
        /// Nullable enum at tag 1. Unset reads as the zero value of TNNRCState; room_stateSpecified
        /// shows whether a state really arrived.
        /// </summary>
        private TNNRCState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TNNRCState room_state { get { return _room_state ?? default(TNNRCState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TNNRCState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned. Unset reads as 0, the same as a state_time that was sent as 0, unless
        /// state_timeSpecified is checked.
        /// </summary>
        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        /// <summary>
        /// Tag 3, key 0x1A. Each MsgNNRCPlayer entry carries its own nested player_base and card
        /// lists inside its length-delimited record.
        /// </summary>
        private readonly List<MsgNNRCPlayer> _player_list = new List<MsgNNRCPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgNNRCPlayer> player_list { get { return _player_list; } }

        /// <summary>
        /// Tag 4 here, but in MsgNNRCRoomShowDown tag 4 is room_id. The two room messages share
        /// only their first three tags.
        /// </summary>
        private ulong? _action_id;
        [ProtoMember(4, IsRequired = false, Name = @"action_id", DataFormat = DataFormat.TwosComplement)]
        public ulong action_id { get { return _action_id ?? default(ulong); } set { _action_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool action_idSpecified { get { return _action_id != null; } set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; } }
        private bool ShouldSerializeaction_id() { return action_idSpecified; }
        private void Resetaction_id() { action_idSpecified = false; }

        /// <summary>
        /// Tag 5, ulong room number; unset reads as 0.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(5, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// Tag 6, unsigned; an assigned 0 is still written.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(6, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// Nested MsgCreatePrivateRoom reference at tag 7, with no Specified flag. Null is skipped
        /// when writing and stays null after reading data without tag 7.
        /// </summary>
        private MsgCreatePrivateRoom _private_room;
        [ProtoMember(7, IsRequired = false, Name = @"private_room", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgCreatePrivateRoom private_room { get { return _private_room; } set { _private_room = value; } }

        /// <summary>
        /// Keeps any tags above 7, or any other undeclared tag, that reach a room info message.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgNNRCRoomShowDown")]
    public partial class MsgNNRCRoomShowDown : IExtensible
    {
        /// <summary>
        /// MsgNNRCRoomShowDown shares tags 1 to 3 with MsgNNRCRoomInfo but then puts room_id at 4,
        /// game_count at 5 and time at 6. Bytes of one type read as the other would put values into
        /// the wrong members.
        /// </summary>
        private TNNRCState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TNNRCState room_state { get { return _room_state ?? default(TNNRCState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TNNRCState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned; same presence handling as the room info's state_time.
        /// </summary>
        private uint? _state_time;
        [ProtoMember(2, IsRequired = false, Name = @"state_time", DataFormat = DataFormat.TwosComplement)]
        public uint state_time { get { return _state_time ?? default(uint); } set { _state_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool state_timeSpecified { get { return _state_time != null; } set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; } }
        private bool ShouldSerializestate_time() { return state_timeSpecified; }
        private void Resetstate_time() { state_timeSpecified = false; }

        /// <summary>
        /// Players in the showdown, appended in wire order under key 0x1A.
        /// </summary>
        private readonly List<MsgNNRCPlayer> _player_list = new List<MsgNNRCPlayer>();
        [ProtoMember(3, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgNNRCPlayer> player_list { get { return _player_list; } }

        /// <summary>
        /// Tag 4, ulong. Its position differs from MsgNNRCRoomInfo, where room_id is tag 5.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(4, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// Tag 5 here against tag 6 in MsgNNRCRoomInfo; copy the value through the property, not by
        /// reusing the bytes.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(5, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// Tag 6, unsigned, key 0x30; unset reads as 0.
        /// </summary>
        private uint? _time;
        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgOtherInfo")]
    public partial class MsgOtherInfo : IExtensible
    {
        /// <summary>
        /// The single optional member of MsgOtherInfo. An instance with info unset serializes to
        /// zero bytes, and after writing 0 it costs two bytes (0x08 0x00).
        /// </summary>
        private uint? _info;
        [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.TwosComplement)]
        public uint info { get { return _info ?? default(uint); } set { _info = value; } }
        [XmlIgnore, Browsable(false)]
        public bool infoSpecified { get { return _info != null; } set { if (value == (_info == null)) _info = value ? this.info : (uint?)null; } }
        private bool ShouldSerializeinfo() { return infoSpecified; }
        private void Resetinfo() { infoSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgOutCard")]
    public partial class MsgOutCard : IExtensible
    {
        /// <summary>
        /// Tag 1 here is a ulong, while MsgOutCardData.id is a uint. Assigning this id to that one
        /// needs an explicit cast and can lose the high bits.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned card value; unset reads as 0.
        /// </summary>
        private uint? _card;
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        /// <summary>
        /// A signed int with TwosComplement, so an index of -1 costs 10 bytes on the wire after the
        /// key 0x18. Unset reads as 0, so only indexSpecified separates an explicit 0 from absence.
        /// </summary>
        private int? _index;
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public int index { get { return _index ?? default(int); } set { _index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? this.index : (int?)null; } }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Tag 4, unsigned. It is stored separately from hand_card, and nothing here keeps it equal
        /// to hand_card.Count.
        /// </summary>
        private uint? _hand_num;
        [ProtoMember(4, IsRequired = false, Name = @"hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint hand_num { get { return _hand_num ?? default(uint); } set { _hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_numSpecified { get { return _hand_num != null; } set { if (value == (_hand_num == null)) _hand_num = value ? this.hand_num : (uint?)null; } }
        private bool ShouldSerializehand_num() { return hand_numSpecified; }
        private void Resethand_num() { hand_numSpecified = false; }

        /// <summary>
        /// Tag 5 (key 0x2A), read-only list of MsgAmerce entries appended in wire order.
        /// </summary>
        private readonly List<MsgAmerce> _amerce = new List<MsgAmerce>();
        [ProtoMember(5, Name = @"amerce", DataFormat = DataFormat.Default)]
        public List<MsgAmerce> amerce { get { return _amerce; } }

        /// <summary>
        /// A repeated uint that is not marked as packed, so each entry is written with its own key
        /// 0x30. Cards [3, 17, 200] become 0x30 0x03, 0x30 0x11, 0x30 0xC8 0x01, seven bytes in
        /// all. An empty list writes nothing.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(6, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        /// <summary>
        /// Tag 7, unsigned; unset reads as 0.
        /// </summary>
        private uint? _river_num;
        [ProtoMember(7, IsRequired = false, Name = @"river_num", DataFormat = DataFormat.TwosComplement)]
        public uint river_num { get { return _river_num ?? default(uint); } set { _river_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool river_numSpecified { get { return _river_num != null; } set { if (value == (_river_num == null)) _river_num = value ? this.river_num : (uint?)null; } }
        private bool ShouldSerializeriver_num() { return river_numSpecified; }
        private void Resetriver_num() { river_numSpecified = false; }

        /// <summary>
        /// Tag 8, key 0x42, one length-delimited MsgRoleScore record per entry.
        /// </summary>
        private readonly List<MsgRoleScore> _role_score = new List<MsgRoleScore>();
        [ProtoMember(8, Name = @"role_score", DataFormat = DataFormat.Default)]
        public List<MsgRoleScore> role_score { get { return _role_score; } }

        /// <summary>
        /// Tag 9, unsigned role state; unset reads as 0.
        /// </summary>
        private uint? _role_state;
        [ProtoMember(9, IsRequired = false, Name = @"role_state", DataFormat = DataFormat.TwosComplement)]
        public uint role_state { get { return _role_state ?? default(uint); } set { _role_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_stateSpecified { get { return _role_state != null; } set { if (value == (_role_state == null)) _role_state = value ? this.role_state : (uint?)null; } }
        private bool ShouldSerializerole_state() { return role_stateSpecified; }
        private void Resetrole_state() { role_stateSpecified = false; }

        /// <summary>
        /// A second unpacked repeated uint, at tag 10 with key 0x50 written before every entry. It
        /// is independent of hand_card.
        /// </summary>
        private readonly List<uint> _listen_card = new List<uint>();
        [ProtoMember(10, Name = @"listen_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> listen_card { get { return _listen_card; } }

        /// <summary>
        /// Tag 11, unsigned. Nothing here checks it against the length of listen_card.
        /// </summary>
        private uint? _listen_index;
        [ProtoMember(11, IsRequired = false, Name = @"listen_index", DataFormat = DataFormat.TwosComplement)]
        public uint listen_index { get { return _listen_index ?? default(uint); } set { _listen_index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool listen_indexSpecified { get { return _listen_index != null; } set { if (value == (_listen_index == null)) _listen_index = value ? this.listen_index : (uint?)null; } }
        private bool ShouldSerializelisten_index() { return listen_indexSpecified; }
        private void Resetlisten_index() { listen_indexSpecified = false; }

        /// <summary>
        /// Tag 12, unsigned; unset reads as 0.
        /// </summary>
        private uint? _feng_card;
        [ProtoMember(12, IsRequired = false, Name = @"feng_card", DataFormat = DataFormat.TwosComplement)]
        public uint feng_card { get { return _feng_card ?? default(uint); } set { _feng_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool feng_cardSpecified { get { return _feng_card != null; } set { if (value == (_feng_card == null)) _feng_card = value ? this.feng_card : (uint?)null; } }
        private bool ShouldSerializefeng_card() { return feng_cardSpecified; }
        private void Resetfeng_card() { feng_cardSpecified = false; }

        /// <summary>
        /// Tag 13, the last member of MsgOutCard; its key byte is 0x68.
        /// </summary>
        private uint? _hui_card_num;
        [ProtoMember(13, IsRequired = false, Name = @"hui_card_num", DataFormat = DataFormat.TwosComplement)]
        public uint hui_card_num { get { return _hui_card_num ?? default(uint); } set { _hui_card_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hui_card_numSpecified { get { return _hui_card_num != null; } set { if (value == (_hui_card_num == null)) _hui_card_num = value ? this.hui_card_num : (uint?)null; } }
        private bool ShouldSerializehui_card_num() { return hui_card_numSpecified; }
        private void Resethui_card_num() { hui_card_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgOutCardData")]
    public partial class MsgOutCardData : IExtensible
    {
        /// <summary>
        /// A uint id, narrower than MsgOutCard.id; unset reads as 0.
        /// </summary>
        private uint? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id ?? default(uint); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned; unset reads as 0.
        /// </summary>
        private uint? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type { get { return _type ?? default(uint); } set { _type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; } }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// A bool at tag 3. Unset reads as false, so a missing pass and an explicit false match
        /// unless passSpecified is checked.
        /// </summary>
        private bool? _pass;
        [ProtoMember(3, IsRequired = false, Name = @"pass", DataFormat = DataFormat.TwosComplement)]
        public bool pass { get { return _pass ?? default(bool); } set { _pass = value; } }
        [XmlIgnore, Browsable(false)]
        public bool passSpecified { get { return _pass != null; } set { if (value == (_pass == null)) _pass = value ? this.pass : (bool?)null; } }
        private bool ShouldSerializepass() { return passSpecified; }
        private void Resetpass() { passSpecified = false; }

        /// <summary>
        /// A bool at tag 4, independent of pass; both may be set, both unset, or any mix.
        /// </summary>
        private bool? _lose;
        [ProtoMember(4, IsRequired = false, Name = @"lose", DataFormat = DataFormat.TwosComplement)]
        public bool lose { get { return _lose ?? default(bool); } set { _lose = value; } }
        [XmlIgnore, Browsable(false)]
        public bool loseSpecified { get { return _lose != null; } set { if (value == (_lose == null)) _lose = value ? this.lose : (bool?)null; } }
        private bool ShouldSerializelose() { return loseSpecified; }
        private void Resetlose() { loseSpecified = false; }

        /// <summary>
        /// Tag 5 (key 0x2A) read-only list of MsgLandCardData, appended in wire order.
        /// </summary>
        private readonly List<MsgLandCardData> _card_data = new List<MsgLandCardData>();
        [ProtoMember(5, Name = @"card_data", DataFormat = DataFormat.Default)]
        public List<MsgLandCardData> card_data { get { return _card_data; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgPart")]
    public partial class MsgPart : IExtensible
    {
        /// <summary>
        /// Tag 1, unsigned. MsgPart carries three counters and a payload with no check between
        /// them; nothing here ensures part_idx stays below part_max.
        /// </summary>
        private uint? _msg_idx;
        [ProtoMember(1, IsRequired = false, Name = @"msg_idx", DataFormat = DataFormat.TwosComplement)]
        public uint msg_idx { get { return _msg_idx ?? default(uint); } set { _msg_idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool msg_idxSpecified { get { return _msg_idx != null; } set { if (value == (_msg_idx == null)) _msg_idx = value ? this.msg_idx : (uint?)null; } }
        private bool ShouldSerializemsg_idx() { return msg_idxSpecified; }
        private void Resetmsg_idx() { msg_idxSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned; unset reads as 0, so the first index and an absent one look alike
        /// without part_idxSpecified.
        /// </summary>
        private uint? _part_idx;
        [ProtoMember(2, IsRequired = false, Name = @"part_idx", DataFormat = DataFormat.TwosComplement)]
        public uint part_idx { get { return _part_idx ?? default(uint); } set { _part_idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool part_idxSpecified { get { return _part_idx != null; } set { if (value == (_part_idx == null)) _part_idx = value ? this.part_idx : (uint?)null; } }
        private bool ShouldSerializepart_idx() { return part_idxSpecified; }
        private void Resetpart_idx() { part_idxSpecified = false; }

        /// <summary>
        /// Tag 3, unsigned; unset reads as 0.
        /// </summary>
        private uint? _part_max;
        [ProtoMember(3, IsRequired = false, Name = @"part_max", DataFormat = DataFormat.TwosComplement)]
        public uint part_max { get { return _part_max ?? default(uint); } set { _part_max = value; } }
        [XmlIgnore, Browsable(false)]
        public bool part_maxSpecified { get { return _part_max != null; } set { if (value == (_part_max == null)) _part_max = value ? this.part_max : (uint?)null; } }
        private bool ShouldSerializepart_max() { return part_maxSpecified; }
        private void Resetpart_max() { part_maxSpecified = false; }

        /// <summary>
        /// A string at tag 4, written as a length prefix followed by UTF-8 bytes. The getter turns
        /// null into an empty string, so setting msg_nameSpecified to true on an unset name stores
        /// that empty string and writes key 0x22 with length 0.
        /// </summary>
        private string _msg_name;
        [ProtoMember(4, IsRequired = false, Name = @"msg_name", DataFormat = DataFormat.Default)]
        public string msg_name { get { return _msg_name ?? ""; } set { _msg_name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool msg_nameSpecified { get { return _msg_name != null; } set { if (value == (_msg_name == null)) _msg_name = value ? this.msg_name : (string)null; } }
        private bool ShouldSerializemsg_name() { return msg_nameSpecified; }
        private void Resetmsg_name() { msg_nameSpecified = false; }

        /// <summary>
        /// A byte array at tag 5 with key 0x2A, written as a length prefix and the raw bytes.
        /// Unlike the strings, the getter returns null when unset. The setter stores the caller's
        /// array reference, so changing that array afterwards changes what gets written.
        /// </summary>
        private byte[] _msg_body;
        [ProtoMember(5, IsRequired = false, Name = @"msg_body", DataFormat = DataFormat.Default)]
        public byte[] msg_body { get { return _msg_body ?? null; } set { _msg_body = value; } }
        /// <summary>
        /// Because the getter yields null for an unset body, setting msg_bodySpecified to true
        /// while the field is null stores null again and changes nothing; only assigning an array
        /// makes it present. Setting it to false drops the reference.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool msg_bodySpecified { get { return _msg_body != null; } set { if (value == (_msg_body == null)) _msg_body = value ? this.msg_body : (byte[])null; } }
        private bool ShouldSerializemsg_body() { return msg_bodySpecified; }
        private void Resetmsg_body() { msg_bodySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgPlayerInfo")]
    public partial class MsgPlayerInfo : IExtensible
    {
        /// <summary>
        /// MsgPlayerInfo starts with a 64-bit pid at tag 1; uid at tag 14 is a separate 32-bit
        /// field.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// A string at tag 2. It reads as empty when unset; nameSpecified tells an unset name from
        /// an assigned empty one.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Tag 3, unsigned; unset reads as 0.
        /// </summary>
        private uint? _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level { get { return _level ?? default(uint); } set { _level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; } }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// A double with FixedSize, so a present vip_exp always takes 8 bytes after the key (4
        /// &lt;&lt; 3) | 1 = 0x21, whatever its value. MsgRankingPlayer.vip_exp is a uint varint
        /// under tag 10, so moving the value between the two needs a conversion.
        /// </summary>
        private double? _vip_exp;
        [ProtoMember(4, IsRequired = false, Name = @"vip_exp", DataFormat = DataFormat.FixedSize)]
        public double vip_exp { get { return _vip_exp ?? default(double); } set { _vip_exp = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_expSpecified { get { return _vip_exp != null; } set { if (value == (_vip_exp == null)) _vip_exp = value ? this.vip_exp : (double?)null; } }
        private bool ShouldSerializevip_exp() { return vip_expSpecified; }
        private void Resetvip_exp() { vip_expSpecified = false; }

        /// <summary>
        /// A long with ZigZag: -1 maps to 1 and 1 maps to 2, each one byte. Negative balances
        /// therefore stay as short as small positive ones, unlike the TwosComplement longs in
        /// MsgNNRCPlayer.
        /// </summary>
        private long? _money;
        [ProtoMember(5, IsRequired = false, Name = @"money", DataFormat = DataFormat.ZigZag)]
        public long money { get { return _money ?? default(long); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (long?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// Tag 6, unsigned; unset reads as 0, the same as a 0 that was sent, unless sexSpecified is
        /// checked.
        /// </summary>
        private uint? _sex;
        [ProtoMember(6, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex { get { return _sex ?? default(uint); } set { _sex = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (uint?)null; } }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        /// <summary>
        /// A 64-bit unsigned value at tag 7; a varint of a value with the top bit set costs 10
        /// bytes.
        /// </summary>
        private ulong? _flag_bit;
        [ProtoMember(7, IsRequired = false, Name = @"flag_bit", DataFormat = DataFormat.TwosComplement)]
        public ulong flag_bit { get { return _flag_bit ?? default(ulong); } set { _flag_bit = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flag_bitSpecified { get { return _flag_bit != null; } set { if (value == (_flag_bit == null)) _flag_bit = value ? this.flag_bit : (ulong?)null; } }
        private bool ShouldSerializeflag_bit() { return flag_bitSpecified; }
        private void Resetflag_bit() { flag_bitSpecified = false; }

        /// <summary>
        /// A string at tag 8, independent of name at tag 2; each has its own presence flag.
        /// </summary>
        private string _username;
        [ProtoMember(8, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// Tag 9, unsigned; unset reads as 0.
        /// </summary>
        private uint? _channel_id;
        [ProtoMember(9, IsRequired = false, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
        public uint channel_id { get { return _channel_id ?? default(uint); } set { _channel_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channel_idSpecified { get { return _channel_id != null; } set { if (value == (_channel_id == null)) _channel_id = value ? this.channel_id : (uint?)null; } }
        private bool ShouldSerializechannel_id() { return channel_idSpecified; }
        private void Resetchannel_id() { channel_idSpecified = false; }

        /// <summary>
        /// Tag 10, unsigned; unset reads as 0.
        /// </summary>
        private uint? _roulette_money;
        [ProtoMember(10, IsRequired = false, Name = @"roulette_money", DataFormat = DataFormat.TwosComplement)]
        public uint roulette_money { get { return _roulette_money ?? default(uint); } set { _roulette_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roulette_moneySpecified { get { return _roulette_money != null; } set { if (value == (_roulette_money == null)) _roulette_money = value ? this.roulette_money : (uint?)null; } }
        private bool ShouldSerializeroulette_money() { return roulette_moneySpecified; }
        private void Resetroulette_money() { roulette_moneySpecified = false; }

        /// <summary>
        /// A float with FixedSize, always 4 bytes after the key (11 &lt;&lt; 3) | 5 = 0x5D. Unset
        /// reads as 0.0f.
        /// </summary>
        private float? _roulette_rate;
        [ProtoMember(11, IsRequired = false, Name = @"roulette_rate", DataFormat = DataFormat.FixedSize)]
        public float roulette_rate { get { return _roulette_rate ?? default(float); } set { _roulette_rate = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roulette_rateSpecified { get { return _roulette_rate != null; } set { if (value == (_roulette_rate == null)) _roulette_rate = value ? this.roulette_rate : (float?)null; } }
        private bool ShouldSerializeroulette_rate() { return roulette_rateSpecified; }
        private void Resetroulette_rate() { roulette_rateSpecified = false; }

        /// <summary>
        /// Tag 12, unsigned; kept apart from roulette_money, and nothing here relates the two.
        /// </summary>
        private uint? _roulette_money_time;
        [ProtoMember(12, IsRequired = false, Name = @"roulette_money_time", DataFormat = DataFormat.TwosComplement)]
        public uint roulette_money_time { get { return _roulette_money_time ?? default(uint); } set { _roulette_money_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roulette_money_timeSpecified { get { return _roulette_money_time != null; } set { if (value == (_roulette_money_time == null)) _roulette_money_time = value ? this.roulette_money_time : (uint?)null; } }
        private bool ShouldSerializeroulette_money_time() { return roulette_money_timeSpecified; }
        private void Resetroulette_money_time() { roulette_money_timeSpecified = false; }

        /// <summary>
        /// Tag 13, unsigned; unset reads as 0.
        /// </summary>
        private uint? _roulette_rate_time;
        [ProtoMember(13, IsRequired = false, Name = @"roulette_rate_time", DataFormat = DataFormat.TwosComplement)]
        public uint roulette_rate_time { get { return _roulette_rate_time ?? default(uint); } set { _roulette_rate_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roulette_rate_timeSpecified { get { return _roulette_rate_time != null; } set { if (value == (_roulette_rate_time == null)) _roulette_rate_time = value ? this.roulette_rate_time : (uint?)null; } }
        private bool ShouldSerializeroulette_rate_time() { return roulette_rate_timeSpecified; }
        private void Resetroulette_rate_time() { roulette_rate_timeSpecified = false; }

        /// <summary>
        /// A 32-bit id at tag 14, unlike the 64-bit pid at tag 1; the two are not kept in step
        /// here.
        /// </summary>
        private uint? _uid;
        [ProtoMember(14, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid { get { return _uid ?? default(uint); } set { _uid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool uidSpecified { get { return _uid != null; } set { if (value == (_uid == null)) _uid = value ? this.uid : (uint?)null; } }
        private bool ShouldSerializeuid() { return uidSpecified; }
        private void Resetuid() { uidSpecified = false; }

        /// <summary>
        /// Tag 15, key 0x78, the last tag in this class with a one-byte key.
        /// </summary>
        private uint? _watch_ads_number;
        [ProtoMember(15, IsRequired = false, Name = @"watch_ads_number", DataFormat = DataFormat.TwosComplement)]
        public uint watch_ads_number { get { return _watch_ads_number ?? default(uint); } set { _watch_ads_number = value; } }
        [XmlIgnore, Browsable(false)]
        public bool watch_ads_numberSpecified { get { return _watch_ads_number != null; } set { if (value == (_watch_ads_number == null)) _watch_ads_number = value ? this.watch_ads_number : (uint?)null; } }
        private bool ShouldSerializewatch_ads_number() { return watch_ads_numberSpecified; }
        private void Resetwatch_ads_number() { watch_ads_numberSpecified = false; }

        /// <summary>
        /// Tag 16 is the first member of MsgPlayerInfo whose key needs two bytes (0x80 0x01).
        /// </summary>
        private uint? _watch_ads_time;
        [ProtoMember(16, IsRequired = false, Name = @"watch_ads_time", DataFormat = DataFormat.TwosComplement)]
        public uint watch_ads_time { get { return _watch_ads_time ?? default(uint); } set { _watch_ads_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool watch_ads_timeSpecified { get { return _watch_ads_time != null; } set { if (value == (_watch_ads_time == null)) _watch_ads_time = value ? this.watch_ads_time : (uint?)null; } }
        private bool ShouldSerializewatch_ads_time() { return watch_ads_timeSpecified; }
        private void Resetwatch_ads_time() { watch_ads_timeSpecified = false; }

        /// <summary>
        /// Tag 17, unsigned; the same layout as head_portrait in MsgRankingPlayer and MsgRecommend,
        /// although the tag numbers differ.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(17, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        /// <summary>
        /// A string at tag 18. It reads as empty when unset, and dynamic_msgSpecified shows whether
        /// a value was given.
        /// </summary>
        private string _dynamic_msg;
        [ProtoMember(18, IsRequired = false, Name = @"dynamic_msg", DataFormat = DataFormat.Default)]
        public string dynamic_msg { get { return _dynamic_msg ?? ""; } set { _dynamic_msg = value; } }
        [XmlIgnore, Browsable(false)]
        public bool dynamic_msgSpecified { get { return _dynamic_msg != null; } set { if (value == (_dynamic_msg == null)) _dynamic_msg = value ? this.dynamic_msg : (string)null; } }
        private bool ShouldSerializedynamic_msg() { return dynamic_msgSpecified; }
        private void Resetdynamic_msg() { dynamic_msgSpecified = false; }

        /// <summary>
        /// Tag 19, unsigned; unset reads as 0.
        /// </summary>
        private uint? _create_time;
        [ProtoMember(19, IsRequired = false, Name = @"create_time", DataFormat = DataFormat.TwosComplement)]
        public uint create_time { get { return _create_time ?? default(uint); } set { _create_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool create_timeSpecified { get { return _create_time != null; } set { if (value == (_create_time == null)) _create_time = value ? this.create_time : (uint?)null; } }
        private bool ShouldSerializecreate_time() { return create_timeSpecified; }
        private void Resetcreate_time() { create_timeSpecified = false; }

        /// <summary>
        /// A ulong at tag 20; MsgQuickUnlockIconInfo has an rmb of the same type at tag 1.
        /// </summary>
        private ulong? _rmb;
        [ProtoMember(20, IsRequired = false, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong rmb { get { return _rmb ?? default(ulong); } set { _rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rmbSpecified { get { return _rmb != null; } set { if (value == (_rmb == null)) _rmb = value ? this.rmb : (ulong?)null; } }
        private bool ShouldSerializermb() { return rmbSpecified; }
        private void Resetrmb() { rmbSpecified = false; }

        /// <summary>
        /// Tag 21 is followed by exp at tag 23. Tag 22 is not declared, so a tag 22 field that
        /// arrives is kept in the extension object rather than in any property.
        /// </summary>
        private uint? _like;
        [ProtoMember(21, IsRequired = false, Name = @"like", DataFormat = DataFormat.TwosComplement)]
        public uint like { get { return _like ?? default(uint); } set { _like = value; } }
        [XmlIgnore, Browsable(false)]
        public bool likeSpecified { get { return _like != null; } set { if (value == (_like == null)) _like = value ? this.like : (uint?)null; } }
        private bool ShouldSerializelike() { return likeSpecified; }
        private void Resetlike() { likeSpecified = false; }

        /// <summary>
        /// A ulong at tag 23, stored separately from vip_exp and vip_exp_0.
        /// </summary>
        private ulong? _exp;
        [ProtoMember(23, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public ulong exp { get { return _exp ?? default(ulong); } set { _exp = value; } }
        [XmlIgnore, Browsable(false)]
        public bool expSpecified { get { return _exp != null; } set { if (value == (_exp == null)) _exp = value ? this.exp : (ulong?)null; } }
        private bool ShouldSerializeexp() { return expSpecified; }
        private void Resetexp() { expSpecified = false; }

        /// <summary>
        /// A uint at tag 24; the type holds any 32-bit value, and nothing here parses or formats
        /// it.
        /// </summary>
        private uint? _last_ip;
        [ProtoMember(24, IsRequired = false, Name = @"last_ip", DataFormat = DataFormat.TwosComplement)]
        public uint last_ip { get { return _last_ip ?? default(uint); } set { _last_ip = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_ipSpecified { get { return _last_ip != null; } set { if (value == (_last_ip == null)) _last_ip = value ? this.last_ip : (uint?)null; } }
        private bool ShouldSerializelast_ip() { return last_ipSpecified; }
        private void Resetlast_ip() { last_ipSpecified = false; }

        /// <summary>
        /// Tag 25, unsigned; unset reads as 0.
        /// </summary>
        private uint? _vip_level;
        [ProtoMember(25, IsRequired = false, Name = @"vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level { get { return _vip_level ?? default(uint); } set { _vip_level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_levelSpecified { get { return _vip_level != null; } set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (uint?)null; } }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        /// <summary>
        /// A uint at tag 26, a member separate from the double vip_exp at tag 4; writing one leaves
        /// the other untouched.
        /// </summary>
        private uint? _vip_exp_0;
        [ProtoMember(26, IsRequired = false, Name = @"vip_exp_0", DataFormat = DataFormat.TwosComplement)]
        public uint vip_exp_0 { get { return _vip_exp_0 ?? default(uint); } set { _vip_exp_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_exp_0Specified { get { return _vip_exp_0 != null; } set { if (value == (_vip_exp_0 == null)) _vip_exp_0 = value ? this.vip_exp_0 : (uint?)null; } }
        private bool ShouldSerializevip_exp_0() { return vip_exp_0Specified; }
        private void Resetvip_exp_0() { vip_exp_0Specified = false; }

        /// <summary>
        /// Tag 27, unsigned; unset reads as 0.
        /// </summary>
        private uint? _last_get_bonus_time;
        [ProtoMember(27, IsRequired = false, Name = @"last_get_bonus_time", DataFormat = DataFormat.TwosComplement)]
        public uint last_get_bonus_time { get { return _last_get_bonus_time ?? default(uint); } set { _last_get_bonus_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_get_bonus_timeSpecified { get { return _last_get_bonus_time != null; } set { if (value == (_last_get_bonus_time == null)) _last_get_bonus_time = value ? this.last_get_bonus_time : (uint?)null; } }
        private bool ShouldSerializelast_get_bonus_time() { return last_get_bonus_timeSpecified; }
        private void Resetlast_get_bonus_time() { last_get_bonus_timeSpecified = false; }

        /// <summary>
        /// Tag 28, a read-only list of MsgViewPlayersList that is appended to while reading and
        /// never null.
        /// </summary>
        private readonly List<MsgViewPlayersList> _view_player_list = new List<MsgViewPlayersList>();
        [ProtoMember(28, Name = @"view_player_list", DataFormat = DataFormat.Default)]
        public List<MsgViewPlayersList> view_player_list { get { return _view_player_list; } }

        /// <summary>
        /// Tag 29, ulong; unset reads as 0.
        /// </summary>
        private ulong? _safe_box;
        [ProtoMember(29, IsRequired = false, Name = @"safe_box", DataFormat = DataFormat.TwosComplement)]
        public ulong safe_box { get { return _safe_box ?? default(ulong); } set { _safe_box = value; } }
        [XmlIgnore, Browsable(false)]
        public bool safe_boxSpecified { get { return _safe_box != null; } set { if (value == (_safe_box == null)) _safe_box = value ? this.safe_box : (ulong?)null; } }
        private bool ShouldSerializesafe_box() { return safe_boxSpecified; }
        private void Resetsafe_box() { safe_boxSpecified = false; }

        /// <summary>
        /// Tag 30, unsigned; stored apart from last_get_bonus_time.
        /// </summary>
        private uint? _get_bonus_count;
        [ProtoMember(30, IsRequired = false, Name = @"get_bonus_count", DataFormat = DataFormat.TwosComplement)]
        public uint get_bonus_count { get { return _get_bonus_count ?? default(uint); } set { _get_bonus_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool get_bonus_countSpecified { get { return _get_bonus_count != null; } set { if (value == (_get_bonus_count == null)) _get_bonus_count = value ? this.get_bonus_count : (uint?)null; } }
        private bool ShouldSerializeget_bonus_count() { return get_bonus_countSpecified; }
        private void Resetget_bonus_count() { get_bonus_countSpecified = false; }

        /// <summary>
        /// A ulong at tag 31, wider than the uint counters around it.
        /// </summary>
        private ulong? _checkin_7day_count;
        [ProtoMember(31, IsRequired = false, Name = @"checkin_7day_count", DataFormat = DataFormat.TwosComplement)]
        public ulong checkin_7day_count { get { return _checkin_7day_count ?? default(ulong); } set { _checkin_7day_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool checkin_7day_countSpecified { get { return _checkin_7day_count != null; } set { if (value == (_checkin_7day_count == null)) _checkin_7day_count = value ? this.checkin_7day_count : (ulong?)null; } }
        private bool ShouldSerializecheckin_7day_count() { return checkin_7day_countSpecified; }
        private void Resetcheckin_7day_count() { checkin_7day_countSpecified = false; }

        /// <summary>
        /// Tag 32, unsigned; unset reads as 0.
        /// </summary>
        private uint? _reward_7day_time;
        [ProtoMember(32, IsRequired = false, Name = @"reward_7day_time", DataFormat = DataFormat.TwosComplement)]
        public uint reward_7day_time { get { return _reward_7day_time ?? default(uint); } set { _reward_7day_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_7day_timeSpecified { get { return _reward_7day_time != null; } set { if (value == (_reward_7day_time == null)) _reward_7day_time = value ? this.reward_7day_time : (uint?)null; } }
        private bool ShouldSerializereward_7day_time() { return reward_7day_timeSpecified; }
        private void Resetreward_7day_time() { reward_7day_timeSpecified = false; }

        /// <summary>
        /// Tag 33, unsigned; unset reads as 0.
        /// </summary>
        private uint? _collect_time;
        [ProtoMember(33, IsRequired = false, Name = @"collect_time", DataFormat = DataFormat.TwosComplement)]
        public uint collect_time { get { return _collect_time ?? default(uint); } set { _collect_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool collect_timeSpecified { get { return _collect_time != null; } set { if (value == (_collect_time == null)) _collect_time = value ? this.collect_time : (uint?)null; } }
        private bool ShouldSerializecollect_time() { return collect_timeSpecified; }
        private void Resetcollect_time() { collect_timeSpecified = false; }

        /// <summary>
        /// Tag 34, unsigned; unset reads as 0.
        /// </summary>
        private uint? _weapons_level;
        [ProtoMember(34, IsRequired = false, Name = @"weapons_level", DataFormat = DataFormat.TwosComplement)]
        public uint weapons_level { get { return _weapons_level ?? default(uint); } set { _weapons_level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool weapons_levelSpecified { get { return _weapons_level != null; } set { if (value == (_weapons_level == null)) _weapons_level = value ? this.weapons_level : (uint?)null; } }
        private bool ShouldSerializeweapons_level() { return weapons_levelSpecified; }
        private void Resetweapons_level() { weapons_levelSpecified = false; }

        /// <summary>
        /// Tag 35, unsigned; separate from vip_time_level at tag 38.
        /// </summary>
        private uint? _vip_time;
        [ProtoMember(35, IsRequired = false, Name = @"vip_time", DataFormat = DataFormat.TwosComplement)]
        public uint vip_time { get { return _vip_time ?? default(uint); } set { _vip_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_timeSpecified { get { return _vip_time != null; } set { if (value == (_vip_time == null)) _vip_time = value ? this.vip_time : (uint?)null; } }
        private bool ShouldSerializevip_time() { return vip_timeSpecified; }
        private void Resetvip_time() { vip_timeSpecified = false; }

        /// <summary>
        /// A ulong room id at tag 36, the same width as room_id in the NNRC room messages.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(36, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// Tag 37, ulong; unset reads as 0.
        /// </summary>
        private ulong? _coupon;
        [ProtoMember(37, IsRequired = false, Name = @"coupon", DataFormat = DataFormat.TwosComplement)]
        public ulong coupon { get { return _coupon ?? default(ulong); } set { _coupon = value; } }
        [XmlIgnore, Browsable(false)]
        public bool couponSpecified { get { return _coupon != null; } set { if (value == (_coupon == null)) _coupon = value ? this.coupon : (ulong?)null; } }
        private bool ShouldSerializecoupon() { return couponSpecified; }
        private void Resetcoupon() { couponSpecified = false; }

        /// <summary>
        /// Tag 38, unsigned; unset reads as 0.
        /// </summary>
        private uint? _vip_time_level;
        [ProtoMember(38, IsRequired = false, Name = @"vip_time_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_time_level { get { return _vip_time_level ?? default(uint); } set { _vip_time_level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_time_levelSpecified { get { return _vip_time_level != null; } set { if (value == (_vip_time_level == null)) _vip_time_level = value ? this.vip_time_level : (uint?)null; } }
        private bool ShouldSerializevip_time_level() { return vip_time_levelSpecified; }
        private void Resetvip_time_level() { vip_time_levelSpecified = false; }

        /// <summary>
        /// Tag 39, the highest tag MsgPlayerInfo declares; higher tags that arrive go to the
        /// extension object.
        /// </summary>
        private uint? _get_vip_reward_time;
        [ProtoMember(39, IsRequired = false, Name = @"get_vip_reward_time", DataFormat = DataFormat.TwosComplement)]
        public uint get_vip_reward_time { get { return _get_vip_reward_time ?? default(uint); } set { _get_vip_reward_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool get_vip_reward_timeSpecified { get { return _get_vip_reward_time != null; } set { if (value == (_get_vip_reward_time == null)) _get_vip_reward_time = value ? this.get_vip_reward_time : (uint?)null; } }
        private bool ShouldSerializeget_vip_reward_time() { return get_vip_reward_timeSpecified; }
        private void Resetget_vip_reward_time() { get_vip_reward_timeSpecified = false; }

        /// <summary>
        /// Keeps every undeclared tag, 22 included, so a profile read and written again keeps
        /// fields this class does not model.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgPlayerState")]
    public partial class MsgPlayerState : IExtensible
    {
        /// <summary>
        /// MsgPlayerState carries a 64-bit pid at tag 1, matching MsgPlayerInfo.pid, so the two can
        /// be compared without a cast.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// A string at tag 2. It reads as empty when unset, so check room_typeSpecified before
        /// treating an empty value as a real room type.
        /// </summary>
        private string _room_type;
        [ProtoMember(2, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// A bool at tag 3. Unset reads as false; is_likedSpecified separates "not liked" from "not
        /// reported".
        /// </summary>
        private bool? _is_liked;
        [ProtoMember(3, IsRequired = false, Name = @"is_liked", DataFormat = DataFormat.TwosComplement)]
        public bool is_liked { get { return _is_liked ?? default(bool); } set { _is_liked = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_likedSpecified { get { return _is_liked != null; } set { if (value == (_is_liked == null)) _is_liked = value ? this.is_liked : (bool?)null; } }
        private bool ShouldSerializeis_liked() { return is_likedSpecified; }
        private void Resetis_liked() { is_likedSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgPour")]
    public partial class MsgPour : IExtensible
    {
        /// <summary>
        /// A ulong at tag 1 with key 0x08, the same width as pour in MsgRaisePour, where it sits at
        /// tag 2.
        /// </summary>
        private ulong? _pour;
        [ProtoMember(1, IsRequired = false, Name = @"pour", DataFormat = DataFormat.TwosComplement)]
        public ulong pour { get { return _pour ?? default(ulong); } set { _pour = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pourSpecified { get { return _pour != null; } set { if (value == (_pour == null)) _pour = value ? this.pour : (ulong?)null; } }
        private bool ShouldSerializepour() { return pourSpecified; }
        private void Resetpour() { pourSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned count paired with pour; nothing here multiplies or checks the two
        /// together.
        /// </summary>
        private uint? _num;
        [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public uint num { get { return _num ?? default(uint); } set { _num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool numSpecified { get { return _num != null; } set { if (value == (_num == null)) _num = value ? this.num : (uint?)null; } }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgPrizePool")]
    public partial class MsgPrizePool : IExtensible
    {
        /// <summary>
        /// A string at tag 1, the same type as room_type in MsgPlayerState and MsgRankingTop,
        /// though at a different tag in each.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// Tag 2, ulong; MsgRankingTop.prize_pool has the same type at tag 4.
        /// </summary>
        private ulong? _prize_pool;
        [ProtoMember(2, IsRequired = false, Name = @"prize_pool", DataFormat = DataFormat.TwosComplement)]
        public ulong prize_pool { get { return _prize_pool ?? default(ulong); } set { _prize_pool = value; } }
        [XmlIgnore, Browsable(false)]
        public bool prize_poolSpecified { get { return _prize_pool != null; } set { if (value == (_prize_pool == null)) _prize_pool = value ? this.prize_pool : (ulong?)null; } }
        private bool ShouldSerializeprize_pool() { return prize_poolSpecified; }
        private void Resetprize_pool() { prize_poolSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgQualifyingRecord")]
    public partial class MsgQualifyingRecord : IExtensible
    {
        /// <summary>
        /// MsgQualifyingRecord opens with a string name at tag 1; unset reads as empty.
        /// </summary>
        private string _name;
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// A ulong score, so negative values cannot be stored, unlike the signed scores of the NNRC
        /// messages.
        /// </summary>
        private ulong? _score;
        [ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public ulong score { get { return _score ?? default(ulong); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (ulong?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Tag 3, unsigned; unset reads as 0.
        /// </summary>
        private uint? _time;
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// Tag 4, unsigned; unset reads as 0, which is not a valid rank unless rankSpecified says
        /// so.
        /// </summary>
        private uint? _rank;
        [ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank { get { return _rank ?? default(uint); } set { _rank = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (uint?)null; } }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        /// <summary>
        /// Tag 5, unsigned. Stored apart from award_item and award_num, and nothing here relates
        /// the three.
        /// </summary>
        private uint? _award;
        [ProtoMember(5, IsRequired = false, Name = @"award", DataFormat = DataFormat.TwosComplement)]
        public uint award { get { return _award ?? default(uint); } set { _award = value; } }
        [XmlIgnore, Browsable(false)]
        public bool awardSpecified { get { return _award != null; } set { if (value == (_award == null)) _award = value ? this.award : (uint?)null; } }
        private bool ShouldSerializeaward() { return awardSpecified; }
        private void Resetaward() { awardSpecified = false; }

        /// <summary>
        /// Tag 6, unsigned; unset reads as 0.
        /// </summary>
        private uint? _award_item;
        [ProtoMember(6, IsRequired = false, Name = @"award_item", DataFormat = DataFormat.TwosComplement)]
        public uint award_item { get { return _award_item ?? default(uint); } set { _award_item = value; } }
        [XmlIgnore, Browsable(false)]
        public bool award_itemSpecified { get { return _award_item != null; } set { if (value == (_award_item == null)) _award_item = value ? this.award_item : (uint?)null; } }
        private bool ShouldSerializeaward_item() { return award_itemSpecified; }
        private void Resetaward_item() { award_itemSpecified = false; }

        /// <summary>
        /// Tag 7, unsigned; the last declared member of the record.
        /// </summary>
        private uint? _award_num;
        [ProtoMember(7, IsRequired = false, Name = @"award_num", DataFormat = DataFormat.TwosComplement)]
        public uint award_num { get { return _award_num ?? default(uint); } set { _award_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool award_numSpecified { get { return _award_num != null; } set { if (value == (_award_num == null)) _award_num = value ? this.award_num : (uint?)null; } }
        private bool ShouldSerializeaward_num() { return award_numSpecified; }
        private void Resetaward_num() { award_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgQualifyingRecordCount")]
    public partial class MsgQualifyingRecordCount : IExtensible
    {
        /// <summary>
        /// Read-only list of MsgQualifyingRecord under tag 1, appended in wire order; an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<MsgQualifyingRecord> _recordlist = new List<MsgQualifyingRecord>();
        [ProtoMember(1, Name = @"recordlist", DataFormat = DataFormat.Default)]
        public List<MsgQualifyingRecord> recordlist { get { return _recordlist; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgQuickUnlockIconInfo")]
    public partial class MsgQuickUnlockIconInfo : IExtensible
    {
        /// <summary>
        /// Here rmb is at tag 1 and id at tag 2, while MsgPlayerInfo carries rmb at tag 20, so only
        /// the C# value copies across.
        /// </summary>
        private ulong? _rmb;
        [ProtoMember(1, IsRequired = false, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong rmb { get { return _rmb ?? default(ulong); } set { _rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rmbSpecified { get { return _rmb != null; } set { if (value == (_rmb == null)) _rmb = value ? this.rmb : (ulong?)null; } }
        private bool ShouldSerializermb() { return rmbSpecified; }
        private void Resetrmb() { rmbSpecified = false; }

        /// <summary>
        /// A uint id at tag 2; unset reads as 0.
        /// </summary>
        private uint? _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id ?? default(uint); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (uint?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRaisePour")]
    public partial class MsgRaisePour : IExtensible
    {
        /// <summary>
        /// A ulong at tag 1. MsgRankingPlayer puts roleid at tag 6, so the same property name maps
        /// to different tags in the two messages.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// Tag 2, ulong; unset reads as 0.
        /// </summary>
        private ulong? _pour;
        [ProtoMember(2, IsRequired = false, Name = @"pour", DataFormat = DataFormat.TwosComplement)]
        public ulong pour { get { return _pour ?? default(ulong); } set { _pour = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pourSpecified { get { return _pour != null; } set { if (value == (_pour == null)) _pour = value ? this.pour : (ulong?)null; } }
        private bool ShouldSerializepour() { return pourSpecified; }
        private void Resetpour() { pourSpecified = false; }

        /// <summary>
        /// Tag 3, ulong; stored apart from pour, and nothing here keeps any sum or difference
        /// between them.
        /// </summary>
        private ulong? _coins;
        [ProtoMember(3, IsRequired = false, Name = @"coins", DataFormat = DataFormat.TwosComplement)]
        public ulong coins { get { return _coins ?? default(ulong); } set { _coins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool coinsSpecified { get { return _coins != null; } set { if (value == (_coins == null)) _coins = value ? this.coins : (ulong?)null; } }
        private bool ShouldSerializecoins() { return coinsSpecified; }
        private void Resetcoins() { coinsSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRankingPlayer")]
    public partial class MsgRankingPlayer : IExtensible
    {
        /// <summary>
        /// MsgRankingPlayer's name is a string at tag 1, with username as a separate string at tag
        /// 4.
        /// </summary>
        private string _name;
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// A ulong score at tag 2; unset reads as 0.
        /// </summary>
        private ulong? _score;
        [ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public ulong score { get { return _score ?? default(ulong); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (ulong?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Tag 3, ulong; unset reads as 0.
        /// </summary>
        private ulong? _reward;
        [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.TwosComplement)]
        public ulong reward { get { return _reward ?? default(ulong); } set { _reward = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (ulong?)null; } }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        /// <summary>
        /// A string at tag 4, independent of name; each has its own presence flag.
        /// </summary>
        private string _username;
        [ProtoMember(4, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// Tag 5, unsigned; unset reads as 0.
        /// </summary>
        private uint? _channel_id;
        [ProtoMember(5, IsRequired = false, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
        public uint channel_id { get { return _channel_id ?? default(uint); } set { _channel_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channel_idSpecified { get { return _channel_id != null; } set { if (value == (_channel_id == null)) _channel_id = value ? this.channel_id : (uint?)null; } }
        private bool ShouldSerializechannel_id() { return channel_idSpecified; }
        private void Resetchannel_id() { channel_idSpecified = false; }

        /// <summary>
        /// A ulong at tag 6; see MsgRaisePour, where roleid is tag 1.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(6, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// Tag 7 here against tag 17 in MsgPlayerInfo; the value copies directly, the bytes do not.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(7, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        /// <summary>
        /// Tag 8, unsigned; unset reads as 0.
        /// </summary>
        private uint? _ranking;
        [ProtoMember(8, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
        public uint ranking { get { return _ranking ?? default(uint); } set { _ranking = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankingSpecified { get { return _ranking != null; } set { if (value == (_ranking == null)) _ranking = value ? this.ranking : (uint?)null; } }
        private bool ShouldSerializeranking() { return rankingSpecified; }
        private void Resetranking() { rankingSpecified = false; }

        /// <summary>
        /// Tag 9, unsigned; unset reads as 0.
        /// </summary>
        private uint? _level;
        [ProtoMember(9, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level { get { return _level ?? default(uint); } set { _level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool levelSpecified { get { return _level != null; } set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; } }
        private bool ShouldSerializelevel() { return levelSpecified; }
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// A uint varint here, while MsgPlayerInfo.vip_exp is a FixedSize double. Copying from that
        /// class needs an explicit conversion, which drops any fraction.
        /// </summary>
        private uint? _vip_exp;
        [ProtoMember(10, IsRequired = false, Name = @"vip_exp", DataFormat = DataFormat.TwosComplement)]
        public uint vip_exp { get { return _vip_exp ?? default(uint); } set { _vip_exp = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_expSpecified { get { return _vip_exp != null; } set { if (value == (_vip_exp == null)) _vip_exp = value ? this.vip_exp : (uint?)null; } }
        private bool ShouldSerializevip_exp() { return vip_expSpecified; }
        private void Resetvip_exp() { vip_expSpecified = false; }

        /// <summary>
        /// Tag 11, unsigned; the same type as MsgPlayerInfo.last_ip.
        /// </summary>
        private uint? _last_ip;
        [ProtoMember(11, IsRequired = false, Name = @"last_ip", DataFormat = DataFormat.TwosComplement)]
        public uint last_ip { get { return _last_ip ?? default(uint); } set { _last_ip = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_ipSpecified { get { return _last_ip != null; } set { if (value == (_last_ip == null)) _last_ip = value ? this.last_ip : (uint?)null; } }
        private bool ShouldSerializelast_ip() { return last_ipSpecified; }
        private void Resetlast_ip() { last_ipSpecified = false; }

        /// <summary>
        /// Tag 12, unsigned; the last declared member of a ranking entry.
        /// </summary>
        private uint? _vip_level;
        [ProtoMember(12, IsRequired = false, Name = @"vip_level", DataFormat = DataFormat.TwosComplement)]
        public uint vip_level { get { return _vip_level ?? default(uint); } set { _vip_level = value; } }
        [XmlIgnore, Browsable(false)]
        public bool vip_levelSpecified { get { return _vip_level != null; } set { if (value == (_vip_level == null)) _vip_level = value ? this.vip_level : (uint?)null; } }
        private bool ShouldSerializevip_level() { return vip_levelSpecified; }
        private void Resetvip_level() { vip_levelSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRankingTop")]
    public partial class MsgRankingTop : IExtensible
    {
        /// <summary>
        /// Tag 1 list of MsgRankingPlayer, read-only and appended while reading.
        /// </summary>
        private readonly List<MsgRankingPlayer> _player_list = new List<MsgRankingPlayer>();
        [ProtoMember(1, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgRankingPlayer> player_list { get { return _player_list; } }

        /// <summary>
        /// Tag 2, unsigned. Unset reads as 0, so my_rankSpecified is needed to tell an unranked
        /// reply from a rank of 0.
        /// </summary>
        private uint? _my_rank;
        [ProtoMember(2, IsRequired = false, Name = @"my_rank", DataFormat = DataFormat.TwosComplement)]
        public uint my_rank { get { return _my_rank ?? default(uint); } set { _my_rank = value; } }
        [XmlIgnore, Browsable(false)]
        public bool my_rankSpecified { get { return _my_rank != null; } set { if (value == (_my_rank == null)) _my_rank = value ? this.my_rank : (uint?)null; } }
        private bool ShouldSerializemy_rank() { return my_rankSpecified; }
        private void Resetmy_rank() { my_rankSpecified = false; }

        /// <summary>
        /// Tag 3, ulong; unset reads as 0.
        /// </summary>
        private ulong? _my_reward;
        [ProtoMember(3, IsRequired = false, Name = @"my_reward", DataFormat = DataFormat.TwosComplement)]
        public ulong my_reward { get { return _my_reward ?? default(ulong); } set { _my_reward = value; } }
        [XmlIgnore, Browsable(false)]
        public bool my_rewardSpecified { get { return _my_reward != null; } set { if (value == (_my_reward == null)) _my_reward = value ? this.my_reward : (ulong?)null; } }
        private bool ShouldSerializemy_reward() { return my_rewardSpecified; }
        private void Resetmy_reward() { my_rewardSpecified = false; }

        /// <summary>
        /// Tag 4, ulong; the same type as MsgPrizePool.prize_pool.
        /// </summary>
        private ulong? _prize_pool;
        [ProtoMember(4, IsRequired = false, Name = @"prize_pool", DataFormat = DataFormat.TwosComplement)]
        public ulong prize_pool { get { return _prize_pool ?? default(ulong); } set { _prize_pool = value; } }
        [XmlIgnore, Browsable(false)]
        public bool prize_poolSpecified { get { return _prize_pool != null; } set { if (value == (_prize_pool == null)) _prize_pool = value ? this.prize_pool : (ulong?)null; } }
        private bool ShouldSerializeprize_pool() { return prize_poolSpecified; }
        private void Resetprize_pool() { prize_poolSpecified = false; }

        /// <summary>
        /// A second list of MsgRankingPlayer at tag 5 (key 0x2A). It is independent of player_list:
        /// the same player may appear in both, and nothing here removes duplicates.
        /// </summary>
        private readonly List<MsgRankingPlayer> _player_near = new List<MsgRankingPlayer>();
        [ProtoMember(5, Name = @"player_near", DataFormat = DataFormat.Default)]
        public List<MsgRankingPlayer> player_near { get { return _player_near; } }

        /// <summary>
        /// A string at tag 6; it reads as empty when unset.
        /// </summary>
        private string _room_type;
        [ProtoMember(6, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRecommend")]
    public partial class MsgRecommend : IExtensible
    {
        /// <summary>
        /// A ulong at tag 1; unset reads as 0.
        /// </summary>
        private ulong? _tarID;
        [ProtoMember(1, IsRequired = false, Name = @"tarID", DataFormat = DataFormat.TwosComplement)]
        public ulong tarID { get { return _tarID ?? default(ulong); } set { _tarID = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tarIDSpecified { get { return _tarID != null; } set { if (value == (_tarID == null)) _tarID = value ? this.tarID : (ulong?)null; } }
        private bool ShouldSerializetarID() { return tarIDSpecified; }
        private void ResettarID() { tarIDSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned; unset reads as 0.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(2, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        /// <summary>
        /// Tag 3, unsigned; unset reads as 0.
        /// </summary>
        private uint? _channel_id;
        [ProtoMember(3, IsRequired = false, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
        public uint channel_id { get { return _channel_id ?? default(uint); } set { _channel_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool channel_idSpecified { get { return _channel_id != null; } set { if (value == (_channel_id == null)) _channel_id = value ? this.channel_id : (uint?)null; } }
        private bool ShouldSerializechannel_id() { return channel_idSpecified; }
        private void Resetchannel_id() { channel_idSpecified = false; }

        /// <summary>
        /// A string at tag 4; it reads as empty when unset.
        /// </summary>
        private string _username;
        [ProtoMember(4, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// A string at tag 5, held apart from username.
        /// </summary>
        private string _name;
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRecommendList")]
    public partial class MsgRecommendList : IExtensible
    {
        /// <summary>
        /// Read-only list of MsgRecommend under tag 1 (key 0x0A), appended in wire order.
        /// </summary>
        private readonly List<MsgRecommend> _list = new List<MsgRecommend>();
        [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
        public List<MsgRecommend> list { get { return _list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRecordEvent")]
    public partial class MsgRecordEvent : IExtensible
    {
        /// <summary>
        /// MsgRecordEvent pairs an event_id at tag 1 with a count at tag 2. Both are unsigned and
        /// read as 0 when unset.
        /// </summary>
        private uint? _event_id;
        [ProtoMember(1, IsRequired = false, Name = @"event_id", DataFormat = DataFormat.TwosComplement)]
        public uint event_id { get { return _event_id ?? default(uint); } set { _event_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool event_idSpecified { get { return _event_id != null; } set { if (value == (_event_id == null)) _event_id = value ? this.event_id : (uint?)null; } }
        private bool ShouldSerializeevent_id() { return event_idSpecified; }
        private void Resetevent_id() { event_idSpecified = false; }

        /// <summary>
        /// Tag 2, unsigned; nothing here stops the same event_id from appearing in several records
        /// with their own counts.
        /// </summary>
        private uint? _count;
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count { get { return _count ?? default(uint); } set { _count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool countSpecified { get { return _count != null; } set { if (value == (_count == null)) _count = value ? this.count : (uint?)null; } }
        private bool ShouldSerializecount() { return countSpecified; }
        private void Resetcount() { countSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRecordInfo")]
    public partial class MsgRecordInfo : IExtensible
    {
        /// <summary>
        /// A ulong id at tag 1; unset reads as 0.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// A string at tag 2; it reads as empty when unset.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// A ZigZag long: -3 maps to 5 and fits in one byte after key 0x18, so negative values stay
        /// short.
        /// </summary>
        private long? _param1;
        [ProtoMember(3, IsRequired = false, Name = @"param1", DataFormat = DataFormat.ZigZag)]
        public long param1 { get { return _param1 ?? default(long); } set { _param1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param1Specified { get { return _param1 != null; } set { if (value == (_param1 == null)) _param1 = value ? this.param1 : (long?)null; } }
        private bool ShouldSerializeparam1() { return param1Specified; }
        private void Resetparam1() { param1Specified = false; }

        /// <summary>
        /// The same ZigZag encoding as param1, under tag 4 with key 0x20.
        /// </summary>
        private long? _param2;
        [ProtoMember(4, IsRequired = false, Name = @"param2", DataFormat = DataFormat.ZigZag)]
        public long param2 { get { return _param2 ?? default(long); } set { _param2 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param2Specified { get { return _param2 != null; } set { if (value == (_param2 == null)) _param2 = value ? this.param2 : (long?)null; } }
        private bool ShouldSerializeparam2() { return param2Specified; }
        private void Resetparam2() { param2Specified = false; }

        /// <summary>
        /// A bool at tag 5. Unset reads as false; check param3Specified before relying on it.
        /// </summary>
        private bool? _param3;
        [ProtoMember(5, IsRequired = false, Name = @"param3", DataFormat = DataFormat.TwosComplement)]
        public bool param3 { get { return _param3 ?? default(bool); } set { _param3 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param3Specified { get { return _param3 != null; } set { if (value == (_param3 == null)) _param3 = value ? this.param3 : (bool?)null; } }
        private bool ShouldSerializeparam3() { return param3Specified; }
        private void Resetparam3() { param3Specified = false; }

        /// <summary>
        /// A bool at tag 6, independent of param3.
        /// </summary>
        private bool? _param4;
        [ProtoMember(6, IsRequired = false, Name = @"param4", DataFormat = DataFormat.TwosComplement)]
        public bool param4 { get { return _param4 ?? default(bool); } set { _param4 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param4Specified { get { return _param4 != null; } set { if (value == (_param4 == null)) _param4 = value ? this.param4 : (bool?)null; } }
        private bool ShouldSerializeparam4() { return param4Specified; }
        private void Resetparam4() { param4Specified = false; }

        /// <summary>
        /// Tag 7, key 0x3A, read-only list of MsgCommonRecordEvent appended in wire order.
        /// </summary>
        private readonly List<MsgCommonRecordEvent> _common_event = new List<MsgCommonRecordEvent>();
        [ProtoMember(7, Name = @"common_event", DataFormat = DataFormat.Default)]
        public List<MsgCommonRecordEvent> common_event { get { return _common_event; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRecordInfoList")]
    public partial class MsgRecordInfoList : IExtensible
    {
        /// <summary>
        /// Read-only list of MsgRecordInfoNode under tag 1, never null. Deserializing into an
        /// instance that already has entries appends to them rather than replacing them.
        /// </summary>
        private readonly List<MsgRecordInfoNode> _record_info_list = new List<MsgRecordInfoNode>();
        [ProtoMember(1, Name = @"record_info_list", DataFormat = DataFormat.Default)]
        public List<MsgRecordInfoNode> record_info_list { get { return _record_info_list; } }

        /// <summary>
        /// Keeps undeclared tags at the list level, apart from the extension data of each
        /// MsgRecordInfoNode entry.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
