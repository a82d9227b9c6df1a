/*
 * Defines two protobuf-net message classes for replay recording data: MsgRecordNodeList and
 * MsgRecordShowDown. Each optional scalar follows one pattern: a nullable backing field, a
 * property whose getter returns the type's default when unset, a matching Specified flag, and
 * private ShouldSerialize/Reset methods that protobuf-net consults to decide whether to write the
 * field. A node holds repeated values, references to other message types, a showdown_list of
 * MsgRecordShowDown entries, and a next_node list of child nodes of its own type, so one root can
 * carry a whole tree. Both classes keep fields they do not recognise in an extension object, so
 * those fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace SolnoVia
{
     /// <summary> 放炮玩法针对回放录像的数据 </summary>
    [global::System.Serializable, ProtoContract(Name = @"MsgRecordNodeList")]
    public class MsgRecordNodeList : global::ProtoBuf.IExtensible
    {
        #region 成员变量

        /// <summary>
        /// Null means the field is absent: it is not written on serialize and stays null if the
        /// incoming message lacks tag 1. Every other nullable field in both classes uses the same
        /// rule.
        /// </summary>
        private uint? _cmd_id;
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire, so changing any
        /// number here breaks reading of data already recorded. TwosComplement on an unsigned type
        /// writes a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cmd_id
        {
            // An absent field reads as 0, so the getter alone cannot tell a missing value from a
            // real 0; check cmd_idSpecified when the difference matters.
            get { return _cmd_id ?? default(uint); }
            // Any assignment, including 0, makes the field present, so it will then be written.
            set { _cmd_id = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
        /// grids; it exists only to expose presence.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cmd_idSpecified
        {
            get { return _cmd_id != null; }
            // The condition is true only when the request changes presence. Example: unset and set
            // to true gives _cmd_id = this.cmd_id, which is 0, so the field becomes present with
            // value 0. Set and set to false gives null. Asking for the state it already has leaves
            // the value unchanged.
            set { if (value == (_cmd_id == null)) _cmd_id = value ? this.cmd_id : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net and XmlSerializer both look up a private method named ShouldSerialize plus
        /// the member name, and skip writing the member when it returns false.
        /// </summary>
        private bool ShouldSerializecmd_id() { return cmd_idSpecified; }
        /// <summary>
        /// Reset plus the member name is the ComponentModel reset hook; here it just makes the
        /// field absent again.
        /// </summary>
        private void Resetcmd_id() { cmd_idSpecified = false; }

        /// <summary>
        /// The list is created once and cannot be replaced, so it is never null. Callers add to the
        /// returned instance, and deserialization appends into it. An empty list writes nothing for
        /// tag 2.
        /// </summary>
        private readonly List<uint> _card_value = new List<uint>();
        /// <summary>
        /// No IsPacked option is set, so each element is written as its own tagged varint rather
        /// than in one packed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"card_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> card_value
        {
            get { return _card_value; }
        }

        /// <summary>
        /// Same repeated-uint layout as card_value, under tag 3.
        /// </summary>
        private readonly List<uint> _ma_pai = new List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name = @"ma_pai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> ma_pai
        {
            get { return _ma_pai; }
        }

        /// <summary>
        /// Same optional-uint pattern as cmd_id, under tag 4.
        /// </summary>
        private uint? _card_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"card_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint card_index
        {
            get { return _card_index ?? default(uint); }
            set { _card_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool card_indexSpecified
        {
            get { return _card_index != null; }
            set { if (value == (_card_index == null)) _card_index = value ? this.card_index : (uint?)null; }
        }
        private bool ShouldSerializecard_index() { return card_indexSpecified; }
        private void Resetcard_index() { card_indexSpecified = false; }

        private uint? _quanqiu;
        /// <summary>
        /// ProtoMemberAttribute is the same attribute as ProtoMember written with its full class
        /// name; the behaviour is identical.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"quanqiu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint quanqiu
        {
            get { return _quanqiu ?? default(uint); }
            set { _quanqiu = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool quanqiuSpecified
        {
            get { return _quanqiu != null; }
            set { if (value == (_quanqiu == null)) _quanqiu = value ? this.quanqiu : (uint?)null; }
        }
        private bool ShouldSerializequanqiu() { return quanqiuSpecified; }
        private void Resetquanqiu() { quanqiuSpecified = false; }

        /// <summary>
        /// A count stored here is independent of the lengths of the lists in this node; nothing in
        /// this class keeps them in step.
        /// </summary>
        private uint? _count;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count ?? default(uint); }
            set { _count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool countSpecified
        {
            get { return _count != null; }
            set { if (value == (_count == null)) _count = value ? this.count : (uint?)null; }
        }
        private bool ShouldSerializecount() { return countSpecified; }
        private void Resetcount() { countSpecified = false; }

        /// <summary>
        /// 64-bit unsigned field. A varint grows with magnitude and takes up to ten bytes for the
        /// largest values.
        /// </summary>
        private ulong? _action_id;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"action_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong action_id
        {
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

        private uint? _action_wik;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"action_wik", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint action_wik
        {
            get { return _action_wik ?? default(uint); }
            set { _action_wik = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool action_wikSpecified
        {
            get { return _action_wik != null; }
            set { if (value == (_action_wik == null)) _action_wik = value ? this.action_wik : (uint?)null; }
        }
        private bool ShouldSerializeaction_wik() { return action_wikSpecified; }
        private void Resetaction_wik() { action_wikSpecified = false; }

        /// <summary>
        /// Same optional-ulong pattern as action_id, under tag 9.
        /// </summary>
        private ulong? _target_id;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"target_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong target_id
        {
            get { return _target_id ?? default(ulong); }
            set { _target_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool target_idSpecified
        {
            get { return _target_id != null; }
            set { if (value == (_target_id == null)) _target_id = value ? this.target_id : (ulong?)null; }
        }
        private bool ShouldSerializetarget_id() { return target_idSpecified; }
        private void Resettarget_id() { target_idSpecified = false; }

        /// <summary>
        /// Each element is written as a length-prefixed nested message under tag 10. Elements
        /// arrive in the order they were written.
        /// </summary>
        private readonly List<MsgRecordRoleInfo> _role_data = new List<MsgRecordRoleInfo>();
        [global::ProtoBuf.ProtoMember(10, Name = @"role_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgRecordRoleInfo> role_data
        {
            get { return _role_data; }
        }

        /// <summary>
        /// A reference field has no Specified flag: null means absent and is not written.
        /// DefaultValue(null) records that null is the default. Reading code must null-check before
        /// use.
        /// </summary>
        private MsgRecordRoomInfo _room_data = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"room_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgRecordRoomInfo room_data
        {
            get { return _room_data; }
            set { _room_data = value; }
        }

        /// <summary>
        /// Settlement entries of the MsgRecordShowDown type declared below. Each one is a full
        /// nested message with its own lists.
        /// </summary>
        private readonly List<MsgRecordShowDown> _showdown_list = new List<MsgRecordShowDown>();
        [global::ProtoBuf.ProtoMember(12, Name = @"showdown_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgRecordShowDown> showdown_list
        {
            get { return _showdown_list; }
        }

        /// <summary>
        /// Children of the node's own type, so a serialized root can carry a tree of any depth.
        /// Writing and reading recurse through every child.
        /// </summary>
        private readonly List<MsgRecordNodeList> _next_node = new List<MsgRecordNodeList>();
        [global::ProtoBuf.ProtoMember(13, Name = @"next_node", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgRecordNodeList> next_node
        {
            get { return _next_node; }
        }

        /// <summary>
        /// Tags 14 to 17 form a group of optional uints that all use the same nullable pattern.
        /// Each one is written only when set.
        /// </summary>
        private uint? _amerce_id;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"amerce_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amerce_id
        {
            get { return _amerce_id ?? default(uint); }
            set { _amerce_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool amerce_idSpecified
        {
            get { return _amerce_id != null; }
            set { if (value == (_amerce_id == null)) _amerce_id = value ? this.amerce_id : (uint?)null; }
        }
        private bool ShouldSerializeamerce_id() { return amerce_idSpecified; }
        private void Resetamerce_id() { amerce_idSpecified = false; }

        private uint? _amerce_tar;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"amerce_tar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amerce_tar
        {
            get { return _amerce_tar ?? default(uint); }
            set { _amerce_tar = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool amerce_tarSpecified
        {
            get { return _amerce_tar != null; }
            set { if (value == (_amerce_tar == null)) _amerce_tar = value ? this.amerce_tar : (uint?)null; }
        }
        private bool ShouldSerializeamerce_tar() { return amerce_tarSpecified; }
        private void Resetamerce_tar() { amerce_tarSpecified = false; }

        private uint? _amerce_type;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"amerce_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amerce_type
        {
            get { return _amerce_type ?? default(uint); }
            set { _amerce_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool amerce_typeSpecified
        {
            get { return _amerce_type != null; }
            set { if (value == (_amerce_type == null)) _amerce_type = value ? this.amerce_type : (uint?)null; }
        }
        private bool ShouldSerializeamerce_type() { return amerce_typeSpecified; }
        private void Resetamerce_type() { amerce_typeSpecified = false; }

        /// <summary>
        /// When amerce_money is unset it reads as 0 through the getter, so use
        /// amerce_moneySpecified to tell an absent amount from a zero one.
        /// </summary>
        private uint? _amerce_money;
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"amerce_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint amerce_money
        {
            get { return _amerce_money ?? default(uint); }
            set { _amerce_money = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool amerce_moneySpecified
        {
            get { return _amerce_money != null; }
            set { if (value == (_amerce_money == null)) _amerce_money = value ? this.amerce_money : (uint?)null; }
        }
        private bool ShouldSerializeamerce_money() { return amerce_moneySpecified; }
        private void Resetamerce_money() { amerce_moneySpecified = false; }

        /// <summary>
        /// Repeated 64-bit unsigned values under tag 18, unpacked like the other lists in this
        /// class.
        /// </summary>
        private readonly List<ulong> _grab_banker = new List<ulong>();
        [global::ProtoBuf.ProtoMemberAttribute(18, Name = @"grab_banker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<ulong> grab_banker
        {
            get { return _grab_banker; }
        }

        /// <summary>
        /// Optional nested message under tag 19. Like room_data, it is absent when null.
        /// </summary>
        private MsgRecordSubmitData _submit_data = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name = @"submit_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgRecordSubmitData submit_data
        {
            get { return _submit_data; }
            set { _submit_data = value; }
        }

        /// <summary>
        /// Optional nested message under tag 20. Like room_data, it is absent when null.
        /// </summary>
        private MsgOutCardData _out_card_data = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name = @"out_card_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MsgOutCardData out_card_data
        {
            get { return _out_card_data; }
            set { _out_card_data = value; }
        }
        #endregion 成员变量

        #region IExtensible 成员

        /// <summary>
        /// This object is created lazily by the helper below and holds fields whose tags this class
        /// does not declare, so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The member is implemented explicitly, so it can only be called through an IExtensible
        /// reference. When createIfMissing is false and no unknown data was read, the helper can
        /// hand back null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }

    /// <summary> 放炮玩法针对回放录像结算的数据 </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgRecordShowDown")]
    public class MsgRecordShowDown : global::ProtoBuf.IExtensible
    {
        #region 成员变量

        /// <summary>
        /// Optional 64-bit unsigned id for the entry. It reads as 0 when absent, so idSpecified
        /// must be used to detect a missing id.
        /// </summary>
        private ulong? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id ?? default(ulong); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// With TwosComplement a signed long is written as its raw 64-bit value. Any negative score
        /// therefore takes ten bytes on the wire. The writer and every reader must use the same
        /// format for tag 2.
        /// </summary>
        private long? _score;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long score
        {
            get { return _score ?? default(long); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// Second optional signed score, using the same encoding as score.
        /// </summary>
        private long? _fixedscore;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"fixedscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long fixedscore
        {
            get { return _fixedscore ?? default(long); }
            set { _fixedscore = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fixedscoreSpecified
        {
            get { return _fixedscore != null; }
            set { if (value == (_fixedscore == null)) _fixedscore = value ? this.fixedscore : (long?)null; }
        }
        private bool ShouldSerializefixedscore() { return fixedscoreSpecified; }
        private void Resetfixedscore() { fixedscoreSpecified = false; }

        /// <summary>
        /// Tags 4 to 7 hold four optional signed longs that share the same pattern. This class puts
        /// no rule on their contents.
        /// </summary>
        private long? _param1;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long param1
        {
            get { return _param1 ?? default(long); }
            set { _param1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool param1Specified
        {
            get { return _param1 != null; }
            set { if (value == (_param1 == null)) _param1 = value ? this.param1 : (long?)null; }
        }
        private bool ShouldSerializeparam1() { return param1Specified; }
        private void Resetparam1() { param1Specified = false; }

        private long? _param2;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long param2
        {
            get { return _param2 ?? default(long); }
            set { _param2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool param2Specified
        {
            get { return _param2 != null; }
            set { if (value == (_param2 == null)) _param2 = value ? this.param2 : (long?)null; }
        }
        private bool ShouldSerializeparam2() { return param2Specified; }
        private void Resetparam2() { param2Specified = false; }

        private long? _param3;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long param3
        {
            get { return _param3 ?? default(long); }
            set { _param3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool param3Specified
        {
            get { return _param3 != null; }
            set { if (value == (_param3 == null)) _param3 = value ? this.param3 : (long?)null; }
        }
        private bool ShouldSerializeparam3() { return param3Specified; }
        private void Resetparam3() { param3Specified = false; }

        private long? _param4;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"param4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long param4
        {
            get { return _param4 ?? default(long); }
            set { _param4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool param4Specified
        {
            get { return _param4 != null; }
            set { if (value == (_param4 == null)) _param4 = value ? this.param4 : (long?)null; }
        }
        private bool ShouldSerializeparam4() { return param4Specified; }
        private void Resetparam4() { param4Specified = false; }

        /// <summary>
        /// Optional unsigned value under tag 8. It reads as 0 when absent.
        /// </summary>
        private uint? _hucard;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"hucard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hucard
        {
            get { return _hucard ?? default(uint); }
            set { _hucard = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hucardSpecified
        {
            get { return _hucard != null; }
            set { if (value == (_hucard == null)) _hucard = value ? this.hucard : (uint?)null; }
        }
        private bool ShouldSerializehucard() { return hucardSpecified; }
        private void Resethucard() { hucardSpecified = false; }

        /// <summary>
        /// The @ prefix allows the C# keyword event as a property name. On the wire the field is
        /// still named event with tag 9.
        /// </summary>
        private readonly List<MsgRecordEvent> _event = new List<MsgRecordEvent>();
        [global::ProtoBuf.ProtoMember(9, Name = @"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgRecordEvent> @event
        {
            get { return _event; }
        }

        private readonly List<MsgCommonRecordEvent> _common_event = new List<MsgCommonRecordEvent>();
        [global::ProtoBuf.ProtoMember(10, Name = @"common_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgCommonRecordEvent> common_event
        {
            get { return _common_event; }
        }

        /// <summary>
        /// Repeated nested card-data messages under tag 11.
        /// </summary>
        private readonly List<MsgLandCardData> _card_data = new List<MsgLandCardData>();
        [global::ProtoBuf.ProtoMember(11, Name = @"card_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgLandCardData> card_data
        {
            get { return _card_data; }
        }

        /// <summary>
        /// Optional boolean written as a varint 0 or 1. When absent the getter returns false, so
        /// false and missing look the same unless param5Specified is checked.
        /// </summary>
        private bool? _param5;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool param5
        {
            get { return _param5 ?? default(bool); }
            set { _param5 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool param5Specified
        {
            get { return _param5 != null; }
            // Same presence logic as the numeric flags. Setting this to true on an unset field
            // makes param5 present with the value false.
            set { if (value == (_param5 == null)) _param5 = value ? this.param5 : (bool?)null; }
        }
        private bool ShouldSerializeparam5() { return param5Specified; }
        private void Resetparam5() { param5Specified = false; }

        /// <summary>
        /// Second optional boolean, under tag 13, with the same rules as param5.
        /// </summary>
        private bool? _param6;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"param6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool param6
        {
            get { return _param6 ?? default(bool); }
            set { _param6 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool param6Specified
        {
            get { return _param6 != null; }
            set { if (value == (_param6 == null)) _param6 = value ? this.param6 : (bool?)null; }
        }
        private bool ShouldSerializeparam6() { return param6Specified; }
        private void Resetparam6() { param6Specified = false; }

        /// <summary>
        /// Repeated signed longs under tag 14. Each negative element costs ten bytes with
        /// TwosComplement.
        /// </summary>
        private readonly List<long> _vec_param = new List<long>();
        [global::ProtoBuf.ProtoMember(14, Name = @"vec_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> vec_param
        {
            get { return _vec_param; }
        }
        #endregion 成员变量

        #region IExtensible 成员

        /// <summary>
        /// Unknown fields read into a showdown entry are kept here, just as in MsgRecordNodeList.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
}
