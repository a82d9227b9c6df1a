/*
 * Defines protobuf message contracts that protobuf-net serializes by the field numbers in each
 * ProtoMember attribute, never by property names. Each optional scalar or string keeps a nullable
 * backing field so that "never set" differs from "set to zero". The getter hides that difference
 * by returning a default, while the matching Specified property reports presence and can switch
 * it. The ShouldSerialize and Reset hooks let the serializer skip absent fields and clear them.
 * Repeated fields are read-only lists created with each object, so decoding appends into them.
 * Every class keeps an IExtension slot through IExtensible, where wire fields with numbers the
 * class does not declare are held instead of being dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgStatisticsInfo")]
    public partial class MsgStatisticsInfo : IExtensible
    {
        /// <summary>
        /// Presence lives in this nullable field: null means unset or cleared, and any stored
        /// number, 0 included, counts as present and will be written.
        /// </summary>
        private uint? _statistics_id;
        /// <summary>
        /// Field 1 uses a plain varint, so its tag byte is 0x08, which is (1 &lt;&lt; 3) | wire
        /// type 0. For example, statistics_id 300 goes out as 08 AC 02. Peers match on this number,
        /// so renumbering breaks compatibility even if the name stays.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"statistics_id", DataFormat = DataFormat.TwosComplement)]
        public uint statistics_id { get { return _statistics_id ?? default(uint); } set { _statistics_id = value; } }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of XML output, and Browsable(false) hides it from
        /// property grids; neither attribute affects protobuf encoding.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool statistics_idSpecified { get { return _statistics_id != null; } set { if (value == (_statistics_id == null)) _statistics_id = value ? this.statistics_id : (uint?)null; } }
        /// <summary>
        /// protobuf-net calls ShouldSerialize plus the property name before writing; returning
        /// false drops field 1, so an unset id costs zero bytes on the wire.
        /// </summary>
        private bool ShouldSerializestatistics_id() { return statistics_idSpecified; }
        /// <summary>
        /// Clears the field by going through the Specified setter, which leaves the backing field
        /// null rather than 0.
        /// </summary>
        private void Resetstatistics_id() { statistics_idSpecified = false; }

        /// <summary>
        /// Signed 64-bit count; nullable so a count of 0 can still be sent on purpose.
        /// </summary>
        private long? _count;
        /// <summary>
        /// ZigZag folds signs into the low bit before the varint step: -1 becomes 1, 1 becomes 2,
        /// and -2 becomes 3, so small negatives take one byte instead of the ten a two's-complement
        /// -1 needs. The tag is 0x10. A reader decoding field 2 as a plain signed varint would see
        /// a written -1 as 1.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.ZigZag)]
        public long count { get { return _count ?? default(long); } set { _count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool countSpecified { get { return _count != null; } set { if (value == (_count == null)) _count = value ? this.count : (long?)null; } }
        private bool ShouldSerializecount() { return countSpecified; }
        private void Resetcount() { countSpecified = false; }

        /// <summary>
        /// Lazily filled holder for unrecognised wire fields; it stays null until the library or a
        /// caller asks for it to be created.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference.
        /// Passing the field by ref lets the helper allocate into it when createIfMissing is true;
        /// otherwise the helper returns whatever is stored, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgStatisticsList")]
    public partial class MsgStatisticsList : IExtensible
    {
        /// <summary>
        /// Created with the object and never replaced. Deserialising into an instance that already
        /// holds entries appends the decoded MsgStatisticsInfo items after them rather than
        /// overwriting.
        /// </summary>
        private readonly List<MsgStatisticsInfo> _statistics_list = new List<MsgStatisticsInfo>();
        /// <summary>
        /// Each element becomes its own field-1 record: tag 0x0A, a length prefix, then the nested
        /// message bytes, in list order. An empty list writes nothing, which is the only form of
        /// absence for a repeated field, so there is no Specified flag.
        /// </summary>
        [ProtoMember(1, Name = @"statistics_list", DataFormat = DataFormat.Default)]
        public List<MsgStatisticsInfo> statistics_list { get { return _statistics_list; } }

        /// <summary>
        /// Unsigned 64-bit id shared by every statistics entry in the list; nullable for presence.
        /// </summary>
        private ulong? _role_id;
        /// <summary>
        /// Field 2 as a varint (tag 0x10); ids near the top of the ulong range take the full ten
        /// varint bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// Per-instance unknown-field store; each message class keeps its own, so unknown data read
        /// into a nested entry stays with that entry.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgStoreBuyItem")]
    public partial class MsgStoreBuyItem : IExtensible
    {
        /// <summary>
        /// Template identifier held as a nullable uint so "not sent" stays distinguishable from
        /// template 0.
        /// </summary>
        private uint? _template_id;
        /// <summary>
        /// Field 1 varint: template_id 5 encodes as the two bytes 08 05.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        /// <summary>
        /// Unsigned count with plain varint encoding. It differs from the ZigZag count in
        /// MsgStatisticsInfo although both sit at field 2: a 3 written here reads as -2 through
        /// ZigZag.
        /// </summary>
        private uint? _count;
        /// <summary>
        /// Tag 0x10; a count of 128 takes two value bytes (80 01), because each varint byte carries
        /// seven bits.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count { get { return _count ?? default(uint); } set { _count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool countSpecified { get { return _count != null; } set { if (value == (_count == null)) _count = value ? this.count : (uint?)null; } }
        /// <summary>
        /// Decides whether field 2 is written; an explicit count of 0 is still written because the
        /// check is presence, not value.
        /// </summary>
        private bool ShouldSerializecount() { return countSpecified; }
        private void Resetcount() { countSpecified = false; }

        /// <summary>
        /// Holds fields from newer or different senders so that re-serialising this object passes
        /// them on.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgStoreBuyItemInfo")]
    public partial class MsgStoreBuyItemInfo : IExtensible
    {
        /// <summary>
        /// Nullable unsigned 64-bit amount; 0 read from the getter may mean either "absent" or
        /// "zero", depending on moneySpecified.
        /// </summary>
        private ulong? _money;
        /// <summary>
        /// Field 1 varint with tag 0x08.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// Second unsigned 64-bit amount at field 2; kept in its own nullable so it can be present
        /// while money is absent.
        /// </summary>
        private ulong? _rmb;
        [ProtoMember(2, IsRequired = false, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong rmb { get { return _rmb ?? default(ulong); } set { _rmb = value; } }
        /// <summary>
        /// Presence for rmb toggles independently of moneySpecified; each field decides its own
        /// inclusion.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool rmbSpecified { get { return _rmb != null; } set { if (value == (_rmb == null)) _rmb = value ? this.rmb : (ulong?)null; } }
        private bool ShouldSerializermb() { return rmbSpecified; }
        private void Resetrmb() { rmbSpecified = false; }

        /// <summary>
        /// Repeated nested MsgItem messages at field 3. Each entry goes out as tag 0x1A, a length
        /// prefix and its bytes, and decoding appends to this existing list.
        /// </summary>
        private readonly List<MsgItem> _msg_item = new List<MsgItem>();
        /// <summary>
        /// DataFormat.Default on a message-typed list means length-delimited sub-messages; only
        /// scalar lists take a numeric format.
        /// </summary>
        [ProtoMember(3, Name = @"msg_item", DataFormat = DataFormat.Default)]
        public List<MsgItem> msg_item { get { return _msg_item; } }

        /// <summary>
        /// Unsigned 32-bit value at field 4; the varint tag byte is 0x20.
        /// </summary>
        private uint? _vip_time;
        [ProtoMember(4, IsRequired = false, Name = @"vip_time", DataFormat = DataFormat.TwosComplement)]
        public uint vip_time { get { return _vip_time ?? default(uint); } set { _vip_time = value; } }
        /// <summary>
        /// Reading vip_time as 0 does not show whether it was sent; this flag does.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool vip_timeSpecified { get { return _vip_time != null; } set { if (value == (_vip_time == null)) _vip_time = value ? this.vip_time : (uint?)null; } }
        private bool ShouldSerializevip_time() { return vip_timeSpecified; }
        private void Resetvip_time() { vip_timeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgString")]
    public partial class MsgString : IExtensible
    {
        /// <summary>
        /// Null means absent; an empty string is a real, present value.
        /// </summary>
        private string _str;
        /// <summary>
        /// Strings use wire type 2: tag 0x0A, a byte-length prefix, then the text bytes. A
        /// 3-character ASCII string is therefore written as 0A 03 followed by 3 bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
        public string str { get { return _str ?? ""; } set { _str = value; } }
        [XmlIgnore, Browsable(false)]
        public bool strSpecified { get { return _str != null; } set { if (value == (_str == null)) _str = value ? this.str : (string)null; } }
        private bool ShouldSerializestr() { return strSpecified; }
        private void Resetstr() { strSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSystem")]
    public partial class MsgSystem : IExtensible
    {
        /// <summary>
        /// Nullable enum backing field; the enum is written as its underlying integer.
        /// </summary>
        private TSystemType? _value;
        /// <summary>
        /// Varint of the enum's numeric value at field 1; the tag byte is 0x08.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        public TSystemType value { get { return _value ?? default(TSystemType); } set { _value = value; } }
        [XmlIgnore, Browsable(false)]
        public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (TSystemType?)null; } }
        /// <summary>
        /// Drops field 1 when valueSpecified is false, so an unset system value never goes out as
        /// its zero member.
        /// </summary>
        private bool ShouldSerializevalue() { return valueSpecified; }
        private void Resetvalue() { valueSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSystemMail")]
    public partial class MsgSystemMail : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit mail key at field 1; nullable for presence.
        /// </summary>
        private ulong? _mailid;
        [ProtoMember(1, IsRequired = false, Name = @"mailid", DataFormat = DataFormat.TwosComplement)]
        public ulong mailid { get { return _mailid ?? default(ulong); } set { _mailid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool mailidSpecified { get { return _mailid != null; } set { if (value == (_mailid == null)) _mailid = value ? this.mailid : (ulong?)null; } }
        private bool ShouldSerializemailid() { return mailidSpecified; }
        private void Resetmailid() { mailidSpecified = false; }

        /// <summary>
        /// Second field of the mail; this name is field 2 here but field 1 in MsgSystemTemplate, so
        /// the two layouts do not decode as each other.
        /// </summary>
        private string _name;
        /// <summary>
        /// String at field 2: tag 0x12, which is (2 &lt;&lt; 3) | 2, then the length and bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private string _title;
        /// <summary>
        /// Field 3, tag 0x1A; like every string here, unset reads as "".
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title { get { return _title ?? ""; } set { _title = value; } }
        [XmlIgnore, Browsable(false)]
        public bool titleSpecified { get { return _title != null; } set { if (value == (_title == null)) _title = value ? this.title : (string)null; } }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        private string _content;
        /// <summary>
        /// Field 4, tag 0x22; a long body needs a multi-byte length prefix, e.g. 200 bytes gives
        /// the prefix C8 01.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content { get { return _content ?? ""; } set { _content = value; } }
        [XmlIgnore, Browsable(false)]
        public bool contentSpecified { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (string)null; } }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        /// <summary>
        /// Unsigned 32-bit value at field 5; the range ends at 4294967295, and nothing here checks
        /// what is stored.
        /// </summary>
        private uint? _sendtime;
        [ProtoMember(5, IsRequired = false, Name = @"sendtime", DataFormat = DataFormat.TwosComplement)]
        public uint sendtime { get { return _sendtime ?? default(uint); } set { _sendtime = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendtimeSpecified { get { return _sendtime != null; } set { if (value == (_sendtime == null)) _sendtime = value ? this.sendtime : (uint?)null; } }
        private bool ShouldSerializesendtime() { return sendtimeSpecified; }
        private void Resetsendtime() { sendtimeSpecified = false; }

        /// <summary>
        /// Unsigned 64-bit amount at field 6; presence is tracked apart from reward_rmb at field
        /// 10.
        /// </summary>
        private ulong? _reward;
        [ProtoMember(6, IsRequired = false, Name = @"reward", DataFormat = DataFormat.TwosComplement)]
        public ulong reward { get { return _reward ?? default(ulong); } set { _reward = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (ulong?)null; } }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        /// <summary>
        /// Nullable TMailType; absent and the enum's zero value are distinguishable only through
        /// typeSpecified.
        /// </summary>
        private TMailType? _type;
        /// <summary>
        /// Enum number as a varint at field 7, tag 0x38.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public TMailType type { get { return _type ?? default(TMailType); } set { _type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool typeSpecified { get { return _type != null; } set { if (value == (_type == null)) _type = value ? this.type : (TMailType?)null; } }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Template identifier at field 8; nothing here ties it to item_count at field 9, and each
        /// is sent only when its own flag is set.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(8, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        /// <summary>
        /// Unsigned count at field 9, tag 0x48; a value of 0 is written when item_countSpecified is
        /// true.
        /// </summary>
        private uint? _item_count;
        [ProtoMember(9, IsRequired = false, Name = @"item_count", DataFormat = DataFormat.TwosComplement)]
        public uint item_count { get { return _item_count ?? default(uint); } set { _item_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_countSpecified { get { return _item_count != null; } set { if (value == (_item_count == null)) _item_count = value ? this.item_count : (uint?)null; } }
        private bool ShouldSerializeitem_count() { return item_countSpecified; }
        private void Resetitem_count() { item_countSpecified = false; }

        /// <summary>
        /// Field 10, whose tag byte is 0x50; field numbers up to 15 still fit a one-byte tag.
        /// </summary>
        private ulong? _reward_rmb;
        /// <summary>
        /// Varint encoding; an explicit 0 costs two bytes (50 00).
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"reward_rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong reward_rmb { get { return _reward_rmb ?? default(ulong); } set { _reward_rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_rmbSpecified { get { return _reward_rmb != null; } set { if (value == (_reward_rmb == null)) _reward_rmb = value ? this.reward_rmb : (ulong?)null; } }
        private bool ShouldSerializereward_rmb() { return reward_rmbSpecified; }
        private void Resetreward_rmb() { reward_rmbSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSystemTemplate")]
    public partial class MsgSystemTemplate : IExtensible
    {
        /// <summary>
        /// Same field names as MsgSystemMail minus mailid, type and pasttime differences. The
        /// numbering starts at 1 here, so name, title and content sit one number lower than in that
        /// class.
        /// </summary>
        private string _name;
        /// <summary>
        /// String at field 1, tag 0x0A.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private string _title;
        [ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title { get { return _title ?? ""; } set { _title = value; } }
        [XmlIgnore, Browsable(false)]
        public bool titleSpecified { get { return _title != null; } set { if (value == (_title == null)) _title = value ? this.title : (string)null; } }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        private string _content;
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content { get { return _content ?? ""; } set { _content = value; } }
        [XmlIgnore, Browsable(false)]
        public bool contentSpecified { get { return _content != null; } set { if (value == (_content == null)) _content = value ? this.content : (string)null; } }
        private bool ShouldSerializecontent() { return contentSpecified; }
        private void Resetcontent() { contentSpecified = false; }

        /// <summary>
        /// Field 4 here, but field 5 in MsgSystemMail: the same name at a different number.
        /// </summary>
        private uint? _sendtime;
        [ProtoMember(4, IsRequired = false, Name = @"sendtime", DataFormat = DataFormat.TwosComplement)]
        public uint sendtime { get { return _sendtime ?? default(uint); } set { _sendtime = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sendtimeSpecified { get { return _sendtime != null; } set { if (value == (_sendtime == null)) _sendtime = value ? this.sendtime : (uint?)null; } }
        private bool ShouldSerializesendtime() { return sendtimeSpecified; }
        private void Resetsendtime() { sendtimeSpecified = false; }

        /// <summary>
        /// Unsigned 32-bit value at field 5, present only in this layout; nothing here orders it
        /// relative to sendtime.
        /// </summary>
        private uint? _pasttime;
        /// <summary>
        /// Varint with tag 0x28; as with every optional scalar, it is written only when
        /// pasttimeSpecified is true.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"pasttime", DataFormat = DataFormat.TwosComplement)]
        public uint pasttime { get { return _pasttime ?? default(uint); } set { _pasttime = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pasttimeSpecified { get { return _pasttime != null; } set { if (value == (_pasttime == null)) _pasttime = value ? this.pasttime : (uint?)null; } }
        private bool ShouldSerializepasttime() { return pasttimeSpecified; }
        private void Resetpasttime() { pasttimeSpecified = false; }

        /// <summary>
        /// Field 6 in both this class and MsgSystemMail, one of the few positions where the two
        /// layouts agree.
        /// </summary>
        private ulong? _reward;
        [ProtoMember(6, IsRequired = false, Name = @"reward", DataFormat = DataFormat.TwosComplement)]
        public ulong reward { get { return _reward ?? default(ulong); } set { _reward = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (ulong?)null; } }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        /// <summary>
        /// Field 7 here against field 8 in MsgSystemMail.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(7, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        private uint? _item_count;
        [ProtoMember(8, IsRequired = false, Name = @"item_count", DataFormat = DataFormat.TwosComplement)]
        public uint item_count { get { return _item_count ?? default(uint); } set { _item_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_countSpecified { get { return _item_count != null; } set { if (value == (_item_count == null)) _item_count = value ? this.item_count : (uint?)null; } }
        private bool ShouldSerializeitem_count() { return item_countSpecified; }
        private void Resetitem_count() { item_countSpecified = false; }

        /// <summary>
        /// Field 9 here against field 10 in MsgSystemMail, so copying between the two classes must
        /// go property by property.
        /// </summary>
        private ulong? _reward_rmb;
        [ProtoMember(9, IsRequired = false, Name = @"reward_rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong reward_rmb { get { return _reward_rmb ?? default(ulong); } set { _reward_rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool reward_rmbSpecified { get { return _reward_rmb != null; } set { if (value == (_reward_rmb == null)) _reward_rmb = value ? this.reward_rmb : (ulong?)null; } }
        private bool ShouldSerializereward_rmb() { return reward_rmbSpecified; }
        private void Resetreward_rmb() { reward_rmbSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTempList")]
    public partial class MsgTempList : IExtensible
    {
        /// <summary>
        /// Field-1 list of room entries; each MsgTempRoomInfo carries its own nested player list,
        /// so one MsgTempList can hold three levels of length-prefixed messages.
        /// </summary>
        private readonly List<MsgTempRoomInfo> _info = new List<MsgTempRoomInfo>();
        /// <summary>
        /// Appends on decode; an empty list sends a zero-length message body.
        /// </summary>
        [ProtoMember(1, Name = @"info", DataFormat = DataFormat.Default)]
        public List<MsgTempRoomInfo> info { get { return _info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTempRoleInfo")]
    public partial class MsgTempRoleInfo : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit id at field 1, nullable for presence.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// String at field 2; absent reads as "".
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Separate string at field 3, tracked apart from name; either can be present without the
        /// other.
        /// </summary>
        private string _usename;
        [ProtoMember(3, IsRequired = false, Name = @"usename", DataFormat = DataFormat.Default)]
        public string usename { get { return _usename ?? ""; } set { _usename = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usenameSpecified { get { return _usename != null; } set { if (value == (_usename == null)) _usename = value ? this.usename : (string)null; } }
        private bool ShouldSerializeusename() { return usenameSpecified; }
        private void Resetusename() { usenameSpecified = false; }

        /// <summary>
        /// Signed 64-bit score with plain two's-complement varint encoding.
        /// </summary>
        private long? _score;
        /// <summary>
        /// Unlike the ZigZag count in MsgStatisticsInfo, a negative score here is sign-extended, so
        /// -1 costs ten value bytes after tag 0x20, while small positives stay short.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public long score { get { return _score ?? default(long); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (long?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTempRoomInfo")]
    public partial class MsgTempRoomInfo : IExtensible
    {
        /// <summary>
        /// First of seven optional uint fields (1 to 7), each nullable and written only when its
        /// own Specified flag is set.
        /// </summary>
        private uint? _special_kind;
        [ProtoMember(1, IsRequired = false, Name = @"special_kind", DataFormat = DataFormat.TwosComplement)]
        public uint special_kind { get { return _special_kind ?? default(uint); } set { _special_kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool special_kindSpecified { get { return _special_kind != null; } set { if (value == (_special_kind == null)) _special_kind = value ? this.special_kind : (uint?)null; } }
        private bool ShouldSerializespecial_kind() { return special_kindSpecified; }
        private void Resetspecial_kind() { special_kindSpecified = false; }

        /// <summary>
        /// Unsigned id at field 2, tag 0x10.
        /// </summary>
        private uint? _consume_id;
        [ProtoMember(2, IsRequired = false, Name = @"consume_id", DataFormat = DataFormat.TwosComplement)]
        public uint consume_id { get { return _consume_id ?? default(uint); } set { _consume_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool consume_idSpecified { get { return _consume_id != null; } set { if (value == (_consume_id == null)) _consume_id = value ? this.consume_id : (uint?)null; } }
        private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
        private void Resetconsume_id() { consume_idSpecified = false; }

        /// <summary>
        /// Field 3; reads 0 when unset, with room_idSpecified telling the cases apart.
        /// </summary>
        private uint? _room_id;
        [ProtoMember(3, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public uint room_id { get { return _room_id ?? default(uint); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (uint?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// Field 4, tag 0x20.
        /// </summary>
        private uint? _game_count;
        [ProtoMember(4, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// Field 5, tag 0x28; same varint rules as its neighbours.
        /// </summary>
        private uint? _game_quan;
        [ProtoMember(5, IsRequired = false, Name = @"game_quan", DataFormat = DataFormat.TwosComplement)]
        public uint game_quan { get { return _game_quan ?? default(uint); } set { _game_quan = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_quanSpecified { get { return _game_quan != null; } set { if (value == (_game_quan == null)) _game_quan = value ? this.game_quan : (uint?)null; } }
        private bool ShouldSerializegame_quan() { return game_quanSpecified; }
        private void Resetgame_quan() { game_quanSpecified = false; }

        /// <summary>
        /// Field 6; a full 32-bit value takes five varint bytes.
        /// </summary>
        private uint? _game_time;
        [ProtoMember(6, IsRequired = false, Name = @"game_time", DataFormat = DataFormat.TwosComplement)]
        public uint game_time { get { return _game_time ?? default(uint); } set { _game_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_timeSpecified { get { return _game_time != null; } set { if (value == (_game_time == null)) _game_time = value ? this.game_time : (uint?)null; } }
        private bool ShouldSerializegame_time() { return game_timeSpecified; }
        private void Resetgame_time() { game_timeSpecified = false; }

        /// <summary>
        /// Field 7, tag 0x38; unsigned, so this class cannot carry a negative game_score, unlike
        /// the signed score in MsgTempRoleInfo.
        /// </summary>
        private uint? _game_score;
        [ProtoMember(7, IsRequired = false, Name = @"game_score", DataFormat = DataFormat.TwosComplement)]
        public uint game_score { get { return _game_score ?? default(uint); } set { _game_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_scoreSpecified { get { return _game_score != null; } set { if (value == (_game_score == null)) _game_score = value ? this.game_score : (uint?)null; } }
        private bool ShouldSerializegame_score() { return game_scoreSpecified; }
        private void Resetgame_score() { game_scoreSpecified = false; }

        /// <summary>
        /// String at field 8 (tag 0x42), placed among numeric fields; absent reads as "".
        /// </summary>
        private string _game_type;
        [ProtoMember(8, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.Default)]
        public string game_type { get { return _game_type ?? ""; } set { _game_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_typeSpecified { get { return _game_type != null; } set { if (value == (_game_type == null)) _game_type = value ? this.game_type : (string)null; } }
        private bool ShouldSerializegame_type() { return game_typeSpecified; }
        private void Resetgame_type() { game_typeSpecified = false; }

        /// <summary>
        /// Field 9: nested MsgTempRoleInfo entries, each length-prefixed with tag 0x4A, appended on
        /// decode in wire order.
        /// </summary>
        private readonly List<MsgTempRoleInfo> _player_info = new List<MsgTempRoleInfo>();
        [ProtoMember(9, Name = @"player_info", DataFormat = DataFormat.Default)]
        public List<MsgTempRoleInfo> player_info { get { return _player_info; } }

        /// <summary>
        /// Field 10: MsgOtherInfo entries with tag 0x52; independent of player_info, so the two
        /// lists need not have equal lengths.
        /// </summary>
        private readonly List<MsgOtherInfo> _other_info_kind = new List<MsgOtherInfo>();
        [ProtoMember(10, Name = @"other_info_kind", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> other_info_kind { get { return _other_info_kind; } }

        /// <summary>
        /// Unknown fields of a room entry are kept here per entry, not on the enclosing
        /// MsgTempList.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTickCathetic")]
    public partial class MsgTickCathetic : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit role id at field 1.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// Unsigned count at field 2; nullable so a count of 0 can be sent explicitly.
        /// </summary>
        private uint? _cathectic_count;
        [ProtoMember(2, IsRequired = false, Name = @"cathectic_count", DataFormat = DataFormat.TwosComplement)]
        public uint cathectic_count { get { return _cathectic_count ?? default(uint); } set { _cathectic_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cathectic_countSpecified { get { return _cathectic_count != null; } set { if (value == (_cathectic_count == null)) _cathectic_count = value ? this.cathectic_count : (uint?)null; } }
        private bool ShouldSerializecathectic_count() { return cathectic_countSpecified; }
        private void Resetcathectic_count() { cathectic_countSpecified = false; }

        /// <summary>
        /// Unsigned value at field 3 kept as a raw uint rather than an enum, so any number
        /// round-trips unchanged.
        /// </summary>
        private uint? _state;
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        /// <summary>
        /// Setting the flag on an unset state stores 0, which then goes out as 18 00.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTip")]
    public partial class MsgTip : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit id at field 1; presence is separate from dec_pid.
        /// </summary>
        private ulong? _src_pid;
        [ProtoMember(1, IsRequired = false, Name = @"src_pid", DataFormat = DataFormat.TwosComplement)]
        public ulong src_pid { get { return _src_pid ?? default(ulong); } set { _src_pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool src_pidSpecified { get { return _src_pid != null; } set { if (value == (_src_pid == null)) _src_pid = value ? this.src_pid : (ulong?)null; } }
        private bool ShouldSerializesrc_pid() { return src_pidSpecified; }
        private void Resetsrc_pid() { src_pidSpecified = false; }

        /// <summary>
        /// Second 64-bit id at field 2; either id may be absent on its own.
        /// </summary>
        private ulong? _dec_pid;
        [ProtoMember(2, IsRequired = false, Name = @"dec_pid", DataFormat = DataFormat.TwosComplement)]
        public ulong dec_pid { get { return _dec_pid ?? default(ulong); } set { _dec_pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool dec_pidSpecified { get { return _dec_pid != null; } set { if (value == (_dec_pid == null)) _dec_pid = value ? this.dec_pid : (ulong?)null; } }
        private bool ShouldSerializedec_pid() { return dec_pidSpecified; }
        private void Resetdec_pid() { dec_pidSpecified = false; }

        /// <summary>
        /// Raw uint at field 3, written as a varint; no enum mapping is applied here.
        /// </summary>
        private uint? _tip_type;
        [ProtoMember(3, IsRequired = false, Name = @"tip_type", DataFormat = DataFormat.TwosComplement)]
        public uint tip_type { get { return _tip_type ?? default(uint); } set { _tip_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tip_typeSpecified { get { return _tip_type != null; } set { if (value == (_tip_type == null)) _tip_type = value ? this.tip_type : (uint?)null; } }
        private bool ShouldSerializetip_type() { return tip_typeSpecified; }
        private void Resettip_type() { tip_typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTipItem")]
    public partial class MsgTipItem : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit item id as a varint, unlike MsgUseItem, which sends item_id as fixed 8
        /// bytes; the two fields are not wire-compatible.
        /// </summary>
        private ulong? _item_id;
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public ulong item_id { get { return _item_id ?? default(ulong); } set { _item_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_idSpecified { get { return _item_id != null; } set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (ulong?)null; } }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// Unsigned store id at field 2.
        /// </summary>
        private uint? _store_id;
        [ProtoMember(2, IsRequired = false, Name = @"store_id", DataFormat = DataFormat.TwosComplement)]
        public uint store_id { get { return _store_id ?? default(uint); } set { _store_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool store_idSpecified { get { return _store_id != null; } set { if (value == (_store_id == null)) _store_id = value ? this.store_id : (uint?)null; } }
        private bool ShouldSerializestore_id() { return store_idSpecified; }
        private void Resetstore_id() { store_idSpecified = false; }

        /// <summary>
        /// Unsigned count at field 3, tag 0x18.
        /// </summary>
        private uint? _count;
        [ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count { get { return _count ?? default(uint); } set { _count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool countSpecified { get { return _count != null; } set { if (value == (_count == null)) _count = value ? this.count : (uint?)null; } }
        private bool ShouldSerializecount() { return countSpecified; }
        private void Resetcount() { countSpecified = false; }

        /// <summary>
        /// Repeated unsigned 64-bit ids at field 4, written unpacked: each element carries its own
        /// tag 0x20. For example, ids 7 and 9 become 20 07 20 09. Duplicates and order are kept as
        /// given.
        /// </summary>
        private readonly List<ulong> _rec_pids = new List<ulong>();
        /// <summary>
        /// No IsPacked setting, so elements are not gathered under one length prefix.
        /// </summary>
        [ProtoMember(4, Name = @"rec_pids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> rec_pids { get { return _rec_pids; } }

        /// <summary>
        /// Field 5 sits after the list; protobuf field order on the wire does not have to match
        /// declaration order for decoding.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(5, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTipItemUpdate")]
    public partial class MsgTipItemUpdate : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit sender id at field 1.
        /// </summary>
        private ulong? _send_pid;
        [ProtoMember(1, IsRequired = false, Name = @"send_pid", DataFormat = DataFormat.TwosComplement)]
        public ulong send_pid { get { return _send_pid ?? default(ulong); } set { _send_pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool send_pidSpecified { get { return _send_pid != null; } set { if (value == (_send_pid == null)) _send_pid = value ? this.send_pid : (ulong?)null; } }
        private bool ShouldSerializesend_pid() { return send_pidSpecified; }
        private void Resetsend_pid() { send_pidSpecified = false; }

        /// <summary>
        /// Same element type as MsgTipItem.rec_pids but at field 2, so the tag here is 0x10 per
        /// element.
        /// </summary>
        private readonly List<ulong> _rec_pids = new List<ulong>();
        [ProtoMember(2, Name = @"rec_pids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> rec_pids { get { return _rec_pids; } }

        /// <summary>
        /// Field 3 here versus field 5 in MsgTipItem.
        /// </summary>
        private uint? _template_id;
        [ProtoMember(3, IsRequired = false, Name = @"template_id", DataFormat = DataFormat.TwosComplement)]
        public uint template_id { get { return _template_id ?? default(uint); } set { _template_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool template_idSpecified { get { return _template_id != null; } set { if (value == (_template_id == null)) _template_id = value ? this.template_id : (uint?)null; } }
        private bool ShouldSerializetemplate_id() { return template_idSpecified; }
        private void Resettemplate_id() { template_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgTWCardInfo")]
    public partial class MsgTWCardInfo : IExtensible
    {
        /// <summary>
        /// Single optional uint at field 1; an absent card reads as 0, so card 0 needs
        /// cardSpecified to be recognised.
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

    [Serializable, ProtoContract(Name = @"MsgUnlockIconInfo")]
    public partial class MsgUnlockIconInfo : IExtensible
    {
        /// <summary>
        /// Unsigned id at field 1, the same number and type as in MsgUnlockIconSet.
        /// </summary>
        private uint? _curr_icon_id;
        [ProtoMember(1, IsRequired = false, Name = @"curr_icon_id", DataFormat = DataFormat.TwosComplement)]
        public uint curr_icon_id { get { return _curr_icon_id ?? default(uint); } set { _curr_icon_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_icon_idSpecified { get { return _curr_icon_id != null; } set { if (value == (_curr_icon_id == null)) _curr_icon_id = value ? this.curr_icon_id : (uint?)null; } }
        private bool ShouldSerializecurr_icon_id() { return curr_icon_idSpecified; }
        private void Resetcurr_icon_id() { curr_icon_idSpecified = false; }

        /// <summary>
        /// Field 2 matches MsgUnlockIconSet too, so a MsgUnlockIconSet payload read as this class
        /// fills both fields and parks field 3 in the extension object.
        /// </summary>
        private uint? _start_time;
        [ProtoMember(2, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
        public uint start_time { get { return _start_time ?? default(uint); } set { _start_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool start_timeSpecified { get { return _start_time != null; } set { if (value == (_start_time == null)) _start_time = value ? this.start_time : (uint?)null; } }
        private bool ShouldSerializestart_time() { return start_timeSpecified; }
        private void Resetstart_time() { start_timeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUnlockIconSet")]
    public partial class MsgUnlockIconSet : IExtensible
    {
        private uint? _curr_icon_id;
        [ProtoMember(1, IsRequired = false, Name = @"curr_icon_id", DataFormat = DataFormat.TwosComplement)]
        public uint curr_icon_id { get { return _curr_icon_id ?? default(uint); } set { _curr_icon_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_icon_idSpecified { get { return _curr_icon_id != null; } set { if (value == (_curr_icon_id == null)) _curr_icon_id = value ? this.curr_icon_id : (uint?)null; } }
        private bool ShouldSerializecurr_icon_id() { return curr_icon_idSpecified; }
        private void Resetcurr_icon_id() { curr_icon_idSpecified = false; }

        private uint? _start_time;
        [ProtoMember(2, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
        public uint start_time { get { return _start_time ?? default(uint); } set { _start_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool start_timeSpecified { get { return _start_time != null; } set { if (value == (_start_time == null)) _start_time = value ? this.start_time : (uint?)null; } }
        private bool ShouldSerializestart_time() { return start_timeSpecified; }
        private void Resetstart_time() { start_timeSpecified = false; }

        /// <summary>
        /// Byte array stored by reference: the setter keeps the caller's array, so later changes to
        /// it show up in the next serialize.
        /// </summary>
        private byte[] _unlock_icon_set;
        /// <summary>
        /// Bytes use wire type 2 with tag 0x1A; an empty array is present and writes 1A 00.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"unlock_icon_set", DataFormat = DataFormat.Default)]
        public byte[] unlock_icon_set { get { return _unlock_icon_set ?? null; } set { _unlock_icon_set = value; } }
        [XmlIgnore, Browsable(false)]
        public bool unlock_icon_setSpecified { get { return _unlock_icon_set != null; } set { if (value == (_unlock_icon_set == null)) _unlock_icon_set = value ? this.unlock_icon_set : (byte[])null; } }
        private bool ShouldSerializeunlock_icon_set() { return unlock_icon_setSpecified; }
        private void Resetunlock_icon_set() { unlock_icon_setSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUpdateValue")]
    public partial class MsgUpdateValue : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit key at field 1.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Signed 64-bit value with two's-complement varint encoding: negatives always take ten
        /// bytes.
        /// </summary>
        private long? _val;
        [ProtoMember(2, IsRequired = false, Name = @"val", DataFormat = DataFormat.TwosComplement)]
        public long val { get { return _val ?? default(long); } set { _val = value; } }
        [XmlIgnore, Browsable(false)]
        public bool valSpecified { get { return _val != null; } set { if (value == (_val == null)) _val = value ? this.val : (long?)null; } }
        private bool ShouldSerializeval() { return valSpecified; }
        private void Resetval() { valSpecified = false; }

        /// <summary>
        /// Signed 32-bit slot; protobuf sign-extends int32 to 64 bits, so -1 here also costs ten
        /// value bytes after tag 0x18.
        /// </summary>
        private int? _ext32_0;
        [ProtoMember(3, IsRequired = false, Name = @"ext32_0", DataFormat = DataFormat.TwosComplement)]
        public int ext32_0 { get { return _ext32_0 ?? default(int); } set { _ext32_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext32_0Specified { get { return _ext32_0 != null; } set { if (value == (_ext32_0 == null)) _ext32_0 = value ? this.ext32_0 : (int?)null; } }
        private bool ShouldSerializeext32_0() { return ext32_0Specified; }
        private void Resetext32_0() { ext32_0Specified = false; }

        /// <summary>
        /// Second int32 slot at field 4, with its own presence flag.
        /// </summary>
        private int? _ext32_1;
        [ProtoMember(4, IsRequired = false, Name = @"ext32_1", DataFormat = DataFormat.TwosComplement)]
        public int ext32_1 { get { return _ext32_1 ?? default(int); } set { _ext32_1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext32_1Specified { get { return _ext32_1 != null; } set { if (value == (_ext32_1 == null)) _ext32_1 = value ? this.ext32_1 : (int?)null; } }
        private bool ShouldSerializeext32_1() { return ext32_1Specified; }
        private void Resetext32_1() { ext32_1Specified = false; }

        /// <summary>
        /// Signed 64-bit slot at field 5, tag 0x28.
        /// </summary>
        private long? _ext64_0;
        [ProtoMember(5, IsRequired = false, Name = @"ext64_0", DataFormat = DataFormat.TwosComplement)]
        public long ext64_0 { get { return _ext64_0 ?? default(long); } set { _ext64_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext64_0Specified { get { return _ext64_0 != null; } set { if (value == (_ext64_0 == null)) _ext64_0 = value ? this.ext64_0 : (long?)null; } }
        private bool ShouldSerializeext64_0() { return ext64_0Specified; }
        private void Resetext64_0() { ext64_0Specified = false; }

        /// <summary>
        /// Signed 64-bit slot at field 6, tag 0x30.
        /// </summary>
        private long? _ext64_1;
        [ProtoMember(6, IsRequired = false, Name = @"ext64_1", DataFormat = DataFormat.TwosComplement)]
        public long ext64_1 { get { return _ext64_1 ?? default(long); } set { _ext64_1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ext64_1Specified { get { return _ext64_1 != null; } set { if (value == (_ext64_1 == null)) _ext64_1 = value ? this.ext64_1 : (long?)null; } }
        private bool ShouldSerializeext64_1() { return ext64_1Specified; }
        private void Resetext64_1() { ext64_1Specified = false; }

        /// <summary>
        /// Nullable double; 0.0 and NaN are both present values once set.
        /// </summary>
        private double? _extdb_0;
        /// <summary>
        /// FixedSize on a double gives wire type 1: tag 0x39, which is (7 &lt;&lt; 3) | 1, followed
        /// by exactly 8 little-endian bytes, whatever the value.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"extdb_0", DataFormat = DataFormat.FixedSize)]
        public double extdb_0 { get { return _extdb_0 ?? default(double); } set { _extdb_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool extdb_0Specified { get { return _extdb_0 != null; } set { if (value == (_extdb_0 == null)) _extdb_0 = value ? this.extdb_0 : (double?)null; } }
        private bool ShouldSerializeextdb_0() { return extdb_0Specified; }
        private void Resetextdb_0() { extdb_0Specified = false; }

        /// <summary>
        /// First of six optional strings (str_0 to str_5); each reads "" when absent and is written
        /// only when set.
        /// </summary>
        private string _str_0;
        /// <summary>
        /// Field 8, tag 0x42.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"str_0", DataFormat = DataFormat.Default)]
        public string str_0 { get { return _str_0 ?? ""; } set { _str_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool str_0Specified { get { return _str_0 != null; } set { if (value == (_str_0 == null)) _str_0 = value ? this.str_0 : (string)null; } }
        private bool ShouldSerializestr_0() { return str_0Specified; }
        private void Resetstr_0() { str_0Specified = false; }

        private string _str_1;
        /// <summary>
        /// Field 9, tag 0x4A.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"str_1", DataFormat = DataFormat.Default)]
        public string str_1 { get { return _str_1 ?? ""; } set { _str_1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool str_1Specified { get { return _str_1 != null; } set { if (value == (_str_1 == null)) _str_1 = value ? this.str_1 : (string)null; } }
        private bool ShouldSerializestr_1() { return str_1Specified; }
        private void Resetstr_1() { str_1Specified = false; }

        private string _str_2;
        /// <summary>
        /// Field 10, tag 0x52.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"str_2", DataFormat = DataFormat.Default)]
        public string str_2 { get { return _str_2 ?? ""; } set { _str_2 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool str_2Specified { get { return _str_2 != null; } set { if (value == (_str_2 == null)) _str_2 = value ? this.str_2 : (string)null; } }
        private bool ShouldSerializestr_2() { return str_2Specified; }
        private void Resetstr_2() { str_2Specified = false; }

        private string _str_3;
        /// <summary>
        /// Field 11, tag 0x5A.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"str_3", DataFormat = DataFormat.Default)]
        public string str_3 { get { return _str_3 ?? ""; } set { _str_3 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool str_3Specified { get { return _str_3 != null; } set { if (value == (_str_3 == null)) _str_3 = value ? this.str_3 : (string)null; } }
        private bool ShouldSerializestr_3() { return str_3Specified; }
        private void Resetstr_3() { str_3Specified = false; }

        /// <summary>
        /// Recursive list: each entry is a full MsgUpdateValue with its own key_values. Nesting
        /// depth depends only on the data, and an empty list at every level ends the recursion.
        /// </summary>
        private readonly List<MsgUpdateValue> _key_values = new List<MsgUpdateValue>();
        /// <summary>
        /// Field 12, tag 0x62; each nested entry is length-prefixed, so a parent's bytes include
        /// all of its descendants.
        /// </summary>
        [ProtoMember(12, Name = @"key_values", DataFormat = DataFormat.Default)]
        public List<MsgUpdateValue> key_values { get { return _key_values; } }

        /// <summary>
        /// Numbered after the list (13), so the string slots are not contiguous in numbering.
        /// </summary>
        private string _str_4;
        [ProtoMember(13, IsRequired = false, Name = @"str_4", DataFormat = DataFormat.Default)]
        public string str_4 { get { return _str_4 ?? ""; } set { _str_4 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool str_4Specified { get { return _str_4 != null; } set { if (value == (_str_4 == null)) _str_4 = value ? this.str_4 : (string)null; } }
        private bool ShouldSerializestr_4() { return str_4Specified; }
        private void Resetstr_4() { str_4Specified = false; }

        /// <summary>
        /// Field 14, tag 0x72.
        /// </summary>
        private string _str_5;
        [ProtoMember(14, IsRequired = false, Name = @"str_5", DataFormat = DataFormat.Default)]
        public string str_5 { get { return _str_5 ?? ""; } set { _str_5 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool str_5Specified { get { return _str_5 != null; } set { if (value == (_str_5 == null)) _str_5 = value ? this.str_5 : (string)null; } }
        private bool ShouldSerializestr_5() { return str_5Specified; }
        private void Resetstr_5() { str_5Specified = false; }

        /// <summary>
        /// Byte array at field 15, tag 0x7A, the last number that still fits a one-byte tag; field
        /// 16 would need two tag bytes.
        /// </summary>
        private byte[] _buf_0;
        [ProtoMember(15, IsRequired = false, Name = @"buf_0", DataFormat = DataFormat.Default)]
        public byte[] buf_0 { get { return _buf_0 ?? null; } set { _buf_0 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool buf_0Specified { get { return _buf_0 != null; } set { if (value == (_buf_0 == null)) _buf_0 = value ? this.buf_0 : (byte[])null; } }
        private bool ShouldSerializebuf_0() { return buf_0Specified; }
        private void Resetbuf_0() { buf_0Specified = false; }

        /// <summary>
        /// Each nested key_values entry has its own extension store, so unknown fields stay at the
        /// level where they were read.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUseItem")]
    public partial class MsgUseItem : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit id; see the fixed encoding on its ProtoMember.
        /// </summary>
        private ulong? _item_id;
        /// <summary>
        /// FixedSize gives wire type 1: tag 0x09 and always 8 little-endian bytes, so id 1 is 09 01
        /// 00 00 00 00 00 00 00. The peer must read fixed64 here.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.FixedSize)]
        public ulong item_id { get { return _item_id ?? default(ulong); } set { _item_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_idSpecified { get { return _item_id != null; } set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (ulong?)null; } }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// Unsigned count at field 2 with normal varint encoding.
        /// </summary>
        private uint? _item_count;
        [ProtoMember(2, IsRequired = false, Name = @"item_count", DataFormat = DataFormat.TwosComplement)]
        public uint item_count { get { return _item_count ?? default(uint); } set { _item_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_countSpecified { get { return _item_count != null; } set { if (value == (_item_count == null)) _item_count = value ? this.item_count : (uint?)null; } }
        private bool ShouldSerializeitem_count() { return item_countSpecified; }
        private void Resetitem_count() { item_countSpecified = false; }

        /// <summary>
        /// Separate count at field 3; nothing here checks it against item_count.
        /// </summary>
        private uint? _use_count;
        [ProtoMember(3, IsRequired = false, Name = @"use_count", DataFormat = DataFormat.TwosComplement)]
        public uint use_count { get { return _use_count ?? default(uint); } set { _use_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool use_countSpecified { get { return _use_count != null; } set { if (value == (_use_count == null)) _use_count = value ? this.use_count : (uint?)null; } }
        private bool ShouldSerializeuse_count() { return use_countSpecified; }
        private void Resetuse_count() { use_countSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUseItemUpdate")]
    public partial class MsgUseItemUpdate : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit amount at field 1.
        /// </summary>
        private ulong? _money;
        [ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// Field 2: MsgItem entries, tag 0x12 each.
        /// </summary>
        private readonly List<MsgItem> _item_info = new List<MsgItem>();
        [ProtoMember(2, Name = @"item_info", DataFormat = DataFormat.Default)]
        public List<MsgItem> item_info { get { return _item_info; } }

        /// <summary>
        /// Field 3 carries the same element type, tag 0x1A; the distinct numbers are all that keep
        /// the two lists apart on the wire.
        /// </summary>
        private readonly List<MsgItem> _item_add = new List<MsgItem>();
        [ProtoMember(3, Name = @"item_add", DataFormat = DataFormat.Default)]
        public List<MsgItem> item_add { get { return _item_add; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUserAction")]
    public partial class MsgUserAction : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit id at field 1.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Nullable TMahJongState; absent and its zero member differ only through
        /// room_stateSpecified.
        /// </summary>
        private TMahJongState? _room_state;
        /// <summary>
        /// Enum number as a varint at field 2, tag 0x10.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TMahJongState room_state { get { return _room_state ?? default(TMahJongState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TMahJongState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// Unsigned card value at field 3.
        /// </summary>
        private uint? _card;
        [ProtoMember(3, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        /// <summary>
        /// Unsigned count at field 4.
        /// </summary>
        private uint? _flower_num;
        [ProtoMember(4, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public uint flower_num { get { return _flower_num ?? default(uint); } set { _flower_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flower_numSpecified { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (uint?)null; } }
        private bool ShouldSerializeflower_num() { return flower_numSpecified; }
        private void Resetflower_num() { flower_numSpecified = false; }

        /// <summary>
        /// Unsigned value at field 5, tag 0x28.
        /// </summary>
        private uint? _wik;
        [ProtoMember(5, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// Repeated uint at field 6, unpacked: each element has tag 0x30, so cards 17 and 18 become
        /// 30 11 30 12.
        /// </summary>
        private readonly List<uint> _gang_card = new List<uint>();
        [ProtoMember(6, Name = @"gang_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> gang_card { get { return _gang_card; } }

        /// <summary>
        /// Field 7; kept apart from flower_bar_num at field 13, each with its own presence.
        /// </summary>
        private uint? _flower_bar_count;
        [ProtoMember(7, IsRequired = false, Name = @"flower_bar_count", DataFormat = DataFormat.TwosComplement)]
        public uint flower_bar_count { get { return _flower_bar_count ?? default(uint); } set { _flower_bar_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flower_bar_countSpecified { get { return _flower_bar_count != null; } set { if (value == (_flower_bar_count == null)) _flower_bar_count = value ? this.flower_bar_count : (uint?)null; } }
        private bool ShouldSerializeflower_bar_count() { return flower_bar_countSpecified; }
        private void Resetflower_bar_count() { flower_bar_countSpecified = false; }

        /// <summary>
        /// Unsigned count at field 8.
        /// </summary>
        private uint? _surplus_hand_num;
        [ProtoMember(8, IsRequired = false, Name = @"surplus_hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint surplus_hand_num { get { return _surplus_hand_num ?? default(uint); } set { _surplus_hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool surplus_hand_numSpecified { get { return _surplus_hand_num != null; } set { if (value == (_surplus_hand_num == null)) _surplus_hand_num = value ? this.surplus_hand_num : (uint?)null; } }
        private bool ShouldSerializesurplus_hand_num() { return surplus_hand_numSpecified; }
        private void Resetsurplus_hand_num() { surplus_hand_numSpecified = false; }

        /// <summary>
        /// Unsigned 64-bit id at field 9, tag 0x48.
        /// </summary>
        private ulong? _sub_money_id;
        [ProtoMember(9, IsRequired = false, Name = @"sub_money_id", DataFormat = DataFormat.TwosComplement)]
        public ulong sub_money_id { get { return _sub_money_id ?? default(ulong); } set { _sub_money_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sub_money_idSpecified { get { return _sub_money_id != null; } set { if (value == (_sub_money_id == null)) _sub_money_id = value ? this.sub_money_id : (ulong?)null; } }
        private bool ShouldSerializesub_money_id() { return sub_money_idSpecified; }
        private void Resetsub_money_id() { sub_money_idSpecified = false; }

        /// <summary>
        /// Unsigned value at field 10, tag 0x50; like any optional scalar, it is omitted when
        /// unset.
        /// </summary>
        private uint? _check_value;
        [ProtoMember(10, IsRequired = false, Name = @"check_value", DataFormat = DataFormat.TwosComplement)]
        public uint check_value { get { return _check_value ?? default(uint); } set { _check_value = value; } }
        [XmlIgnore, Browsable(false)]
        public bool check_valueSpecified { get { return _check_value != null; } set { if (value == (_check_value == null)) _check_value = value ? this.check_value : (uint?)null; } }
        private bool ShouldSerializecheck_value() { return check_valueSpecified; }
        private void Resetcheck_value() { check_valueSpecified = false; }

        /// <summary>
        /// Field 11: ListenList sub-messages with tag 0x5A each.
        /// </summary>
        private readonly List<ListenList> _listen_card = new List<ListenList>();
        [ProtoMember(11, Name = @"listen_card", DataFormat = DataFormat.Default)]
        public List<ListenList> listen_card { get { return _listen_card; } }

        /// <summary>
        /// Field 12: GangDaList sub-messages with tag 0x62 each; independent of listen_card.
        /// </summary>
        private readonly List<GangDaList> _gangda_card = new List<GangDaList>();
        [ProtoMember(12, Name = @"gangda_card", DataFormat = DataFormat.Default)]
        public List<GangDaList> gangda_card { get { return _gangda_card; } }

        /// <summary>
        /// Field 13, tag 0x68; numbered after the lists.
        /// </summary>
        private uint? _flower_bar_num;
        [ProtoMember(13, IsRequired = false, Name = @"flower_bar_num", DataFormat = DataFormat.TwosComplement)]
        public uint flower_bar_num { get { return _flower_bar_num ?? default(uint); } set { _flower_bar_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flower_bar_numSpecified { get { return _flower_bar_num != null; } set { if (value == (_flower_bar_num == null)) _flower_bar_num = value ? this.flower_bar_num : (uint?)null; } }
        private bool ShouldSerializeflower_bar_num() { return flower_bar_numSpecified; }
        private void Resetflower_bar_num() { flower_bar_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUserOperate")]
    public partial class MsgUserOperate : IExtensible
    {
        /// <summary>
        /// Unsigned value at field 1; the same name sits at field 5 in MsgUserAction and field 2 in
        /// MsgUserPower.
        /// </summary>
        private uint? _wik;
        [ProtoMember(1, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// Unsigned card at field 2.
        /// </summary>
        private uint? _card;
        [ProtoMember(2, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        /// <summary>
        /// Repeated uint at field 3 (tag 0x18 per element), unlike field 6 for the same name in
        /// MsgUserAction.
        /// </summary>
        private readonly List<uint> _gang_card = new List<uint>();
        [ProtoMember(3, Name = @"gang_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> gang_card { get { return _gang_card; } }

        /// <summary>
        /// Second unpacked uint list at field 4, tag 0x20 per element.
        /// </summary>
        private readonly List<uint> _ahold_card = new List<uint>();
        [ProtoMember(4, Name = @"ahold_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> ahold_card { get { return _ahold_card; } }

        /// <summary>
        /// ListenList entries at field 5, tag 0x2A each.
        /// </summary>
        private readonly List<ListenList> _listen_card = new List<ListenList>();
        [ProtoMember(5, Name = @"listen_card", DataFormat = DataFormat.Default)]
        public List<ListenList> listen_card { get { return _listen_card; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUserOutCard")]
    public partial class MsgUserOutCard : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit id at field 1.
        /// </summary>
        private ulong? _old_actionid;
        [ProtoMember(1, IsRequired = false, Name = @"old_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong old_actionid { get { return _old_actionid ?? default(ulong); } set { _old_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool old_actionidSpecified { get { return _old_actionid != null; } set { if (value == (_old_actionid == null)) _old_actionid = value ? this.old_actionid : (ulong?)null; } }
        private bool ShouldSerializeold_actionid() { return old_actionidSpecified; }
        private void Resetold_actionid() { old_actionidSpecified = false; }

        /// <summary>
        /// Second id at field 2, with presence independent of old_actionid.
        /// </summary>
        private ulong? _new_actionid;
        [ProtoMember(2, IsRequired = false, Name = @"new_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong new_actionid { get { return _new_actionid ?? default(ulong); } set { _new_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool new_actionidSpecified { get { return _new_actionid != null; } set { if (value == (_new_actionid == null)) _new_actionid = value ? this.new_actionid : (ulong?)null; } }
        private bool ShouldSerializenew_actionid() { return new_actionidSpecified; }
        private void Resetnew_actionid() { new_actionidSpecified = false; }

        /// <summary>
        /// Field 3: MsgCardInfo entries, appended on decode.
        /// </summary>
        private readonly List<MsgCardInfo> _out_card = new List<MsgCardInfo>();
        [ProtoMember(3, Name = @"out_card", DataFormat = DataFormat.Default)]
        public List<MsgCardInfo> out_card { get { return _out_card; } }

        /// <summary>
        /// Unsigned value at field 4.
        /// </summary>
        private uint? _out_kind;
        [ProtoMember(4, IsRequired = false, Name = @"out_kind", DataFormat = DataFormat.TwosComplement)]
        public uint out_kind { get { return _out_kind ?? default(uint); } set { _out_kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool out_kindSpecified { get { return _out_kind != null; } set { if (value == (_out_kind == null)) _out_kind = value ? this.out_kind : (uint?)null; } }
        private bool ShouldSerializeout_kind() { return out_kindSpecified; }
        private void Resetout_kind() { out_kindSpecified = false; }

        /// <summary>
        /// Unsigned count at field 5; nothing here ties it to out_card.Count.
        /// </summary>
        private uint? _hand_count;
        [ProtoMember(5, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        /// <summary>
        /// Nullable bool, so "false" and "not sent" stay different.
        /// </summary>
        private bool? _auto_card;
        /// <summary>
        /// Encoded as a varint 0 or 1 with tag 0x30; an explicit false still writes 30 00, because
        /// inclusion follows presence, not value.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"auto_card", DataFormat = DataFormat.TwosComplement)]
        public bool auto_card { get { return _auto_card ?? default(bool); } set { _auto_card = value; } }
        /// <summary>
        /// True when unset stores false and makes it present; false removes the field even when the
        /// stored value was true.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool auto_cardSpecified { get { return _auto_card != null; } set { if (value == (_auto_card == null)) _auto_card = value ? this.auto_card : (bool?)null; } }
        private bool ShouldSerializeauto_card() { return auto_cardSpecified; }
        private void Resetauto_card() { auto_cardSpecified = false; }

        /// <summary>
        /// Unsigned value at field 7.
        /// </summary>
        private uint? _wik;
        [ProtoMember(7, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// Unsigned value at field 8, tag 0x40; stored and sent as given, with no calculation in
        /// this class.
        /// </summary>
        private uint? _check_sum;
        [ProtoMember(8, IsRequired = false, Name = @"check_sum", DataFormat = DataFormat.TwosComplement)]
        public uint check_sum { get { return _check_sum ?? default(uint); } set { _check_sum = value; } }
        [XmlIgnore, Browsable(false)]
        public bool check_sumSpecified { get { return _check_sum != null; } set { if (value == (_check_sum == null)) _check_sum = value ? this.check_sum : (uint?)null; } }
        private bool ShouldSerializecheck_sum() { return check_sumSpecified; }
        private void Resetcheck_sum() { check_sumSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgUserPower")]
    public partial class MsgUserPower : IExtensible
    {
        /// <summary>
        /// Unsigned 64-bit id at field 1.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Unsigned value at field 2.
        /// </summary>
        private uint? _wik;
        [ProtoMember(2, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// Unsigned card at field 3.
        /// </summary>
        private uint? _handle_card;
        [ProtoMember(3, IsRequired = false, Name = @"handle_card", DataFormat = DataFormat.TwosComplement)]
        public uint handle_card { get { return _handle_card ?? default(uint); } set { _handle_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool handle_cardSpecified { get { return _handle_card != null; } set { if (value == (_handle_card == null)) _handle_card = value ? this.handle_card : (uint?)null; } }
        private bool ShouldSerializehandle_card() { return handle_cardSpecified; }
        private void Resethandle_card() { handle_cardSpecified = false; }

        /// <summary>
        /// Unsigned card at field 4, tracked separately from handle_card.
        /// </summary>
        private uint? _new_card;
        [ProtoMember(4, IsRequired = false, Name = @"new_card", DataFormat = DataFormat.TwosComplement)]
        public uint new_card { get { return _new_card ?? default(uint); } set { _new_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool new_cardSpecified { get { return _new_card != null; } set { if (value == (_new_card == null)) _new_card = value ? this.new_card : (uint?)null; } }
        private bool ShouldSerializenew_card() { return new_cardSpecified; }
        private void Resetnew_card() { new_cardSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgVector")]
    public partial class MsgVector : IExtensible
    {
        /// <summary>
        /// Unsigned coordinate at field 1; unsigned, so no negative positions can be sent.
        /// </summary>
        private uint? _x;
        [ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = DataFormat.TwosComplement)]
        public uint x { get { return _x ?? default(uint); } set { _x = value; } }
        [XmlIgnore, Browsable(false)]
        public bool xSpecified { get { return _x != null; } set { if (value == (_x == null)) _x = value ? this.x : (uint?)null; } }
        private bool ShouldSerializex() { return xSpecified; }
        private void Resetx() { xSpecified = false; }

        /// <summary>
        /// Field 2; an absent pair reads as (0, 0), and only xSpecified and ySpecified distinguish
        /// that from a real origin.
        /// </summary>
        private uint? _y;
        [ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = DataFormat.TwosComplement)]
        public uint y { get { return _y ?? default(uint); } set { _y = value; } }
        [XmlIgnore, Browsable(false)]
        public bool ySpecified { get { return _y != null; } set { if (value == (_y == null)) _y = value ? this.y : (uint?)null; } }
        private bool ShouldSerializey() { return ySpecified; }
        private void Resety() { ySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgViewerlist")]
    public partial class MsgViewerlist : IExtensible
    {
        /// <summary>
        /// Field-1 list of MsgPlayerInfo entries, appended on decode.
        /// </summary>
        private readonly List<MsgPlayerInfo> _player_list = new List<MsgPlayerInfo>();
        [ProtoMember(1, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgPlayerInfo> player_list { get { return _player_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgViewPlayersList")]
    public partial class MsgViewPlayersList : IExtensible
    {
        /// <summary>
        /// Holds one pid and one head_portrait, with no repeated field.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// Unsigned value at field 2, tag 0x10.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(2, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgVLP")]
    public partial class MsgVLP : IExtensible
    {
        /// <summary>
        /// String at field 1; absent reads as "".
        /// </summary>
        private string _username;
        [ProtoMember(1, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        public string username { get { return _username ?? ""; } set { _username = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usernameSpecified { get { return _username != null; } set { if (value == (_username == null)) _username = value ? this.username : (string)null; } }
        private bool ShouldSerializeusername() { return usernameSpecified; }
        private void Resetusername() { usernameSpecified = false; }

        /// <summary>
        /// String at field 2, sent as length-prefixed bytes exactly as stored; nothing in this
        /// class transforms it.
        /// </summary>
        private string _password;
        [ProtoMember(2, IsRequired = false, Name = @"password", DataFormat = DataFormat.Default)]
        public string password { get { return _password ?? ""; } set { _password = value; } }
        [XmlIgnore, Browsable(false)]
        public bool passwordSpecified { get { return _password != null; } set { if (value == (_password == null)) _password = value ? this.password : (string)null; } }
        private bool ShouldSerializepassword() { return passwordSpecified; }
        private void Resetpassword() { passwordSpecified = false; }

        /// <summary>
        /// Unsigned value at field 3 with fixed encoding, see below.
        /// </summary>
        private uint? _version;
        /// <summary>
        /// FixedSize on a uint gives wire type 5: tag 0x1D and always 4 little-endian bytes, so
        /// even 1 is sent as 1D 01 00 00 00.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"version", DataFormat = DataFormat.FixedSize)]
        public uint version { get { return _version ?? default(uint); } set { _version = value; } }
        [XmlIgnore, Browsable(false)]
        public bool versionSpecified { get { return _version != null; } set { if (value == (_version == null)) _version = value ? this.version : (uint?)null; } }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        /// <summary>
        /// Nullable TChannel; absent and its zero member differ only through auth_typeSpecified.
        /// </summary>
        private TChannel? _auth_type;
        /// <summary>
        /// Enum number as a varint at field 4, tag 0x20.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"auth_type", DataFormat = DataFormat.TwosComplement)]
        public TChannel auth_type { get { return _auth_type ?? default(TChannel); } set { _auth_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool auth_typeSpecified { get { return _auth_type != null; } set { if (value == (_auth_type == null)) _auth_type = value ? this.auth_type : (TChannel?)null; } }
        private bool ShouldSerializeauth_type() { return auth_typeSpecified; }
        private void Resetauth_type() { auth_typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgWeaveCard")]
    public partial class MsgWeaveCard : IExtensible
    {
        /// <summary>
        /// Field 1: MsgCardData entries, tag 0x0A each.
        /// </summary>
        private readonly List<MsgCardData> _carddata = new List<MsgCardData>();
        [ProtoMember(1, Name = @"carddata", DataFormat = DataFormat.Default)]
        public List<MsgCardData> carddata { get { return _carddata; } }

        /// <summary>
        /// Unsigned count at field 2; nothing here keeps it equal to hand_card.Count, so each is
        /// sent as stored.
        /// </summary>
        private uint? _hand_num;
        [ProtoMember(2, IsRequired = false, Name = @"hand_num", DataFormat = DataFormat.TwosComplement)]
        public uint hand_num { get { return _hand_num ?? default(uint); } set { _hand_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_numSpecified { get { return _hand_num != null; } set { if (value == (_hand_num == null)) _hand_num = value ? this.hand_num : (uint?)null; } }
        private bool ShouldSerializehand_num() { return hand_numSpecified; }
        private void Resethand_num() { hand_numSpecified = false; }

        /// <summary>
        /// Repeated uint at field 3, unpacked with tag 0x18 per card; order and duplicates are
        /// preserved.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(3, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        /// <summary>
        /// Field 4: MsgRoleScore entries.
        /// </summary>
        private readonly List<MsgRoleScore> _role_score = new List<MsgRoleScore>();
        [ProtoMember(4, Name = @"role_score", DataFormat = DataFormat.Default)]
        public List<MsgRoleScore> role_score { get { return _role_score; } }

        /// <summary>
        /// Field 5: MsgMahJongPlayer entries; independent of role_score, with no length match
        /// enforced.
        /// </summary>
        private readonly List<MsgMahJongPlayer> _player_list = new List<MsgMahJongPlayer>();
        [ProtoMember(5, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgMahJongPlayer> player_list { get { return _player_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgWheelAttrib")]
    public partial class MsgWheelAttrib : IExtensible
    {
        /// <summary>
        /// Unsigned value at field 1.
        /// </summary>
        private uint? _idx;
        [ProtoMember(1, IsRequired = false, Name = @"idx", DataFormat = DataFormat.TwosComplement)]
        public uint idx { get { return _idx ?? default(uint); } set { _idx = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idxSpecified { get { return _idx != null; } set { if (value == (_idx == null)) _idx = value ? this.idx : (uint?)null; } }
        private bool ShouldSerializeidx() { return idxSpecified; }
        private void Resetidx() { idxSpecified = false; }

        /// <summary>
        /// Unsigned value at field 2, tag 0x10.
        /// </summary>
        private uint? _s_src;
        [ProtoMember(2, IsRequired = false, Name = @"s_src", DataFormat = DataFormat.TwosComplement)]
        public uint s_src { get { return _s_src ?? default(uint); } set { _s_src = value; } }
        [XmlIgnore, Browsable(false)]
        public bool s_srcSpecified { get { return _s_src != null; } set { if (value == (_s_src == null)) _s_src = value ? this.s_src : (uint?)null; } }
        private bool ShouldSerializes_src() { return s_srcSpecified; }
        private void Resets_src() { s_srcSpecified = false; }

        /// <summary>
        /// Unsigned value at field 3, tag 0x18; each of the three fields is written only when its
        /// own Specified flag is true.
        /// </summary>
        private uint? _s_dec;
        [ProtoMember(3, IsRequired = false, Name = @"s_dec", DataFormat = DataFormat.TwosComplement)]
        public uint s_dec { get { return _s_dec ?? default(uint); } set { _s_dec = value; } }
        [XmlIgnore, Browsable(false)]
        public bool s_decSpecified { get { return _s_dec != null; } set { if (value == (_s_dec == null)) _s_dec = value ? this.s_dec : (uint?)null; } }
        private bool ShouldSerializes_dec() { return s_decSpecified; }
        private void Resets_dec() { s_decSpecified = false; }

        /// <summary>
        /// Unknown fields of this message are kept here and written back on the next serialize.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
