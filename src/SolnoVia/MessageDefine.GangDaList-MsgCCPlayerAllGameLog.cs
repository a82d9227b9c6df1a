/*
 * Defines protobuf-net message contracts: each class maps numbered wire fields to properties so a
 * protobuf serializer can turn instances into bytes and back again. Optional scalar, string and
 * byte-array fields keep a backing field that is null when the value is absent, together with a
 * Specified flag and a ShouldSerialize/Reset pair that the serializer consults before writing, so
 * an explicit zero stays distinct from "never set". Repeated fields are read-only lists that
 * deserialization fills by appending, and nested messages are plain references left null when
 * absent. Several messages nest: room info holds player info, which holds card lists defined here.
 * Every class also keeps an extension object that holds unknown fields, so they survive a
 * read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"GangDaList")]
    public partial class GangDaList : IExtensible
    {
        /// <summary>
        /// The nullable backing field records presence. Null means the value was never assigned and
        /// never read from the wire; any assigned value, 0 included, counts as present. For
        /// example, assigning da_kind = 0 makes da_kindSpecified true, and tag 1 is then written as
        /// a zero varint instead of being left out.
        /// </summary>
        private uint? _da_kind;
        /// <summary>
        /// Tag 1 is the field's identity on the wire. Renaming the property does not change the
        /// bytes, but changing this number or the TwosComplement format (a plain varint for an
        /// unsigned type) makes existing payloads decode differently. The getter falls back to 0,
        /// so reading an absent field returns 0 and does not throw.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"da_kind", DataFormat = DataFormat.TwosComplement)]
        public uint da_kind { get { return _da_kind ?? default(uint); } set { _da_kind = value; } }
        /// <summary>
        /// The setter acts only when the request would flip the state: value == (_da_kind == null)
        /// is true exactly when turning on an absent field or turning off a present one. Turning it
        /// on stores the getter's current result, which is 0, so the field becomes present with
        /// zero. Turning it off stores null. Setting true on a present field, or false on an absent
        /// one, leaves the value as it is. XmlIgnore and Browsable(false) keep this helper out of
        /// XML output and property grids.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool da_kindSpecified { get { return _da_kind != null; } set { if (value == (_da_kind == null)) _da_kind = value ? this.da_kind : (uint?)null; } }
        /// <summary>
        /// protobuf-net finds this private method through reflection by its ShouldSerialize name
        /// and writes tag 1 only when it returns true. An untouched da_kind therefore produces no
        /// bytes at all, rather than an encoded zero.
        /// </summary>
        private bool ShouldSerializeda_kind() { return da_kindSpecified; }
        /// <summary>
        /// Reset is the companion name that System.ComponentModel property descriptors look for. It
        /// returns the field to absent through the Specified setter, which clears the backing field
        /// only when a value is present, so calling it twice does no harm.
        /// </summary>
        private void Resetda_kind() { da_kindSpecified = false; }

        /// <summary>
        /// The list is created once and the field is readonly, so the property has no setter:
        /// callers add or clear items, and deserialization appends each tag 2 element to this same
        /// instance. Reading a payload into an object that already holds items keeps the old ones
        /// first; for example, existing [3] plus wire values 5 and 7 gives [3, 5, 7].
        /// </summary>
        private readonly List<uint> _da_card = new List<uint>();
        /// <summary>
        /// Because IsPacked is not set, each element goes out as its own tag 2 entry, in list
        /// order. An empty list writes nothing. The list is never null, so callers can iterate it
        /// without a null check.
        /// </summary>
        [ProtoMember(2, Name = @"da_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> da_card { get { return _da_card; } }

        /// <summary>
        /// Holds wire fields that this class has no member for. It stays null until the serializer,
        /// or a caller, asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on the first request that passes
        /// createIfMissing true; otherwise it returns whatever is held, which may be null. Passing
        /// the field by ref lets the helper write a new store back into this instance. This is how
        /// tags unknown to this class are kept after reading and emitted again when the message is
        /// serialized.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"ListenList")]
    public partial class ListenList : IExtensible
    {
        /// <summary>
        /// out_card uses the same presence scheme: it stays null until assigned or read. A 0
        /// assigned on purpose is sent, while a value that was never touched is not.
        /// </summary>
        private uint? _out_card;
        [ProtoMember(1, IsRequired = false, Name = @"out_card", DataFormat = DataFormat.TwosComplement)]
        public uint out_card { get { return _out_card ?? default(uint); } set { _out_card = value; } }
        /// <summary>
        /// Setting out_cardSpecified = true on a fresh instance makes out_card present with 0.
        /// Setting it false afterwards removes it again, so the flag moves the field in and out of
        /// the payload without remembering an earlier number.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool out_cardSpecified { get { return _out_card != null; } set { if (value == (_out_card == null)) _out_card = value ? this.out_card : (uint?)null; } }
        private bool ShouldSerializeout_card() { return out_cardSpecified; }
        private void Resetout_card() { out_cardSpecified = false; }

        /// <summary>
        /// hu_card is filled either by callers or by deserialization. Repeated tag 2 values are
        /// appended in the order they appear in the stream, so the list order matches the order in
        /// which they were written.
        /// </summary>
        private readonly List<uint> _hu_card = new List<uint>();
        /// <summary>
        /// Each element is a separate tag 2 varint. The value 300, for instance, costs one tag byte
        /// (0x10) followed by the two varint bytes 0xAC 0x02, while values below 128 take one byte
        /// after the tag.
        /// </summary>
        [ProtoMember(2, Name = @"hu_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hu_card { get { return _hu_card; } }

        /// <summary>
        /// The same extension store as in every class in this file; it is created lazily and keeps
        /// unrecognised tags so they can be written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"Msg7DaysReward")]
    public partial class Msg7DaysReward : IExtensible
    {
        /// <summary>
        /// money is a 64-bit unsigned varint. Small amounts take one byte, and each further 7 bits
        /// of magnitude adds one byte, up to ten bytes for values near ulong.MaxValue.
        /// </summary>
        private ulong? _money;
        /// <summary>
        /// TwosComplement on an unsigned type is the ordinary varint encoding: 1 takes one byte and
        /// 128 takes two (0x80 0x01). Peers must agree that tag 1 holds an unsigned 64-bit value.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// rmb has its own presence state, independent of money; either can be present without the
        /// other. Through the rmb getter alone an absent value looks like 0, so callers who need
        /// the difference must read rmbSpecified.
        /// </summary>
        private ulong? _rmb;
        [ProtoMember(2, IsRequired = false, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong rmb { get { return _rmb ?? default(ulong); } set { _rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rmbSpecified { get { return _rmb != null; } set { if (value == (_rmb == null)) _rmb = value ? this.rmb : (ulong?)null; } }
        /// <summary>
        /// With rmb absent this returns false and tag 2 is skipped entirely. After rmb = 0 it
        /// returns true and a zero is written, so the reader sees rmbSpecified as true.
        /// </summary>
        private bool ShouldSerializermb() { return rmbSpecified; }
        private void Resetrmb() { rmbSpecified = false; }

        /// <summary>
        /// Each MsgItem is written as a length-delimited entry under tag 3, in list order. Reading
        /// creates a new MsgItem for every entry and appends it, so items already in the list are
        /// kept.
        /// </summary>
        private readonly List<MsgItem> _item_list = new List<MsgItem>();
        [ProtoMember(3, Name = @"item_list", DataFormat = DataFormat.Default)]
        public List<MsgItem> item_list { get { return _item_list; } }

        /// <summary>
        /// Extension store for unrecognised tags. A payload carrying, say, a tag 4 that this class
        /// does not declare keeps those bytes here rather than dropping them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAccountInfo")]
    public partial class MsgAccountInfo : IExtensible
    {
        /// <summary>
        /// account_id is 32-bit unsigned, so values above uint.MaxValue cannot be held. A caller
        /// holding a wider id has to narrow it before assigning.
        /// </summary>
        private uint? _account_id;
        [ProtoMember(1, IsRequired = false, Name = @"account_id", DataFormat = DataFormat.TwosComplement)]
        public uint account_id { get { return _account_id ?? default(uint); } set { _account_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool account_idSpecified { get { return _account_id != null; } set { if (value == (_account_id == null)) _account_id = value ? this.account_id : (uint?)null; } }
        private bool ShouldSerializeaccount_id() { return account_idSpecified; }
        private void Resetaccount_id() { account_idSpecified = false; }

        /// <summary>
        /// The class accepts any uint for weight and does not check it against the other fields;
        /// whatever is assigned is what gets written.
        /// </summary>
        private uint? _weight;
        [ProtoMember(2, IsRequired = false, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
        public uint weight { get { return _weight ?? default(uint); } set { _weight = value; } }
        [XmlIgnore, Browsable(false)]
        public bool weightSpecified { get { return _weight != null; } set { if (value == (_weight == null)) _weight = value ? this.weight : (uint?)null; } }
        private bool ShouldSerializeweight() { return weightSpecified; }
        private void Resetweight() { weightSpecified = false; }

        /// <summary>
        /// average_buy_money and average_prices are stored values. No averaging happens in this
        /// class: the reader gets exactly the number the sender assigned.
        /// </summary>
        private ulong? _average_buy_money;
        [ProtoMember(3, IsRequired = false, Name = @"average_buy_money", DataFormat = DataFormat.TwosComplement)]
        public ulong average_buy_money { get { return _average_buy_money ?? default(ulong); } set { _average_buy_money = value; } }
        /// <summary>
        /// The flag behaves the same for ulong as for uint. For example, new MsgAccountInfo {
        /// average_buy_moneySpecified = true } serializes tag 3 with the value 0, even though no
        /// amount was assigned.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool average_buy_moneySpecified { get { return _average_buy_money != null; } set { if (value == (_average_buy_money == null)) _average_buy_money = value ? this.average_buy_money : (ulong?)null; } }
        private bool ShouldSerializeaverage_buy_money() { return average_buy_moneySpecified; }
        private void Resetaverage_buy_money() { average_buy_moneySpecified = false; }

        /// <summary>
        /// average_prices is tag 4. The tags in this class run 1 to 4 in declaration order, but
        /// only the numbers matter on the wire, not the order of the declarations.
        /// </summary>
        private ulong? _average_prices;
        [ProtoMember(4, IsRequired = false, Name = @"average_prices", DataFormat = DataFormat.TwosComplement)]
        public ulong average_prices { get { return _average_prices ?? default(ulong); } set { _average_prices = value; } }
        [XmlIgnore, Browsable(false)]
        public bool average_pricesSpecified { get { return _average_prices != null; } set { if (value == (_average_prices == null)) _average_prices = value ? this.average_prices : (ulong?)null; } }
        private bool ShouldSerializeaverage_prices() { return average_pricesSpecified; }
        private void Resetaverage_prices() { average_pricesSpecified = false; }

        /// <summary>
        /// Extension store; it keeps tags from a peer that declares more fields than the four here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAchievementInfo")]
    public partial class MsgAchievementInfo : IExtensible
    {
        /// <summary>
        /// achievement_id is the first tag here and in MsgAchievementReward. The two classes are
        /// separate contracts, so matching ids across them is up to the code that builds and reads
        /// them.
        /// </summary>
        private uint? _achievement_id;
        [ProtoMember(1, IsRequired = false, Name = @"achievement_id", DataFormat = DataFormat.TwosComplement)]
        public uint achievement_id { get { return _achievement_id ?? default(uint); } set { _achievement_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool achievement_idSpecified { get { return _achievement_id != null; } set { if (value == (_achievement_id == null)) _achievement_id = value ? this.achievement_id : (uint?)null; } }
        private bool ShouldSerializeachievement_id() { return achievement_idSpecified; }
        private void Resetachievement_id() { achievement_idSpecified = false; }

        /// <summary>
        /// The backing field is a nullable enum, so an absent state is distinct from the enum's
        /// zero value. The getter returns default(TAchievementState), which is numeric zero whether
        /// or not the enum declares a member with that value.
        /// </summary>
        private TAchievementState? _state;
        /// <summary>
        /// An enum goes out as its underlying integer in a varint. Both sides must agree on the
        /// numeric values, and renumbering an enum member changes the meaning of payloads that
        /// already exist.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public TAchievementState state { get { return _state ?? default(TAchievementState); } set { _state = value; } }
        /// <summary>
        /// Turning stateSpecified on for an absent field stores default(TAchievementState), so tag
        /// 2 is then written as 0.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (TAchievementState?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// target is an unsigned 64-bit value kept independently of state; nothing in this class
        /// relates the two.
        /// </summary>
        private ulong? _target;
        [ProtoMember(3, IsRequired = false, Name = @"target", DataFormat = DataFormat.TwosComplement)]
        public ulong target { get { return _target ?? default(ulong); } set { _target = value; } }
        [XmlIgnore, Browsable(false)]
        public bool targetSpecified { get { return _target != null; } set { if (value == (_target == null)) _target = value ? this.target : (ulong?)null; } }
        private bool ShouldSerializetarget() { return targetSpecified; }
        private void Resettarget() { targetSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAchievementList")]
    public partial class MsgAchievementList : IExtensible
    {
        /// <summary>
        /// Each MsgAchievementInfo in this list is a nested, length-delimited message under tag 1.
        /// Every element carries its own presence flags, so one entry may have a state while
        /// another does not.
        /// </summary>
        private readonly List<MsgAchievementInfo> _achievement_list = new List<MsgAchievementInfo>();
        [ProtoMember(1, Name = @"achievement_list", DataFormat = DataFormat.Default)]
        public List<MsgAchievementInfo> achievement_list { get { return _achievement_list; } }

        /// <summary>
        /// check is a separate optional value. This class does not compute it from
        /// achievement_list, so whoever builds the message must fill it in if it is wanted.
        /// </summary>
        private uint? _check;
        [ProtoMember(2, IsRequired = false, Name = @"check", DataFormat = DataFormat.TwosComplement)]
        public uint check { get { return _check ?? default(uint); } set { _check = value; } }
        [XmlIgnore, Browsable(false)]
        public bool checkSpecified { get { return _check != null; } set { if (value == (_check == null)) _check = value ? this.check : (uint?)null; } }
        /// <summary>
        /// Returns false until check is assigned or read, so an unfilled check adds no bytes to the
        /// payload.
        /// </summary>
        private bool ShouldSerializecheck() { return checkSpecified; }
        private void Resetcheck() { checkSpecified = false; }

        /// <summary>
        /// Extension store; it keeps unrecognised tags alongside the list and check.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAchievementReward")]
    public partial class MsgAchievementReward : IExtensible
    {
        /// <summary>
        /// Shares field names with MsgAchievementInfo but has its own numbering: achievement_id is
        /// tag 1, money tag 2, rmb tag 3 and msg_item tag 4 here.
        /// </summary>
        private uint? _achievement_id;
        [ProtoMember(1, IsRequired = false, Name = @"achievement_id", DataFormat = DataFormat.TwosComplement)]
        public uint achievement_id { get { return _achievement_id ?? default(uint); } set { _achievement_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool achievement_idSpecified { get { return _achievement_id != null; } set { if (value == (_achievement_id == null)) _achievement_id = value ? this.achievement_id : (uint?)null; } }
        private bool ShouldSerializeachievement_id() { return achievement_idSpecified; }
        private void Resetachievement_id() { achievement_idSpecified = false; }

        /// <summary>
        /// money here is tag 2 rather than tag 1 as in Msg7DaysReward, so the two messages cannot
        /// be read as each other even though some of their fields share names.
        /// </summary>
        private ulong? _money;
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        /// <summary>
        /// Omits tag 2 while money is absent, and writes it even when money is 0 once it has been
        /// assigned.
        /// </summary>
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// rmb is optional and unsigned 64-bit; absence is visible only through rmbSpecified,
        /// because the getter yields 0 either way.
        /// </summary>
        private ulong? _rmb;
        [ProtoMember(3, IsRequired = false, Name = @"rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong rmb { get { return _rmb ?? default(ulong); } set { _rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rmbSpecified { get { return _rmb != null; } set { if (value == (_rmb == null)) _rmb = value ? this.rmb : (ulong?)null; } }
        private bool ShouldSerializermb() { return rmbSpecified; }
        private void Resetrmb() { rmbSpecified = false; }

        /// <summary>
        /// msg_item holds nested MsgItem entries under tag 4. The list starts empty, and
        /// deserialization appends to it instead of replacing it.
        /// </summary>
        private readonly List<MsgItem> _msg_item = new List<MsgItem>();
        [ProtoMember(4, Name = @"msg_item", DataFormat = DataFormat.Default)]
        public List<MsgItem> msg_item { get { return _msg_item; } }

        /// <summary>
        /// Extension store for tags this contract does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgActivateIconSet")]
    public partial class MsgActivateIconSet : IExtensible
    {
        /// <summary>
        /// A byte array is already a reference type, so null alone marks absence and no nullable
        /// wrapper is needed. The setter keeps the caller's array reference as it is, so changing
        /// that array's contents after assigning it changes what is serialized.
        /// </summary>
        private byte[] _activate_icon_set;
        /// <summary>
        /// The `?? null` fallback returns the stored reference unchanged. An absent field therefore
        /// reads as null rather than as an empty array, unlike the string fields in this file,
        /// which read as "", so callers must check for null before using Length.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"activate_icon_set", DataFormat = DataFormat.Default)]
        public byte[] activate_icon_set { get { return _activate_icon_set ?? null; } set { _activate_icon_set = value; } }
        /// <summary>
        /// The getter yields null when nothing is stored, so setting activate_icon_setSpecified =
        /// true on an absent field assigns null back and the field stays absent. It becomes present
        /// only when an array is assigned. An empty array counts as present and is written as a
        /// zero-length entry. Setting the flag to false drops the reference.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool activate_icon_setSpecified { get { return _activate_icon_set != null; } set { if (value == (_activate_icon_set == null)) _activate_icon_set = value ? this.activate_icon_set : (byte[])null; } }
        private bool ShouldSerializeactivate_icon_set() { return activate_icon_setSpecified; }
        private void Resetactivate_icon_set() { activate_icon_setSpecified = false; }

        /// <summary>
        /// Extension store; it keeps tags that this single-field contract does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgActon")]
    public partial class MsgActon : IExtensible
    {
        /// <summary>
        /// new_actionid and old_actionid are two independent optional 64-bit fields under tags 1
        /// and 2. This class neither compares nor orders them.
        /// </summary>
        private ulong? _new_actionid;
        [ProtoMember(1, IsRequired = false, Name = @"new_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong new_actionid { get { return _new_actionid ?? default(ulong); } set { _new_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool new_actionidSpecified { get { return _new_actionid != null; } set { if (value == (_new_actionid == null)) _new_actionid = value ? this.new_actionid : (ulong?)null; } }
        private bool ShouldSerializenew_actionid() { return new_actionidSpecified; }
        private void Resetnew_actionid() { new_actionidSpecified = false; }

        private ulong? _old_actionid;
        [ProtoMember(2, IsRequired = false, Name = @"old_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong old_actionid { get { return _old_actionid ?? default(ulong); } set { _old_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool old_actionidSpecified { get { return _old_actionid != null; } set { if (value == (_old_actionid == null)) _old_actionid = value ? this.old_actionid : (ulong?)null; } }
        private bool ShouldSerializeold_actionid() { return old_actionidSpecified; }
        private void Resetold_actionid() { old_actionidSpecified = false; }

        /// <summary>
        /// hand_card holds MsgCardInfo messages, the class defined further down with row, column,
        /// index and card. Each entry is written length-delimited under tag 3, and reading appends
        /// entries.
        /// </summary>
        private readonly List<MsgCardInfo> _hand_card = new List<MsgCardInfo>();
        [ProtoMember(3, Name = @"hand_card", DataFormat = DataFormat.Default)]
        public List<MsgCardInfo> hand_card { get { return _hand_card; } }

        /// <summary>
        /// wik is an optional uint under tag 4. The same name appears in MsgCardData as tag 2,
        /// because tag numbers are per message.
        /// </summary>
        private uint? _wik;
        [ProtoMember(4, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// check_sum is only carried. No code here computes or verifies it against hand_card or the
        /// action ids, so the sender must set it.
        /// </summary>
        private uint? _check_sum;
        [ProtoMember(5, IsRequired = false, Name = @"check_sum", DataFormat = DataFormat.TwosComplement)]
        public uint check_sum { get { return _check_sum ?? default(uint); } set { _check_sum = value; } }
        [XmlIgnore, Browsable(false)]
        public bool check_sumSpecified { get { return _check_sum != null; } set { if (value == (_check_sum == null)) _check_sum = value ? this.check_sum : (uint?)null; } }
        /// <summary>
        /// Returns false for a message that never had check_sum assigned, and tag 5 is then left
        /// out.
        /// </summary>
        private bool ShouldSerializecheck_sum() { return check_sumSpecified; }
        private void Resetcheck_sum() { check_sumSpecified = false; }

        /// <summary>
        /// Extension store for any tags beyond 5 that a peer may send.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAddItems")]
    public partial class MsgAddItems : IExtensible
    {
        /// <summary>
        /// add_money and curr_money are separate fields. The class does not derive one from the
        /// other; for example, setting add_money = 50 leaves curr_money absent until it is
        /// assigned.
        /// </summary>
        private ulong? _add_money;
        [ProtoMember(1, IsRequired = false, Name = @"add_money", DataFormat = DataFormat.TwosComplement)]
        public ulong add_money { get { return _add_money ?? default(ulong); } set { _add_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool add_moneySpecified { get { return _add_money != null; } set { if (value == (_add_money == null)) _add_money = value ? this.add_money : (ulong?)null; } }
        private bool ShouldSerializeadd_money() { return add_moneySpecified; }
        private void Resetadd_money() { add_moneySpecified = false; }

        /// <summary>
        /// curr_money is tag 2. Because it is nullable, a reader can tell "balance is 0"
        /// (curr_moneySpecified true) from "no balance sent" (false).
        /// </summary>
        private ulong? _curr_money;
        [ProtoMember(2, IsRequired = false, Name = @"curr_money", DataFormat = DataFormat.TwosComplement)]
        public ulong curr_money { get { return _curr_money ?? default(ulong); } set { _curr_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_moneySpecified { get { return _curr_money != null; } set { if (value == (_curr_money == null)) _curr_money = value ? this.curr_money : (ulong?)null; } }
        private bool ShouldSerializecurr_money() { return curr_moneySpecified; }
        private void Resetcurr_money() { curr_moneySpecified = false; }

        /// <summary>
        /// add_items holds nested MsgItem entries under tag 3. Deserializing into an instance that
        /// already has items appends to them.
        /// </summary>
        private readonly List<MsgItem> _add_items = new List<MsgItem>();
        [ProtoMember(3, Name = @"add_items", DataFormat = DataFormat.Default)]
        public List<MsgItem> add_items { get { return _add_items; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAddPourRes")]
    public partial class MsgAddPourRes : IExtensible
    {
        /// <summary>
        /// pid is an optional unsigned 64-bit value under tag 1. Its getter returns 0 when absent,
        /// so 0 cannot serve as a marker for "missing" unless pidSpecified is checked.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// pour is tag 2 and is kept independently of pid; either may be present alone.
        /// </summary>
        private ulong? _pour;
        [ProtoMember(2, IsRequired = false, Name = @"pour", DataFormat = DataFormat.TwosComplement)]
        public ulong pour { get { return _pour ?? default(ulong); } set { _pour = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pourSpecified { get { return _pour != null; } set { if (value == (_pour == null)) _pour = value ? this.pour : (ulong?)null; } }
        private bool ShouldSerializepour() { return pourSpecified; }
        private void Resetpour() { pourSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAllBetAndOddInfo")]
    public partial class MsgAllBetAndOddInfo : IExtensible
    {
        /// <summary>
        /// The only declared field is this list. An instance with an empty list and no extension
        /// data serializes to zero bytes, and zero bytes deserialize back to an empty list.
        /// </summary>
        private readonly List<MsgHorseRoundBetInfo> _all_info_list = new List<MsgHorseRoundBetInfo>();
        [ProtoMember(1, Name = @"all_info_list", DataFormat = DataFormat.Default)]
        public List<MsgHorseRoundBetInfo> all_info_list { get { return _all_info_list; } }

        /// <summary>
        /// Extension store; it holds any tags other than 1 read from the wire.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAllJackpots")]
    public partial class MsgAllJackpots : IExtensible
    {
        /// <summary>
        /// The only declared field: MsgJackpots entries under tag 1, written in list order and
        /// appended on read.
        /// </summary>
        private readonly List<MsgJackpots> _jackpots = new List<MsgJackpots>();
        [ProtoMember(1, Name = @"jackpots", DataFormat = DataFormat.Default)]
        public List<MsgJackpots> jackpots { get { return _jackpots; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAmerce")]
    public partial class MsgAmerce : IExtensible
    {
        /// <summary>
        /// id is an optional 64-bit value under tag 1 with the usual null-means-absent backing
        /// field.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// state uses TAmerceState, with the same nullable-enum rule as elsewhere: absence is
        /// distinct from the enum's zero value, and the getter returns that zero value when nothing
        /// is stored.
        /// </summary>
        private TAmerceState? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public TAmerceState state { get { return _state ?? default(TAmerceState); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (TAmerceState?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// sub_money_id (tag 3) and sub_money (tag 4) are separate optional fields. Nothing in the
        /// class requires one to be present when the other is.
        /// </summary>
        private ulong? _sub_money_id;
        [ProtoMember(3, IsRequired = false, Name = @"sub_money_id", DataFormat = DataFormat.TwosComplement)]
        public ulong sub_money_id { get { return _sub_money_id ?? default(ulong); } set { _sub_money_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sub_money_idSpecified { get { return _sub_money_id != null; } set { if (value == (_sub_money_id == null)) _sub_money_id = value ? this.sub_money_id : (ulong?)null; } }
        private bool ShouldSerializesub_money_id() { return sub_money_idSpecified; }
        private void Resetsub_money_id() { sub_money_idSpecified = false; }

        /// <summary>
        /// sub_money is unsigned, so it cannot hold a negative amount; any sign would have to be
        /// expressed by other fields.
        /// </summary>
        private ulong? _sub_money;
        [ProtoMember(4, IsRequired = false, Name = @"sub_money", DataFormat = DataFormat.TwosComplement)]
        public ulong sub_money { get { return _sub_money ?? default(ulong); } set { _sub_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sub_moneySpecified { get { return _sub_money != null; } set { if (value == (_sub_money == null)) _sub_money = value ? this.sub_money : (ulong?)null; } }
        private bool ShouldSerializesub_money() { return sub_moneySpecified; }
        private void Resetsub_money() { sub_moneySpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgApplyGame")]
    public partial class MsgApplyGame : IExtensible
    {
        /// <summary>
        /// A string is a reference type, so null marks absence directly. The getter turns null into
        /// "", so code that reads room_type never sees null.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        /// <summary>
        /// Turning room_typeSpecified on for an absent field stores "", the getter's fallback, so
        /// the field becomes present and an empty length-delimited string is written under tag 1.
        /// Assigning room_type = null directly makes it absent again.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// timeid is tag 2. MsgCancelApply declares the same three tags with the same types, so a
        /// payload from one reads into the other field for field.
        /// </summary>
        private uint? _timeid;
        [ProtoMember(2, IsRequired = false, Name = @"timeid", DataFormat = DataFormat.TwosComplement)]
        public uint timeid { get { return _timeid ?? default(uint); } set { _timeid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeidSpecified { get { return _timeid != null; } set { if (value == (_timeid == null)) _timeid = value ? this.timeid : (uint?)null; } }
        private bool ShouldSerializetimeid() { return timeidSpecified; }
        private void Resettimeid() { timeidSpecified = false; }

        /// <summary>
        /// money is tag 3, an unsigned 64-bit varint; it is omitted when absent and written when it
        /// has been assigned, even if the value is 0.
        /// </summary>
        private ulong? _money;
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgApplyRoomList")]
    public partial class MsgApplyRoomList : IExtensible
    {
        /// <summary>
        /// room_type is tag 1 here as well; the string presence rules described for MsgApplyGame
        /// apply unchanged.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// timeID differs in case from timeid in MsgApplyGame. Names do not travel on the wire,
        /// only tag numbers, so the case has no effect on the encoded bytes.
        /// </summary>
        private uint? _timeID;
        [ProtoMember(2, IsRequired = false, Name = @"timeID", DataFormat = DataFormat.TwosComplement)]
        public uint timeID { get { return _timeID ?? default(uint); } set { _timeID = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeIDSpecified { get { return _timeID != null; } set { if (value == (_timeID == null)) _timeID = value ? this.timeID : (uint?)null; } }
        private bool ShouldSerializetimeID() { return timeIDSpecified; }
        private void ResettimeID() { timeIDSpecified = false; }

        /// <summary>
        /// state here is a plain uint, not an enum, so any number is accepted and no enum mapping
        /// applies to it.
        /// </summary>
        private uint? _state;
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgAskforCardsRes")]
    public partial class MsgAskforCardsRes : IExtensible
    {
        /// <summary>
        /// pid is tag 1, optional and unsigned 64-bit.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// For a bool? field an explicit false is present and is written as varint 0, which is
        /// distinct from absent. The getter returns false in both cases, so only is_handSpecified
        /// tells them apart.
        /// </summary>
        private bool? _is_hand;
        [ProtoMember(2, IsRequired = false, Name = @"is_hand", DataFormat = DataFormat.TwosComplement)]
        public bool is_hand { get { return _is_hand ?? default(bool); } set { _is_hand = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_handSpecified { get { return _is_hand != null; } set { if (value == (_is_hand == null)) _is_hand = value ? this.is_hand : (bool?)null; } }
        private bool ShouldSerializeis_hand() { return is_handSpecified; }
        private void Resetis_hand() { is_handSpecified = false; }

        /// <summary>
        /// cards holds MsgBlackJackCard entries, each a nested suit and index, written under tag 3
        /// and appended in wire order on read.
        /// </summary>
        private readonly List<MsgBlackJackCard> _cards = new List<MsgBlackJackCard>();
        [ProtoMember(3, Name = @"cards", DataFormat = DataFormat.Default)]
        public List<MsgBlackJackCard> cards { get { return _cards; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBaseRoomInfo")]
    public partial class MsgBaseRoomInfo : IExtensible
    {
        /// <summary>
        /// base_player_info holds one MsgBaseRoomPlayerInfo per entry. The list does not enforce
        /// unique pid values, so duplicates are kept exactly as sent.
        /// </summary>
        private readonly List<MsgBaseRoomPlayerInfo> _base_player_info = new List<MsgBaseRoomPlayerInfo>();
        [ProtoMember(1, Name = @"base_player_info", DataFormat = DataFormat.Default)]
        public List<MsgBaseRoomPlayerInfo> base_player_info { get { return _base_player_info; } }

        /// <summary>
        /// envelope_ids and split_gift_ids are separate lists of 64-bit values under tags 2 and 3.
        /// Neither list removes or detects duplicate ids.
        /// </summary>
        private readonly List<ulong> _envelope_ids = new List<ulong>();
        [ProtoMember(2, Name = @"envelope_ids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> envelope_ids { get { return _envelope_ids; } }

        /// <summary>
        /// Like the other repeated fields, this list is never replaced: deserialization appends, so
        /// reusing an instance for a second read accumulates ids from both payloads.
        /// </summary>
        private readonly List<ulong> _split_gift_ids = new List<ulong>();
        [ProtoMember(3, Name = @"split_gift_ids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> split_gift_ids { get { return _split_gift_ids; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBaseRoomPlayerInfo")]
    public partial class MsgBaseRoomPlayerInfo : IExtensible
    {
        /// <summary>
        /// pid is tag 1; the player entry has no other scalar field.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// item_tip_tid is a repeated uint list under tag 2. Each element is its own varint entry
        /// because packing is not enabled.
        /// </summary>
        private readonly List<uint> _item_tip_tid = new List<uint>();
        [ProtoMember(2, Name = @"item_tip_tid", DataFormat = DataFormat.TwosComplement)]
        public List<uint> item_tip_tid { get { return _item_tip_tid; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBlackJackCard")]
    public partial class MsgBlackJackCard : IExtensible
    {
        /// <summary>
        /// suit is a TCardsType enum stored as nullable, so a card with no suit sent differs from
        /// one whose suit is the enum's zero value. MsgCards declares the same two tags with the
        /// same types, so the bytes of either class decode as the other.
        /// </summary>
        private TCardsType? _suit;
        [ProtoMember(1, IsRequired = false, Name = @"suit", DataFormat = DataFormat.TwosComplement)]
        public TCardsType suit { get { return _suit ?? default(TCardsType); } set { _suit = value; } }
        [XmlIgnore, Browsable(false)]
        public bool suitSpecified { get { return _suit != null; } set { if (value == (_suit == null)) _suit = value ? this.suit : (TCardsType?)null; } }
        private bool ShouldSerializesuit() { return suitSpecified; }
        private void Resetsuit() { suitSpecified = false; }

        /// <summary>
        /// index is tag 2, an optional uint that reads as 0 when absent.
        /// </summary>
        private uint? _index;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index { get { return _index ?? default(uint); } set { _index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; } }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBlackjackPlayerInfo")]
    public partial class MsgBlackjackPlayerInfo : IExtensible
    {
        /// <summary>
        /// A nested message has no nullable wrapper or Specified flag: null means absent.
        /// DefaultValue(null) marks null as the default, so the member is omitted when unset. When
        /// tag 1 is read, the serializer fills player_base with a MsgPlayerInfo.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        /// <summary>
        /// pour holds MsgPour entries under tag 2. Several bets can therefore be carried per
        /// player, in the order they were written.
        /// </summary>
        private readonly List<MsgPour> _pour = new List<MsgPour>();
        [ProtoMember(2, Name = @"pour", DataFormat = DataFormat.Default)]
        public List<MsgPour> pour { get { return _pour; } }

        /// <summary>
        /// hand_cards (tag 3) and split_cards (tag 6) are separate lists of the same card type. The
        /// class does not move cards between them or check that they are disjoint.
        /// </summary>
        private readonly List<MsgBlackJackCard> _hand_cards = new List<MsgBlackJackCard>();
        [ProtoMember(3, Name = @"hand_cards", DataFormat = DataFormat.Default)]
        public List<MsgBlackJackCard> hand_cards { get { return _hand_cards; } }

        /// <summary>
        /// hand_cards_stop and hand_cards_double are independent bool? flags. Explicitly assigned
        /// false values are still written, so a reader can tell "false" from "not sent" through
        /// their Specified flags.
        /// </summary>
        private bool? _hand_cards_stop;
        [ProtoMember(4, IsRequired = false, Name = @"hand_cards_stop", DataFormat = DataFormat.TwosComplement)]
        public bool hand_cards_stop { get { return _hand_cards_stop ?? default(bool); } set { _hand_cards_stop = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_cards_stopSpecified { get { return _hand_cards_stop != null; } set { if (value == (_hand_cards_stop == null)) _hand_cards_stop = value ? this.hand_cards_stop : (bool?)null; } }
        private bool ShouldSerializehand_cards_stop() { return hand_cards_stopSpecified; }
        private void Resethand_cards_stop() { hand_cards_stopSpecified = false; }

        private bool? _hand_cards_double;
        [ProtoMember(5, IsRequired = false, Name = @"hand_cards_double", DataFormat = DataFormat.TwosComplement)]
        public bool hand_cards_double { get { return _hand_cards_double ?? default(bool); } set { _hand_cards_double = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_cards_doubleSpecified { get { return _hand_cards_double != null; } set { if (value == (_hand_cards_double == null)) _hand_cards_double = value ? this.hand_cards_double : (bool?)null; } }
        private bool ShouldSerializehand_cards_double() { return hand_cards_doubleSpecified; }
        private void Resethand_cards_double() { hand_cards_doubleSpecified = false; }

        /// <summary>
        /// split_cards follows the same append-on-read rule. An entry that is empty on the wire
        /// leaves the list empty, and split_cards_stop and split_cards_double are kept apart from
        /// the hand_cards flags.
        /// </summary>
        private readonly List<MsgBlackJackCard> _split_cards = new List<MsgBlackJackCard>();
        [ProtoMember(6, Name = @"split_cards", DataFormat = DataFormat.Default)]
        public List<MsgBlackJackCard> split_cards { get { return _split_cards; } }

        /// <summary>
        /// split_cards_stop mirrors hand_cards_stop under tag 7, with its own presence state.
        /// </summary>
        private bool? _split_cards_stop;
        [ProtoMember(7, IsRequired = false, Name = @"split_cards_stop", DataFormat = DataFormat.TwosComplement)]
        public bool split_cards_stop { get { return _split_cards_stop ?? default(bool); } set { _split_cards_stop = value; } }
        [XmlIgnore, Browsable(false)]
        public bool split_cards_stopSpecified { get { return _split_cards_stop != null; } set { if (value == (_split_cards_stop == null)) _split_cards_stop = value ? this.split_cards_stop : (bool?)null; } }
        private bool ShouldSerializesplit_cards_stop() { return split_cards_stopSpecified; }
        private void Resetsplit_cards_stop() { split_cards_stopSpecified = false; }

        private bool? _split_cards_double;
        [ProtoMember(8, IsRequired = false, Name = @"split_cards_double", DataFormat = DataFormat.TwosComplement)]
        public bool split_cards_double { get { return _split_cards_double ?? default(bool); } set { _split_cards_double = value; } }
        [XmlIgnore, Browsable(false)]
        public bool split_cards_doubleSpecified { get { return _split_cards_double != null; } set { if (value == (_split_cards_double == null)) _split_cards_double = value ? this.split_cards_double : (bool?)null; } }
        private bool ShouldSerializesplit_cards_double() { return split_cards_doubleSpecified; }
        private void Resetsplit_cards_double() { split_cards_doubleSpecified = false; }

        /// <summary>
        /// is_buy_surrender is tag 9; as with the other bool? fields, false is written when
        /// assigned and skipped when absent.
        /// </summary>
        private bool? _is_buy_surrender;
        [ProtoMember(9, IsRequired = false, Name = @"is_buy_surrender", DataFormat = DataFormat.TwosComplement)]
        public bool is_buy_surrender { get { return _is_buy_surrender ?? default(bool); } set { _is_buy_surrender = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_buy_surrenderSpecified { get { return _is_buy_surrender != null; } set { if (value == (_is_buy_surrender == null)) _is_buy_surrender = value ? this.is_buy_surrender : (bool?)null; } }
        private bool ShouldSerializeis_buy_surrender() { return is_buy_surrenderSpecified; }
        private void Resetis_buy_surrender() { is_buy_surrenderSpecified = false; }

        /// <summary>
        /// challenge_coin is a signed long encoded with TwosComplement. Negative values are written
        /// as their full 64-bit two's complement, so -1 takes ten varint bytes while 1 takes one.
        /// </summary>
        private long? _challenge_coin;
        /// <summary>
        /// Tag 10 encodes as the single byte 0x50 for the tag, followed by the varint value.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"challenge_coin", DataFormat = DataFormat.TwosComplement)]
        public long challenge_coin { get { return _challenge_coin ?? default(long); } set { _challenge_coin = value; } }
        [XmlIgnore, Browsable(false)]
        public bool challenge_coinSpecified { get { return _challenge_coin != null; } set { if (value == (_challenge_coin == null)) _challenge_coin = value ? this.challenge_coin : (long?)null; } }
        private bool ShouldSerializechallenge_coin() { return challenge_coinSpecified; }
        private void Resetchallenge_coin() { challenge_coinSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBlackJackPourList")]
    public partial class MsgBlackJackPourList : IExtensible
    {
        /// <summary>
        /// The only declared field: MsgPour entries under tag 1, written in order and appended on
        /// read.
        /// </summary>
        private readonly List<MsgPour> _pour_list = new List<MsgPour>();
        [ProtoMember(1, Name = @"pour_list", DataFormat = DataFormat.Default)]
        public List<MsgPour> pour_list { get { return _pour_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBlackjackRoomInfo")]
    public partial class MsgBlackjackRoomInfo : IExtensible
    {
        /// <summary>
        /// room_state is a nullable TBlackJackState, so absent differs from the enum's zero value,
        /// which the getter returns when nothing is stored.
        /// </summary>
        private TBlackJackState? _room_state;
        [ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TBlackJackState room_state { get { return _room_state ?? default(TBlackJackState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TBlackJackState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        /// <summary>
        /// sur_time is a signed long with TwosComplement, so a negative value costs ten bytes on
        /// the wire. The class does not check its range.
        /// </summary>
        private long? _sur_time;
        [ProtoMember(2, IsRequired = false, Name = @"sur_time", DataFormat = DataFormat.TwosComplement)]
        public long sur_time { get { return _sur_time ?? default(long); } set { _sur_time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sur_timeSpecified { get { return _sur_time != null; } set { if (value == (_sur_time == null)) _sur_time = value ? this.sur_time : (long?)null; } }
        private bool ShouldSerializesur_time() { return sur_timeSpecified; }
        private void Resetsur_time() { sur_timeSpecified = false; }

        /// <summary>
        /// makers is a single MsgBlackjackPlayerInfo, separate from player_list. Null means absent
        /// and it is then not written; the class does not check whether the same player also
        /// appears in player_list.
        /// </summary>
        private MsgBlackjackPlayerInfo _makers;
        [ProtoMember(3, IsRequired = false, Name = @"makers", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgBlackjackPlayerInfo makers { get { return _makers; } set { _makers = value; } }

        /// <summary>
        /// player_list holds nested player entries under tag 4, each with its own cards, bets and
        /// flags.
        /// </summary>
        private readonly List<MsgBlackjackPlayerInfo> _player_list = new List<MsgBlackjackPlayerInfo>();
        [ProtoMember(4, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgBlackjackPlayerInfo> player_list { get { return _player_list; } }

        /// <summary>
        /// seats is a list of 64-bit values under tag 5. Its length is not fixed by this class, and
        /// entries keep whatever positions the sender gave them.
        /// </summary>
        private readonly List<ulong> _seats = new List<ulong>();
        [ProtoMember(5, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> seats { get { return _seats; } }

        /// <summary>
        /// round is an optional uint under tag 6; it reads as 0 when absent.
        /// </summary>
        private uint? _round;
        [ProtoMember(6, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        public uint round { get { return _round ?? default(uint); } set { _round = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roundSpecified { get { return _round != null; } set { if (value == (_round == null)) _round = value ? this.round : (uint?)null; } }
        private bool ShouldSerializeround() { return roundSpecified; }
        private void Resetround() { roundSpecified = false; }

        /// <summary>
        /// room_id is tag 7, optional and unsigned 64-bit.
        /// </summary>
        private ulong? _room_id;
        [ProtoMember(7, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// room_info nests a MsgBaseRoomInfo under tag 8. Like makers, it is null until assigned or
        /// read, and it is omitted while null.
        /// </summary>
        private MsgBaseRoomInfo _room_info;
        [ProtoMember(8, IsRequired = false, Name = @"room_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgBaseRoomInfo room_info { get { return _room_info; } set { _room_info = value; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBlackList")]
    public partial class MsgBlackList : IExtensible
    {
        /// <summary>
        /// pid is tag 1, followed by name, head_portrait, sex and state under tags 2 to 5.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// name follows the string rules: it reads as "" when absent, it is written only once
        /// assigned, and an assigned "" is written as an empty string.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// head_portrait, sex and state are plain uints; the class gives none of them a range or
        /// meaning of its own.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(3, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        private uint? _sex;
        [ProtoMember(4, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex { get { return _sex ?? default(uint); } set { _sex = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (uint?)null; } }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        private uint? _state;
        [ProtoMember(5, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBlackListCont")]
    public partial class MsgBlackListCont : IExtensible
    {
        /// <summary>
        /// check is tag 1 here, while in MsgAchievementList it is tag 2; the same name carries
        /// different tags in different messages.
        /// </summary>
        private uint? _check;
        [ProtoMember(1, IsRequired = false, Name = @"check", DataFormat = DataFormat.TwosComplement)]
        public uint check { get { return _check ?? default(uint); } set { _check = value; } }
        [XmlIgnore, Browsable(false)]
        public bool checkSpecified { get { return _check != null; } set { if (value == (_check == null)) _check = value ? this.check : (uint?)null; } }
        private bool ShouldSerializecheck() { return checkSpecified; }
        private void Resetcheck() { checkSpecified = false; }

        /// <summary>
        /// black_list holds MsgBlackList entries under tag 2, appended on read. The class does not
        /// enforce unique pid values among them.
        /// </summary>
        private readonly List<MsgBlackList> _black_list = new List<MsgBlackList>();
        [ProtoMember(2, Name = @"black_list", DataFormat = DataFormat.Default)]
        public List<MsgBlackList> black_list { get { return _black_list; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBones")]
    public partial class MsgBones : IExtensible
    {
        /// <summary>
        /// id is tag 1, an optional unsigned 64-bit value.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// dotCoun is a repeated uint list under tag 2. Its length is whatever the sender wrote,
        /// and the class does not limit the count or the values.
        /// </summary>
        private readonly List<uint> _dotCoun = new List<uint>();
        [ProtoMember(2, Name = @"dotCoun", DataFormat = DataFormat.TwosComplement)]
        public List<uint> dotCoun { get { return _dotCoun; } }

        /// <summary>
        /// state uses TMahJongState with the nullable-enum presence rule, so the enum's zero value
        /// is returned when nothing is stored.
        /// </summary>
        private TMahJongState? _state;
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public TMahJongState state { get { return _state ?? default(TMahJongState); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (TMahJongState?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBonusGameRandomResult")]
    public partial class MsgBonusGameRandomResult : IExtensible
    {
        /// <summary>
        /// rnd_name is a string and reads as "" when absent.
        /// </summary>
        private string _rnd_name;
        [ProtoMember(1, IsRequired = false, Name = @"rnd_name", DataFormat = DataFormat.Default)]
        public string rnd_name { get { return _rnd_name ?? ""; } set { _rnd_name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rnd_nameSpecified { get { return _rnd_name != null; } set { if (value == (_rnd_name == null)) _rnd_name = value ? this.rnd_name : (string)null; } }
        private bool ShouldSerializernd_name() { return rnd_nameSpecified; }
        private void Resetrnd_name() { rnd_nameSpecified = false; }

        /// <summary>
        /// win_credits is a signed int with ZigZag encoding, which maps values to unsigned ones as
        /// n → (n &lt;&lt; 1) ^ (n &gt;&gt; 31): -1 becomes 1, 1 becomes 2 and -3 becomes 5. Small
        /// negative numbers therefore stay one byte instead of ten.
        /// </summary>
        private int? _win_credits;
        [ProtoMember(2, IsRequired = false, Name = @"win_credits", DataFormat = DataFormat.ZigZag)]
        public int win_credits { get { return _win_credits ?? default(int); } set { _win_credits = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_creditsSpecified { get { return _win_credits != null; } set { if (value == (_win_credits == null)) _win_credits = value ? this.win_credits : (int?)null; } }
        private bool ShouldSerializewin_credits() { return win_creditsSpecified; }
        private void Resetwin_credits() { win_creditsSpecified = false; }

        /// <summary>
        /// win_multiplier uses the same ZigZag format under tag 3, so negative multipliers, if ever
        /// sent, stay compact.
        /// </summary>
        private int? _win_multiplier;
        [ProtoMember(3, IsRequired = false, Name = @"win_multiplier", DataFormat = DataFormat.ZigZag)]
        public int win_multiplier { get { return _win_multiplier ?? default(int); } set { _win_multiplier = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_multiplierSpecified { get { return _win_multiplier != null; } set { if (value == (_win_multiplier == null)) _win_multiplier = value ? this.win_multiplier : (int?)null; } }
        private bool ShouldSerializewin_multiplier() { return win_multiplierSpecified; }
        private void Resetwin_multiplier() { win_multiplierSpecified = false; }

        /// <summary>
        /// win_free_spins here is a ZigZag int, while MsgBonusGameSelectResult declares a uint
        /// win_free_spins with TwosComplement. They are separate fields of separate messages and
        /// are encoded differently.
        /// </summary>
        private int? _win_free_spins;
        [ProtoMember(4, IsRequired = false, Name = @"win_free_spins", DataFormat = DataFormat.ZigZag)]
        public int win_free_spins { get { return _win_free_spins ?? default(int); } set { _win_free_spins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_free_spinsSpecified { get { return _win_free_spins != null; } set { if (value == (_win_free_spins == null)) _win_free_spins = value ? this.win_free_spins : (int?)null; } }
        private bool ShouldSerializewin_free_spins() { return win_free_spinsSpecified; }
        private void Resetwin_free_spins() { win_free_spinsSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBonusGameSelectResult")]
    public partial class MsgBonusGameSelectResult : IExtensible
    {
        /// <summary>
        /// is_end is a bool? under tag 1; an explicit false is written, and an absent value is not.
        /// </summary>
        private bool? _is_end;
        [ProtoMember(1, IsRequired = false, Name = @"is_end", DataFormat = DataFormat.TwosComplement)]
        public bool is_end { get { return _is_end ?? default(bool); } set { _is_end = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_endSpecified { get { return _is_end != null; } set { if (value == (_is_end == null)) _is_end = value ? this.is_end : (bool?)null; } }
        private bool ShouldSerializeis_end() { return is_endSpecified; }
        private void Resetis_end() { is_endSpecified = false; }

        /// <summary>
        /// select_surplus_count (tag 2) and surplus_select_count (tag 11) are two distinct fields
        /// with separate storage. Setting one leaves the other untouched.
        /// </summary>
        private uint? _select_surplus_count;
        [ProtoMember(2, IsRequired = false, Name = @"select_surplus_count", DataFormat = DataFormat.TwosComplement)]
        public uint select_surplus_count { get { return _select_surplus_count ?? default(uint); } set { _select_surplus_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool select_surplus_countSpecified { get { return _select_surplus_count != null; } set { if (value == (_select_surplus_count == null)) _select_surplus_count = value ? this.select_surplus_count : (uint?)null; } }
        private bool ShouldSerializeselect_surplus_count() { return select_surplus_countSpecified; }
        private void Resetselect_surplus_count() { select_surplus_countSpecified = false; }

        /// <summary>
        /// total_money and curr_money are both carried as sent; the class does not add or check
        /// them against each other.
        /// </summary>
        private ulong? _total_money;
        [ProtoMember(3, IsRequired = false, Name = @"total_money", DataFormat = DataFormat.TwosComplement)]
        public ulong total_money { get { return _total_money ?? default(ulong); } set { _total_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool total_moneySpecified { get { return _total_money != null; } set { if (value == (_total_money == null)) _total_money = value ? this.total_money : (ulong?)null; } }
        private bool ShouldSerializetotal_money() { return total_moneySpecified; }
        private void Resettotal_money() { total_moneySpecified = false; }

        private ulong? _curr_money;
        [ProtoMember(4, IsRequired = false, Name = @"curr_money", DataFormat = DataFormat.TwosComplement)]
        public ulong curr_money { get { return _curr_money ?? default(ulong); } set { _curr_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_moneySpecified { get { return _curr_money != null; } set { if (value == (_curr_money == null)) _curr_money = value ? this.curr_money : (ulong?)null; } }
        private bool ShouldSerializecurr_money() { return curr_moneySpecified; }
        private void Resetcurr_money() { curr_moneySpecified = false; }

        /// <summary>
        /// win_type is a nullable EnumSlotsWinType, encoded as its integer value; it reads as the
        /// enum's zero value when absent.
        /// </summary>
        private EnumSlotsWinType? _win_type;
        [ProtoMember(5, IsRequired = false, Name = @"win_type", DataFormat = DataFormat.TwosComplement)]
        public EnumSlotsWinType win_type { get { return _win_type ?? default(EnumSlotsWinType); } set { _win_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_typeSpecified { get { return _win_type != null; } set { if (value == (_win_type == null)) _win_type = value ? this.win_type : (EnumSlotsWinType?)null; } }
        private bool ShouldSerializewin_type() { return win_typeSpecified; }
        private void Resetwin_type() { win_typeSpecified = false; }

        /// <summary>
        /// pid is tag 6 here, not tag 1 as in most messages of this file.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(6, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// random_results holds MsgBonusGameRandomResult entries under tag 7. Each entry carries
        /// its own ZigZag-encoded values.
        /// </summary>
        private readonly List<MsgBonusGameRandomResult> _random_results = new List<MsgBonusGameRandomResult>();
        [ProtoMember(7, Name = @"random_results", DataFormat = DataFormat.Default)]
        public List<MsgBonusGameRandomResult> random_results { get { return _random_results; } }

        /// <summary>
        /// free_spins (tag 8) and win_free_spins (tag 9) are separate optional uints.
        /// </summary>
        private uint? _free_spins;
        [ProtoMember(8, IsRequired = false, Name = @"free_spins", DataFormat = DataFormat.TwosComplement)]
        public uint free_spins { get { return _free_spins ?? default(uint); } set { _free_spins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool free_spinsSpecified { get { return _free_spins != null; } set { if (value == (_free_spins == null)) _free_spins = value ? this.free_spins : (uint?)null; } }
        private bool ShouldSerializefree_spins() { return free_spinsSpecified; }
        private void Resetfree_spins() { free_spinsSpecified = false; }

        private uint? _win_free_spins;
        [ProtoMember(9, IsRequired = false, Name = @"win_free_spins", DataFormat = DataFormat.TwosComplement)]
        public uint win_free_spins { get { return _win_free_spins ?? default(uint); } set { _win_free_spins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_free_spinsSpecified { get { return _win_free_spins != null; } set { if (value == (_win_free_spins == null)) _win_free_spins = value ? this.win_free_spins : (uint?)null; } }
        private bool ShouldSerializewin_free_spins() { return win_free_spinsSpecified; }
        private void Resetwin_free_spins() { win_free_spinsSpecified = false; }

        /// <summary>
        /// surplus_randoms holds entries of the same type as random_results but under tag 10, so
        /// the two lists stay apart on the wire.
        /// </summary>
        private readonly List<MsgBonusGameRandomResult> _surplus_randoms = new List<MsgBonusGameRandomResult>();
        [ProtoMember(10, Name = @"surplus_randoms", DataFormat = DataFormat.Default)]
        public List<MsgBonusGameRandomResult> surplus_randoms { get { return _surplus_randoms; } }

        private uint? _surplus_select_count;
        [ProtoMember(11, IsRequired = false, Name = @"surplus_select_count", DataFormat = DataFormat.TwosComplement)]
        public uint surplus_select_count { get { return _surplus_select_count ?? default(uint); } set { _surplus_select_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool surplus_select_countSpecified { get { return _surplus_select_count != null; } set { if (value == (_surplus_select_count == null)) _surplus_select_count = value ? this.surplus_select_count : (uint?)null; } }
        private bool ShouldSerializesurplus_select_count() { return surplus_select_countSpecified; }
        private void Resetsurplus_select_count() { surplus_select_countSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgBool")]
    public partial class MsgBool : IExtensible
    {
        /// <summary>
        /// val is the only field. false, true and absent are three distinct states here, told apart
        /// through valSpecified, even though the getter returns false for two of them.
        /// </summary>
        private bool? _val;
        [ProtoMember(1, IsRequired = false, Name = @"val", DataFormat = DataFormat.TwosComplement)]
        public bool val { get { return _val ?? default(bool); } set { _val = value; } }
        [XmlIgnore, Browsable(false)]
        public bool valSpecified { get { return _val != null; } set { if (value == (_val == null)) _val = value ? this.val : (bool?)null; } }
        private bool ShouldSerializeval() { return valSpecified; }
        private void Resetval() { valSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCallPour")]
    public partial class MsgCallPour : IExtensible
    {
        /// <summary>
        /// roleid, pour and coins are three independent optional 64-bit fields under tags 1 to 3.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        private ulong? _pour;
        [ProtoMember(2, IsRequired = false, Name = @"pour", DataFormat = DataFormat.TwosComplement)]
        public ulong pour { get { return _pour ?? default(ulong); } set { _pour = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pourSpecified { get { return _pour != null; } set { if (value == (_pour == null)) _pour = value ? this.pour : (ulong?)null; } }
        private bool ShouldSerializepour() { return pourSpecified; }
        private void Resetpour() { pourSpecified = false; }

        private ulong? _coins;
        [ProtoMember(3, IsRequired = false, Name = @"coins", DataFormat = DataFormat.TwosComplement)]
        public ulong coins { get { return _coins ?? default(ulong); } set { _coins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool coinsSpecified { get { return _coins != null; } set { if (value == (_coins == null)) _coins = value ? this.coins : (ulong?)null; } }
        private bool ShouldSerializecoins() { return coinsSpecified; }
        private void Resetcoins() { coinsSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCancelApply")]
    public partial class MsgCancelApply : IExtensible
    {
        /// <summary>
        /// This layout matches MsgApplyGame tag for tag: a room_type string, a timeid uint and a
        /// money ulong.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// timeid is tag 2 and reads as 0 when absent.
        /// </summary>
        private uint? _timeid;
        [ProtoMember(2, IsRequired = false, Name = @"timeid", DataFormat = DataFormat.TwosComplement)]
        public uint timeid { get { return _timeid ?? default(uint); } set { _timeid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeidSpecified { get { return _timeid != null; } set { if (value == (_timeid == null)) _timeid = value ? this.timeid : (uint?)null; } }
        private bool ShouldSerializetimeid() { return timeidSpecified; }
        private void Resettimeid() { timeidSpecified = false; }

        private ulong? _money;
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCardData")]
    public partial class MsgCardData : IExtensible
    {
        /// <summary>
        /// card and wik are tags 1 and 2. Both are optional uints whose getters return 0 when
        /// absent.
        /// </summary>
        private uint? _card;
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        private uint? _wik;
        [ProtoMember(2, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// tarid and srcid are separate 64-bit fields under tags 3 and 4. The class does not
        /// require them to differ or both to be present.
        /// </summary>
        private ulong? _tarid;
        [ProtoMember(3, IsRequired = false, Name = @"tarid", DataFormat = DataFormat.TwosComplement)]
        public ulong tarid { get { return _tarid ?? default(ulong); } set { _tarid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool taridSpecified { get { return _tarid != null; } set { if (value == (_tarid == null)) _tarid = value ? this.tarid : (ulong?)null; } }
        private bool ShouldSerializetarid() { return taridSpecified; }
        private void Resettarid() { taridSpecified = false; }

        private ulong? _srcid;
        [ProtoMember(4, IsRequired = false, Name = @"srcid", DataFormat = DataFormat.TwosComplement)]
        public ulong srcid { get { return _srcid ?? default(ulong); } set { _srcid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool srcidSpecified { get { return _srcid != null; } set { if (value == (_srcid == null)) _srcid = value ? this.srcid : (ulong?)null; } }
        private bool ShouldSerializesrcid() { return srcidSpecified; }
        private void Resetsrcid() { srcidSpecified = false; }

        private uint? _barkind;
        [ProtoMember(5, IsRequired = false, Name = @"barkind", DataFormat = DataFormat.TwosComplement)]
        public uint barkind { get { return _barkind ?? default(uint); } set { _barkind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool barkindSpecified { get { return _barkind != null; } set { if (value == (_barkind == null)) _barkind = value ? this.barkind : (uint?)null; } }
        private bool ShouldSerializebarkind() { return barkindSpecified; }
        private void Resetbarkind() { barkindSpecified = false; }

        /// <summary>
        /// show_money is a bool? under tag 6; explicitly assigned false values are written.
        /// </summary>
        private bool? _show_money;
        [ProtoMember(6, IsRequired = false, Name = @"show_money", DataFormat = DataFormat.TwosComplement)]
        public bool show_money { get { return _show_money ?? default(bool); } set { _show_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool show_moneySpecified { get { return _show_money != null; } set { if (value == (_show_money == null)) _show_money = value ? this.show_money : (bool?)null; } }
        private bool ShouldSerializeshow_money() { return show_moneySpecified; }
        private void Resetshow_money() { show_moneySpecified = false; }

        /// <summary>
        /// sub_money_id is tag 7 here, while in MsgAmerce it is tag 3; tags are per message.
        /// </summary>
        private ulong? _sub_money_id;
        [ProtoMember(7, IsRequired = false, Name = @"sub_money_id", DataFormat = DataFormat.TwosComplement)]
        public ulong sub_money_id { get { return _sub_money_id ?? default(ulong); } set { _sub_money_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sub_money_idSpecified { get { return _sub_money_id != null; } set { if (value == (_sub_money_id == null)) _sub_money_id = value ? this.sub_money_id : (ulong?)null; } }
        private bool ShouldSerializesub_money_id() { return sub_money_idSpecified; }
        private void Resetsub_money_id() { sub_money_idSpecified = false; }

        /// <summary>
        /// gangdalist is a repeated uint list under tag 8. It holds plain numbers, not GangDaList
        /// messages, and grows by appending on read.
        /// </summary>
        private readonly List<uint> _gangdalist = new List<uint>();
        [ProtoMember(8, Name = @"gangdalist", DataFormat = DataFormat.TwosComplement)]
        public List<uint> gangdalist { get { return _gangdalist; } }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCardInfo")]
    public partial class MsgCardInfo : IExtensible
    {
        /// <summary>
        /// row, column, index and card are four independent optional uints under tags 1 to 4. This
        /// class does not check that they fall within any grid.
        /// </summary>
        private uint? _row;
        [ProtoMember(1, IsRequired = false, Name = @"row", DataFormat = DataFormat.TwosComplement)]
        public uint row { get { return _row ?? default(uint); } set { _row = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rowSpecified { get { return _row != null; } set { if (value == (_row == null)) _row = value ? this.row : (uint?)null; } }
        private bool ShouldSerializerow() { return rowSpecified; }
        private void Resetrow() { rowSpecified = false; }

        private uint? _column;
        [ProtoMember(2, IsRequired = false, Name = @"column", DataFormat = DataFormat.TwosComplement)]
        public uint column { get { return _column ?? default(uint); } set { _column = value; } }
        [XmlIgnore, Browsable(false)]
        public bool columnSpecified { get { return _column != null; } set { if (value == (_column == null)) _column = value ? this.column : (uint?)null; } }
        private bool ShouldSerializecolumn() { return columnSpecified; }
        private void Resetcolumn() { columnSpecified = false; }

        private uint? _index;
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index { get { return _index ?? default(uint); } set { _index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; } }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private uint? _card;
        [ProtoMember(4, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCardRecordInfo")]
    public partial class MsgCardRecordInfo : IExtensible
    {
        /// <summary>
        /// card is the only field. Its layout matches MsgCCCardInfo, a uint card under tag 1, so
        /// the bytes of one decode as the other.
        /// </summary>
        private uint? _card;
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card { get { return _card ?? default(uint); } set { _card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cardSpecified { get { return _card != null; } set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; } }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCards")]
    public partial class MsgCards : IExtensible
    {
        /// <summary>
        /// Same tags and types as MsgBlackJackCard: a TCardsType suit under tag 1 and a uint index
        /// under tag 2.
        /// </summary>
        private TCardsType? _suit;
        [ProtoMember(1, IsRequired = false, Name = @"suit", DataFormat = DataFormat.TwosComplement)]
        public TCardsType suit { get { return _suit ?? default(TCardsType); } set { _suit = value; } }
        [XmlIgnore, Browsable(false)]
        public bool suitSpecified { get { return _suit != null; } set { if (value == (_suit == null)) _suit = value ? this.suit : (TCardsType?)null; } }
        private bool ShouldSerializesuit() { return suitSpecified; }
        private void Resetsuit() { suitSpecified = false; }

        private uint? _index;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index { get { return _index ?? default(uint); } set { _index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; } }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCBJRankInfo")]
    public partial class MsgCBJRankInfo : IExtensible
    {
        /// <summary>
        /// info_list holds MsgCBJRankInfoList entries, which despite the name are single records
        /// with pid and rank, each under tag 1.
        /// </summary>
        private readonly List<MsgCBJRankInfoList> _info_list = new List<MsgCBJRankInfoList>();
        [ProtoMember(1, Name = @"info_list", DataFormat = DataFormat.Default)]
        public List<MsgCBJRankInfoList> info_list { get { return _info_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCBJRankInfoList")]
    public partial class MsgCBJRankInfoList : IExtensible
    {
        /// <summary>
        /// pid and rank are optional; a rank of 0 counts as present once assigned, so check
        /// rankSpecified to tell it from an absent rank.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        private uint? _rank;
        [ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank { get { return _rank ?? default(uint); } set { _rank = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankSpecified { get { return _rank != null; } set { if (value == (_rank == null)) _rank = value ? this.rank : (uint?)null; } }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCCardData")]
    public partial class MsgCCCardData : IExtensible
    {
        /// <summary>
        /// card_info holds MsgCCCardInfo entries under tag 1, the same tag that MsgCCCardDataCSC
        /// uses. A MsgCCCardData payload read as MsgCCCardDataCSC fills card_info and leaves tags 2
        /// to 5 in the extension store.
        /// </summary>
        private readonly List<MsgCCCardInfo> _card_info = new List<MsgCCCardInfo>();
        [ProtoMember(1, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> card_info { get { return _card_info; } }

        /// <summary>
        /// card_type is a nullable TCCCardType that reads as the enum's zero value when absent.
        /// </summary>
        private TCCCardType? _card_type;
        [ProtoMember(2, IsRequired = false, Name = @"card_type", DataFormat = DataFormat.TwosComplement)]
        public TCCCardType card_type { get { return _card_type ?? default(TCCCardType); } set { _card_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool card_typeSpecified { get { return _card_type != null; } set { if (value == (_card_type == null)) _card_type = value ? this.card_type : (TCCCardType?)null; } }
        private bool ShouldSerializecard_type() { return card_typeSpecified; }
        private void Resetcard_type() { card_typeSpecified = false; }

        private bool? _is_win;
        [ProtoMember(3, IsRequired = false, Name = @"is_win", DataFormat = DataFormat.TwosComplement)]
        public bool is_win { get { return _is_win ?? default(bool); } set { _is_win = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_winSpecified { get { return _is_win != null; } set { if (value == (_is_win == null)) _is_win = value ? this.is_win : (bool?)null; } }
        private bool ShouldSerializeis_win() { return is_winSpecified; }
        private void Resetis_win() { is_winSpecified = false; }

        /// <summary>
        /// single_score is a ZigZag int, so a score of -2 is written as 3 and takes one byte.
        /// </summary>
        private int? _single_score;
        [ProtoMember(4, IsRequired = false, Name = @"single_score", DataFormat = DataFormat.ZigZag)]
        public int single_score { get { return _single_score ?? default(int); } set { _single_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool single_scoreSpecified { get { return _single_score != null; } set { if (value == (_single_score == null)) _single_score = value ? this.single_score : (int?)null; } }
        private bool ShouldSerializesingle_score() { return single_scoreSpecified; }
        private void Resetsingle_score() { single_scoreSpecified = false; }

        /// <summary>
        /// ranking is an optional uint under tag 5 with no range check in this class.
        /// </summary>
        private uint? _ranking;
        [ProtoMember(5, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
        public uint ranking { get { return _ranking ?? default(uint); } set { _ranking = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankingSpecified { get { return _ranking != null; } set { if (value == (_ranking == null)) _ranking = value ? this.ranking : (uint?)null; } }
        private bool ShouldSerializeranking() { return rankingSpecified; }
        private void Resetranking() { rankingSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCCardDataCSC")]
    public partial class MsgCCCardDataCSC : IExtensible
    {
        /// <summary>
        /// Declares only the card_info list of MsgCCCardData, under the same tag, as a shorter form
        /// of that message.
        /// </summary>
        private readonly List<MsgCCCardInfo> _card_info = new List<MsgCCCardInfo>();
        [ProtoMember(1, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> card_info { get { return _card_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCCardInfo")]
    public partial class MsgCCCardInfo : IExtensible
    {
        /// <summary>
        /// card is the only declared field; the getter returns 0 when absent, so check
        /// cardSpecified to tell 0 from an absent card.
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

    [Serializable, ProtoContract(Name = @"MsgCCClientCardData")]
    public partial class MsgCCClientCardData : IExtensible
    {
        /// <summary>
        /// front_card, middle_card and back_card are three separate lists under tags 1 to 3. The
        /// class does not enforce how many cards each holds.
        /// </summary>
        private readonly List<MsgCCCardInfo> _front_card = new List<MsgCCCardInfo>();
        [ProtoMember(1, Name = @"front_card", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> front_card { get { return _front_card; } }

        private readonly List<MsgCCCardInfo> _middle_card = new List<MsgCCCardInfo>();
        [ProtoMember(2, Name = @"middle_card", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> middle_card { get { return _middle_card; } }

        private readonly List<MsgCCCardInfo> _back_card = new List<MsgCCCardInfo>();
        [ProtoMember(3, Name = @"back_card", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> back_card { get { return _back_card; } }

        /// <summary>
        /// role_id is tag 4, after the three card lists.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCGameOverInfo")]
    public partial class MsgCCGameOverInfo : IExtensible
    {
        /// <summary>
        /// role_id is tag 1. The score fields that follow are ZigZag ints, so negative totals stay
        /// compact, and the counts are uints.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// all_score is carried as sent. It is not computed from win_score, fail_score, happy_score
        /// or punish_score; for example, win_score = 10 and fail_score = -4 leave all_score absent
        /// until it is assigned.
        /// </summary>
        private int? _all_score;
        [ProtoMember(2, IsRequired = false, Name = @"all_score", DataFormat = DataFormat.ZigZag)]
        public int all_score { get { return _all_score ?? default(int); } set { _all_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool all_scoreSpecified { get { return _all_score != null; } set { if (value == (_all_score == null)) _all_score = value ? this.all_score : (int?)null; } }
        private bool ShouldSerializeall_score() { return all_scoreSpecified; }
        private void Resetall_score() { all_scoreSpecified = false; }

        /// <summary>
        /// win_count and lose_count are unsigned and independent; the class does not keep them
        /// consistent with the scores.
        /// </summary>
        private uint? _win_count;
        [ProtoMember(3, IsRequired = false, Name = @"win_count", DataFormat = DataFormat.TwosComplement)]
        public uint win_count { get { return _win_count ?? default(uint); } set { _win_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_countSpecified { get { return _win_count != null; } set { if (value == (_win_count == null)) _win_count = value ? this.win_count : (uint?)null; } }
        private bool ShouldSerializewin_count() { return win_countSpecified; }
        private void Resetwin_count() { win_countSpecified = false; }

        private uint? _lose_count;
        [ProtoMember(4, IsRequired = false, Name = @"lose_count", DataFormat = DataFormat.TwosComplement)]
        public uint lose_count { get { return _lose_count ?? default(uint); } set { _lose_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool lose_countSpecified { get { return _lose_count != null; } set { if (value == (_lose_count == null)) _lose_count = value ? this.lose_count : (uint?)null; } }
        private bool ShouldSerializelose_count() { return lose_countSpecified; }
        private void Resetlose_count() { lose_countSpecified = false; }

        private int? _win_score;
        [ProtoMember(5, IsRequired = false, Name = @"win_score", DataFormat = DataFormat.ZigZag)]
        public int win_score { get { return _win_score ?? default(int); } set { _win_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_scoreSpecified { get { return _win_score != null; } set { if (value == (_win_score == null)) _win_score = value ? this.win_score : (int?)null; } }
        private bool ShouldSerializewin_score() { return win_scoreSpecified; }
        private void Resetwin_score() { win_scoreSpecified = false; }

        private int? _fail_score;
        [ProtoMember(6, IsRequired = false, Name = @"fail_score", DataFormat = DataFormat.ZigZag)]
        public int fail_score { get { return _fail_score ?? default(int); } set { _fail_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool fail_scoreSpecified { get { return _fail_score != null; } set { if (value == (_fail_score == null)) _fail_score = value ? this.fail_score : (int?)null; } }
        private bool ShouldSerializefail_score() { return fail_scoreSpecified; }
        private void Resetfail_score() { fail_scoreSpecified = false; }

        private int? _happy_score;
        [ProtoMember(7, IsRequired = false, Name = @"happy_score", DataFormat = DataFormat.ZigZag)]
        public int happy_score { get { return _happy_score ?? default(int); } set { _happy_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool happy_scoreSpecified { get { return _happy_score != null; } set { if (value == (_happy_score == null)) _happy_score = value ? this.happy_score : (int?)null; } }
        private bool ShouldSerializehappy_score() { return happy_scoreSpecified; }
        private void Resethappy_score() { happy_scoreSpecified = false; }

        private int? _punish_score;
        [ProtoMember(8, IsRequired = false, Name = @"punish_score", DataFormat = DataFormat.ZigZag)]
        public int punish_score { get { return _punish_score ?? default(int); } set { _punish_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool punish_scoreSpecified { get { return _punish_score != null; } set { if (value == (_punish_score == null)) _punish_score = value ? this.punish_score : (int?)null; } }
        private bool ShouldSerializepunish_score() { return punish_scoreSpecified; }
        private void Resetpunish_score() { punish_scoreSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCGiveUpCardData")]
    public partial class MsgCCGiveUpCardData : IExtensible
    {
        /// <summary>
        /// card_info under tag 1 paired with role_id under tag 2, the reverse of the order used in
        /// MsgCCClientCardData.
        /// </summary>
        private readonly List<MsgCCCardInfo> _card_info = new List<MsgCCCardInfo>();
        [ProtoMember(1, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> card_info { get { return _card_info; } }

        private ulong? _role_id;
        [ProtoMember(2, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCPlayer")]
    public partial class MsgCCPlayer : IExtensible
    {
        /// <summary>
        /// player_base is a nested message that is null when absent; DefaultValue(null) keeps it
        /// out of the payload until it is set.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        /// <summary>
        /// state (tag 2) and seats (tag 3) are plain uints. seats here is a single value, unlike
        /// the list of the same name in MsgBlackjackRoomInfo.
        /// </summary>
        private uint? _state;
        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public uint state { get { return _state ?? default(uint); } set { _state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool stateSpecified { get { return _state != null; } set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; } }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        private uint? _seats;
        [ProtoMember(3, IsRequired = false, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public uint seats { get { return _seats ?? default(uint); } set { _seats = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seatsSpecified { get { return _seats != null; } set { if (value == (_seats == null)) _seats = value ? this.seats : (uint?)null; } }
        private bool ShouldSerializeseats() { return seatsSpecified; }
        private void Resetseats() { seatsSpecified = false; }

        /// <summary>
        /// score, show_down_score and happy_score are ZigZag ints, each with its own presence flag.
        /// No code here relates them to one another.
        /// </summary>
        private int? _score;
        [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score { get { return _score ?? default(int); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (int?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private int? _show_down_score;
        [ProtoMember(5, IsRequired = false, Name = @"show_down_score", DataFormat = DataFormat.ZigZag)]
        public int show_down_score { get { return _show_down_score ?? default(int); } set { _show_down_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool show_down_scoreSpecified { get { return _show_down_score != null; } set { if (value == (_show_down_score == null)) _show_down_score = value ? this.show_down_score : (int?)null; } }
        private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
        private void Resetshow_down_score() { show_down_scoreSpecified = false; }

        private int? _happy_score;
        [ProtoMember(6, IsRequired = false, Name = @"happy_score", DataFormat = DataFormat.ZigZag)]
        public int happy_score { get { return _happy_score ?? default(int); } set { _happy_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool happy_scoreSpecified { get { return _happy_score != null; } set { if (value == (_happy_score == null)) _happy_score = value ? this.happy_score : (int?)null; } }
        private bool ShouldSerializehappy_score() { return happy_scoreSpecified; }
        private void Resethappy_score() { happy_scoreSpecified = false; }

        /// <summary>
        /// card_info holds MsgCCCardInfo entries under tag 7, and card_data holds MsgCCCardData
        /// groups under tag 9. Both grow by appending when a payload is read.
        /// </summary>
        private readonly List<MsgCCCardInfo> _card_info = new List<MsgCCCardInfo>();
        [ProtoMember(7, Name = @"card_info", DataFormat = DataFormat.Default)]
        public List<MsgCCCardInfo> card_info { get { return _card_info; } }

        /// <summary>
        /// happy_card_type is a plain uint, not a TCCCardType enum, so no enum mapping applies to
        /// it.
        /// </summary>
        private uint? _happy_card_type;
        [ProtoMember(8, IsRequired = false, Name = @"happy_card_type", DataFormat = DataFormat.TwosComplement)]
        public uint happy_card_type { get { return _happy_card_type ?? default(uint); } set { _happy_card_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool happy_card_typeSpecified { get { return _happy_card_type != null; } set { if (value == (_happy_card_type == null)) _happy_card_type = value ? this.happy_card_type : (uint?)null; } }
        private bool ShouldSerializehappy_card_type() { return happy_card_typeSpecified; }
        private void Resethappy_card_type() { happy_card_typeSpecified = false; }

        private readonly List<MsgCCCardData> _card_data = new List<MsgCCCardData>();
        [ProtoMember(9, Name = @"card_data", DataFormat = DataFormat.Default)]
        public List<MsgCCCardData> card_data { get { return _card_data; } }

        /// <summary>
        /// submit_card (tag 10) and giveup_card (tag 13) are independent bool? fields. The class
        /// does not prevent both from being true.
        /// </summary>
        private bool? _submit_card;
        [ProtoMember(10, IsRequired = false, Name = @"submit_card", DataFormat = DataFormat.TwosComplement)]
        public bool submit_card { get { return _submit_card ?? default(bool); } set { _submit_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool submit_cardSpecified { get { return _submit_card != null; } set { if (value == (_submit_card == null)) _submit_card = value ? this.submit_card : (bool?)null; } }
        private bool ShouldSerializesubmit_card() { return submit_cardSpecified; }
        private void Resetsubmit_card() { submit_cardSpecified = false; }

        /// <summary>
        /// three_win_score and three_fali_score are ZigZag ints under tags 11 and 12, encoded the
        /// same way as the other score fields.
        /// </summary>
        private int? _three_win_score;
        [ProtoMember(11, IsRequired = false, Name = @"three_win_score", DataFormat = DataFormat.ZigZag)]
        public int three_win_score { get { return _three_win_score ?? default(int); } set { _three_win_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool three_win_scoreSpecified { get { return _three_win_score != null; } set { if (value == (_three_win_score == null)) _three_win_score = value ? this.three_win_score : (int?)null; } }
        private bool ShouldSerializethree_win_score() { return three_win_scoreSpecified; }
        private void Resetthree_win_score() { three_win_scoreSpecified = false; }

        private int? _three_fali_score;
        [ProtoMember(12, IsRequired = false, Name = @"three_fali_score", DataFormat = DataFormat.ZigZag)]
        public int three_fali_score { get { return _three_fali_score ?? default(int); } set { _three_fali_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool three_fali_scoreSpecified { get { return _three_fali_score != null; } set { if (value == (_three_fali_score == null)) _three_fali_score = value ? this.three_fali_score : (int?)null; } }
        private bool ShouldSerializethree_fali_score() { return three_fali_scoreSpecified; }
        private void Resetthree_fali_score() { three_fali_scoreSpecified = false; }

        private bool? _giveup_card;
        [ProtoMember(13, IsRequired = false, Name = @"giveup_card", DataFormat = DataFormat.TwosComplement)]
        public bool giveup_card { get { return _giveup_card ?? default(bool); } set { _giveup_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool giveup_cardSpecified { get { return _giveup_card != null; } set { if (value == (_giveup_card == null)) _giveup_card = value ? this.giveup_card : (bool?)null; } }
        private bool ShouldSerializegiveup_card() { return giveup_cardSpecified; }
        private void Resetgiveup_card() { giveup_cardSpecified = false; }

        /// <summary>
        /// Extension store for unrecognised tags.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgCCPlayerAllGameLog")]
    public partial class MsgCCPlayerAllGameLog : IExtensible
    {
        /// <summary>
        /// play_game_log is the only declared field: MsgCCPlayerGameLog entries under tag 1,
        /// appended in wire order on read. An empty log serializes to no bytes.
        /// </summary>
        private readonly List<MsgCCPlayerGameLog> _play_game_log = new List<MsgCCPlayerGameLog>();
        [ProtoMember(1, Name = @"play_game_log", DataFormat = DataFormat.Default)]
        public List<MsgCCPlayerGameLog> play_game_log { get { return _play_game_log; } }

        /// <summary>
        /// Extension store; it keeps any tags other than 1 so that a relayed log keeps fields this
        /// contract does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
