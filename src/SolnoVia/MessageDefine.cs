/*
 * Defines protobuf-net message contracts that pair card lists with role ids, per-hand results and
 * per-player state for encoding and decoding on the wire. MsgTWPlayer is the aggregate: it holds a
 * MsgPlayerInfo, a card list, a list of MsgTWCardData results and a list of MsgPlayerKillInfo
 * entries, while the other classes are the smaller records it and callers nest. Every optional
 * scalar stores a nullable backing field, and its Specified and ShouldSerialize members decide
 * whether the field is written. Repeated fields are read-only lists that decoding fills in place.
 * Each class keeps an extension object so fields it does not declare can be carried through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{

    /// <summary>
    /// Three card lists under tags 1 to 3 plus an optional role id under tag 4; the ProtoContract
    /// name sets the message name protobuf-net uses in schemas, not the wire bytes, which depend
    /// only on tag numbers, so the numbers must not change.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgTWClientCardData")]
    public class MsgTWClientCardData : global::ProtoBuf.IExtensible
    {
        public MsgTWClientCardData() { }

        /// <summary>
        /// The list is readonly and exposed only through a getter, so protobuf-net adds decoded
        /// items to this same instance; decoding into an object that already holds cards appends
        /// rather than replaces, and callers reusing an instance must clear the lists first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgTWCardInfo> _front_card = new global::System.Collections.Generic.List<MsgTWCardInfo>();
        /// <summary>
        /// Each MsgTWCardInfo is written as its own length-delimited record under tag 1, key byte
        /// (1 &lt;&lt; 3) | 2 = 10, in list order; an empty list writes nothing and decodes back as
        /// an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"front_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardInfo> front_card
        {
            get { return _front_card; }
        }

        private readonly global::System.Collections.Generic.List<MsgTWCardInfo> _middle_card = new global::System.Collections.Generic.List<MsgTWCardInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"middle_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardInfo> middle_card
        {
            get { return _middle_card; }
        }

        private readonly global::System.Collections.Generic.List<MsgTWCardInfo> _back_card = new global::System.Collections.Generic.List<MsgTWCardInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"back_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardInfo> back_card
        {
            get { return _back_card; }
        }

        /// <summary>
        /// Null means the field was absent on the wire; the public getter cannot show this, so
        /// presence is read through role_idSpecified.
        /// </summary>
        private ulong? _role_id;
        /// <summary>
        /// TwosComplement on a ulong is a plain unsigned varint under key byte (4 &lt;&lt; 3) | 0 =
        /// 32: values up to 127 take one byte, the maximum ulong takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong role_id
        {
            // An absent role id reads as 0, so a caller that must tell "not sent" from an explicit
            // 0 has to check role_idSpecified instead.
            get { return _role_id ?? default(ulong); }
            set { _role_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool role_idSpecified
        {
            get { return _role_id != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Trace: with _role_id null, setting true reads role_id, which yields 0, so the field
            // becomes an explicit 0 and will be written; with _role_id 7, setting false nulls it;
            // setting true while already 7 changes nothing.
            set { if (value == (_role_id == null)) _role_id = value ? role_id : (ulong?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by its ShouldSerialize name pattern and skips the
        /// field when it returns false, so an unset role id writes no bytes at all.
        /// </summary>
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        /// <summary>
        /// Found by its Reset name pattern; it clears presence through the Specified setter,
        /// leaving the getter at 0.
        /// </summary>
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// Stores fields read from the wire whose tags this contract does not declare, so decoding
        /// and re-encoding an instance keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which creates the store on demand only when
        /// createIfMissing is true; with false and nothing stored yet, the field stays null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single card list under tag 1 and an optional role id under tag 2; it follows the same
    /// list, presence and extension patterns as MsgTWClientCardData, with different tag numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgTWGiveUpCardData")]
    public class MsgTWGiveUpCardData : global::ProtoBuf.IExtensible
    {
        public MsgTWGiveUpCardData() { }

        private readonly global::System.Collections.Generic.List<MsgTWCardInfo> _card_info = new global::System.Collections.Generic.List<MsgTWCardInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"card_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardInfo> card_info
        {
            get { return _card_info; }
        }

        private ulong? _role_id;
        /// <summary>
        /// Tag 2 varint gives key byte (2 &lt;&lt; 3) | 0 = 16, so this role id is not
        /// wire-compatible with the tag 4 role id in MsgTWClientCardData.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_role_id == null)) _role_id = value ? role_id : (ulong?)null; }
        }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One result entry: a card list, an optional TTWCardType, a win flag, a signed score and an
    /// unsigned ranking, all scalars optional through the nullable-field pattern.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgTWCardData")]
    public class MsgTWCardData : global::ProtoBuf.IExtensible
    {
        public MsgTWCardData() { }

        private readonly global::System.Collections.Generic.List<MsgTWCardInfo> _card_info = new global::System.Collections.Generic.List<MsgTWCardInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"card_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardInfo> card_info
        {
            get { return _card_info; }
        }

        /// <summary>
        /// The enum is stored nullable like the numeric fields; when absent the getter returns
        /// default(TTWCardType), the member whose value is zero.
        /// </summary>
        private TTWCardType? _card_type;
        /// <summary>
        /// protobuf-net writes the enum as its integer value in a varint, so renumbering
        /// TTWCardType members changes what older encoded data decodes to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"card_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public TTWCardType card_type
        {
            get { return _card_type ?? default(TTWCardType); }
            set { _card_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool card_typeSpecified
        {
            get { return _card_type != null; }
            set { if (value == (_card_type == null)) _card_type = value ? card_type : (TTWCardType?)null; }
        }
        private bool ShouldSerializecard_type() { return card_typeSpecified; }
        private void Resetcard_type() { card_typeSpecified = false; }

        /// <summary>
        /// A bool is written as a one-byte varint 0 or 1; absent and false both read false through
        /// is_win, and only is_winSpecified tells them apart.
        /// </summary>
        private bool? _is_win;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_win
        {
            get { return _is_win ?? default(bool); }
            set { _is_win = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_winSpecified
        {
            get { return _is_win != null; }
            set { if (value == (_is_win == null)) _is_win = value ? is_win : (bool?)null; }
        }
        private bool ShouldSerializeis_win() { return is_winSpecified; }
        private void Resetis_win() { is_winSpecified = false; }

        private int? _single_score;
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before the varint: 0→0, -1→1, 1→2,
        /// -2→3, so a score of -1 takes one byte instead of the ten a plain varint of a negative
        /// int needs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"single_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int single_score
        {
            get { return _single_score ?? default(int); }
            set { _single_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool single_scoreSpecified
        {
            get { return _single_score != null; }
            set { if (value == (_single_score == null)) _single_score = value ? single_score : (int?)null; }
        }
        private bool ShouldSerializesingle_score() { return single_scoreSpecified; }
        private void Resetsingle_score() { single_scoreSpecified = false; }

        /// <summary>
        /// An unsigned ranking uses a plain varint; an absent ranking reads as 0, so callers
        /// treating 0 as a real rank must check rankingSpecified.
        /// </summary>
        private uint? _ranking;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ranking
        {
            get { return _ranking ?? default(uint); }
            set { _ranking = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rankingSpecified
        {
            get { return _ranking != null; }
            set { if (value == (_ranking == null)) _ranking = value ? ranking : (uint?)null; }
        }
        private bool ShouldSerializeranking() { return rankingSpecified; }
        private void Resetranking() { rankingSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The per-player aggregate with fourteen tags: a nested MsgPlayerInfo, state and seat numbers,
    /// several ZigZag scores, card lists, nested result and kill lists, and three bool flags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgTWPlayer")]
    public class MsgTWPlayer : global::ProtoBuf.IExtensible
    {
        public MsgTWPlayer() { }

        /// <summary>
        /// Unlike the scalars, this nested message needs no Specified flag: null means absent,
        /// ProtoBuf skips a null member, and the DefaultValue(null) attribute marks null as the
        /// default for XML and designer tooling.
        /// </summary>
        private MsgPlayerInfo _player_base = null;
        /// <summary>
        /// When set, the player info is written length-delimited under tag 1; when the tag repeats
        /// in the input, protobuf-net merges the later data into the same object rather than
        /// keeping only the last.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MsgPlayerInfo player_base
        {
            get { return _player_base; }
            set { _player_base = value; }
        }

        private uint? _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state ?? default(uint); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? state : (uint?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Seats is an unsigned varint; an absent value and seat 0 both read as 0 through the
        /// getter.
        /// </summary>
        private uint? _seats;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"seats", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seats
        {
            get { return _seats ?? default(uint); }
            set { _seats = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seatsSpecified
        {
            get { return _seats != null; }
            set { if (value == (_seats == null)) _seats = value ? seats : (uint?)null; }
        }
        private bool ShouldSerializeseats() { return seatsSpecified; }
        private void Resetseats() { seatsSpecified = false; }

        private int? _score;
        /// <summary>
        /// Signed scores in this class all use ZigZag, so negative totals stay compact; switching
        /// one to TwosComplement would change the bytes and break decoding of data already encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int score
        {
            get { return _score ?? default(int); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? score : (int?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private int? _show_down_score;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"show_down_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int show_down_score
        {
            get { return _show_down_score ?? default(int); }
            set { _show_down_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool show_down_scoreSpecified
        {
            get { return _show_down_score != null; }
            set { if (value == (_show_down_score == null)) _show_down_score = value ? show_down_score : (int?)null; }
        }
        private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
        private void Resetshow_down_score() { show_down_scoreSpecified = false; }

        private int? _special_score;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"special_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int special_score
        {
            get { return _special_score ?? default(int); }
            set { _special_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool special_scoreSpecified
        {
            get { return _special_score != null; }
            set { if (value == (_special_score == null)) _special_score = value ? special_score : (int?)null; }
        }
        private bool ShouldSerializespecial_score() { return special_scoreSpecified; }
        private void Resetspecial_score() { special_scoreSpecified = false; }

        /// <summary>
        /// Read-only like the other repeated fields; decoded cards are appended to this instance in
        /// wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgTWCardInfo> _card_info = new global::System.Collections.Generic.List<MsgTWCardInfo>();
        [global::ProtoBuf.ProtoMember(7, Name = @"card_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardInfo> card_info
        {
            get { return _card_info; }
        }

        private uint? _special_card_type;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"special_card_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint special_card_type
        {
            get { return _special_card_type ?? default(uint); }
            set { _special_card_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool special_card_typeSpecified
        {
            get { return _special_card_type != null; }
            set { if (value == (_special_card_type == null)) _special_card_type = value ? special_card_type : (uint?)null; }
        }
        private bool ShouldSerializespecial_card_type() { return special_card_typeSpecified; }
        private void Resetspecial_card_type() { special_card_typeSpecified = false; }

        /// <summary>
        /// Each MsgTWCardData is nested length-delimited under tag 9 with its own card list inside,
        /// so one player record can carry several scored card groups, each with its own result
        /// fields.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgTWCardData> _card_data = new global::System.Collections.Generic.List<MsgTWCardData>();
        [global::ProtoBuf.ProtoMember(9, Name = @"card_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgTWCardData> card_data
        {
            get { return _card_data; }
        }

        private bool? _submit_card;
        /// <summary>
        /// Tag 10 bool; unset reads false, so senders must assign it explicitly for
        /// submit_cardSpecified to report presence.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"submit_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool submit_card
        {
            get { return _submit_card ?? default(bool); }
            set { _submit_card = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool submit_cardSpecified
        {
            get { return _submit_card != null; }
            set { if (value == (_submit_card == null)) _submit_card = value ? submit_card : (bool?)null; }
        }
        private bool ShouldSerializesubmit_card() { return submit_cardSpecified; }
        private void Resetsubmit_card() { submit_cardSpecified = false; }

        private int? _kill_score;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"kill_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int kill_score
        {
            get { return _kill_score ?? default(int); }
            set { _kill_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool kill_scoreSpecified
        {
            get { return _kill_score != null; }
            set { if (value == (_kill_score == null)) _kill_score = value ? kill_score : (int?)null; }
        }
        private bool ShouldSerializekill_score() { return kill_scoreSpecified; }
        private void Resetkill_score() { kill_scoreSpecified = false; }

        private int? _allkill_score;
        /// <summary>
        /// Same ZigZag signed layout as kill_score under tag 12; the two are independent optional
        /// fields, each written only when its Specified flag is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"allkill_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int allkill_score
        {
            get { return _allkill_score ?? default(int); }
            set { _allkill_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool allkill_scoreSpecified
        {
            get { return _allkill_score != null; }
            set { if (value == (_allkill_score == null)) _allkill_score = value ? allkill_score : (int?)null; }
        }
        private bool ShouldSerializeallkill_score() { return allkill_scoreSpecified; }
        private void Resetallkill_score() { allkill_scoreSpecified = false; }

        /// <summary>
        /// Each MsgPlayerKillInfo is written as a separate length-delimited entry under tag 13;
        /// order is kept from the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MsgPlayerKillInfo> _kill_info = new global::System.Collections.Generic.List<MsgPlayerKillInfo>();
        [global::ProtoBuf.ProtoMember(13, Name = @"kill_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MsgPlayerKillInfo> kill_info
        {
            get { return _kill_info; }
        }

        private bool? _special_card;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"special_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool special_card
        {
            get { return _special_card ?? default(bool); }
            set { _special_card = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool special_cardSpecified
        {
            get { return _special_card != null; }
            set { if (value == (_special_card == null)) _special_card = value ? special_card : (bool?)null; }
        }
        private bool ShouldSerializespecial_card() { return special_cardSpecified; }
        private void Resetspecial_card() { special_cardSpecified = false; }

        /// <summary>
        /// The extension store belongs to each message instance, so unknown fields inside nested
        /// card, result or kill entries are kept by those entries, not by the player record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A pair of optional unsigned values, a player id and a score, stored in nullable fields so
    /// each can be absent independently.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgPlayerKillInfo")]
    public class MsgPlayerKillInfo : global::ProtoBuf.IExtensible
    {
        public MsgPlayerKillInfo() { }

        /// <summary>
        /// Written as a plain unsigned varint under tag 1; absent reads as 0 through the getter.
        /// </summary>
        private ulong? _kill_player;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"kill_player", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong kill_player
        {
            get { return _kill_player ?? default(ulong); }
            set { _kill_player = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool kill_playerSpecified
        {
            get { return _kill_player != null; }
            set { if (value == (_kill_player == null)) _kill_player = value ? kill_player : (ulong?)null; }
        }
        private bool ShouldSerializekill_player() { return kill_playerSpecified; }
        private void Resetkill_player() { kill_playerSpecified = false; }

        private ulong? _kill_score;
        /// <summary>
        /// This kill_score is an unsigned TwosComplement varint, unlike the signed ZigZag
        /// kill_score in MsgTWPlayer, so it cannot hold a negative value and the two fields decode
        /// different bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"kill_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong kill_score
        {
            get { return _kill_score ?? default(ulong); }
            set { _kill_score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool kill_scoreSpecified
        {
            get { return _kill_score != null; }
            set { if (value == (_kill_score == null)) _kill_score = value ? kill_score : (ulong?)null; }
        }
        private bool ShouldSerializekill_score() { return kill_scoreSpecified; }
        private void Resetkill_score() { kill_scoreSpecified = false; }

        /// <summary>
        /// Unknown tags in an entry are kept here, so the entry can be re-encoded with them intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
