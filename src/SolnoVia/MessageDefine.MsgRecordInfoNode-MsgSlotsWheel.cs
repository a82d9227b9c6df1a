/*
 * Declares protobuf-net message contracts for record lists, rewards, role and room state,
 * sessions, shop bonuses, showdown results, a card round and slot spins; each partial class holds
 * data plus the bookkeeping protobuf-net needs. Optional scalars live in nullable backing fields:
 * the public property returns the field or the type's default, and the paired Specified flag,
 * ShouldSerialize and Reset methods let serializers and tools tell unset from zero. Repeated
 * fields are get-only lists created with each instance, and nested messages such as MsgShowDown or
 * MsgSlotsWheel hang off their parents through them. Each class keeps unknown wire fields in an
 * extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgRecordInfoNode")]
    public partial class MsgRecordInfoNode : IExtensible
    {
        /// <summary>
        /// The only payload is a list of MsgRecordInfo. The list is created with the object and has
        /// no setter, so it can never be null: callers fill it with Add and a deserializer appends
        /// into it. An empty list writes nothing, so a node with no records encodes to zero bytes
        /// unless unknown fields were kept.
        /// </summary>
        private readonly List<MsgRecordInfo> _record_info_node = new List<MsgRecordInfo>();
        /// <summary>
        /// The number 1 is the field's identity on the wire, while Name is only the schema label.
        /// Renaming the C# property is harmless, but renumbering or reusing a tag breaks every peer
        /// already using this message.
        /// </summary>
        [ProtoMember(1, Name = @"record_info_node", DataFormat = DataFormat.Default)]
        public List<MsgRecordInfo> record_info_node { get { return _record_info_node; } }

        /// <summary>
        /// Stores fields read from the wire whose tags this class does not declare, so a message
        /// that is received and sent on keeps them. It stays null until something asks for it with
        /// createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject. That call returns the stored object, or
        /// creates one and assigns it back through the ref when createIfMissing is true. With false
        /// and nothing stored it returns null, meaning there are no extra fields to write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRecordRoleInfo")]
    public partial class MsgRecordRoleInfo : IExtensible
    {
        /// <summary>
        /// An unset optional field is the null in this nullable backing field, not zero. A new
        /// MsgRecordRoleInfo therefore writes none of its optional members, and assigning any value
        /// through the property, 0 included, marks the field present.
        /// </summary>
        private ulong? _id;
        /// <summary>
        /// IsRequired false lets a valid message omit the field. TwosComplement writes the ulong as
        /// a plain base-128 varint: a value of 300 takes one key byte and two value bytes, three in
        /// all, and values from 2^63 up need ten value bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        /// <summary>
        /// The setter acts only when the request differs from the current state. Trace with _id
        /// null: setting true compares true with true, so _id becomes this.id, which is 0 and is
        /// now written. With _id holding 5, setting true leaves 5 alone. Setting false on a set
        /// field stores null, and setting false on an unset one does nothing. XmlIgnore keeps
        /// XmlSerializer from writing the flag as its own element, and Browsable(false) hides it
        /// from property grids.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        /// <summary>
        /// protobuf-net and the component model find this method by name through reflection and
        /// skip the field while it returns false. If the property is renamed, this method and
        /// Resetid must be renamed with it, or the pairing is lost without any compile error.
        /// </summary>
        private bool ShouldSerializeid() { return idSpecified; }
        /// <summary>
        /// Reset hook for component-model tools. It goes through idSpecified, so it returns _id to
        /// null, the absent state, rather than storing 0.
        /// </summary>
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// For strings, null is the unset state and the getter maps it to an empty string, so name
        /// reads as "" both when absent and when set to "". Only nameSpecified tells them apart,
        /// and a set empty string still costs a key byte and a zero length byte on the wire.
        /// </summary>
        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        /// <summary>
        /// The same rule applies to strings. With _name null, setting nameSpecified true stores
        /// this.name, which the getter has already turned into "", so an empty string is then
        /// written. Setting the flag false stores null again.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// usename behaves like name: text is written as UTF-8 after a length varint. A
        /// five-character ASCII value takes one key byte, one length byte and five data bytes, and
        /// assigning null clears the field rather than storing an empty string.
        /// </summary>
        private string _usename;
        [ProtoMember(3, IsRequired = false, Name = @"usename", DataFormat = DataFormat.Default)]
        public string usename { get { return _usename ?? ""; } set { _usename = value; } }
        [XmlIgnore, Browsable(false)]
        public bool usenameSpecified { get { return _usename != null; } set { if (value == (_usename == null)) _usename = value ? this.usename : (string)null; } }
        private bool ShouldSerializeusename() { return usenameSpecified; }
        private void Resetusename() { usenameSpecified = false; }

        /// <summary>
        /// score is a signed long written TwosComplement, so a negative value is sign-extended and
        /// fills ten value bytes, while small positives take one. With its key, 1 costs two bytes
        /// and -1 costs eleven.
        /// </summary>
        private long? _score;
        [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public long score { get { return _score ?? default(long); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (long?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        /// <summary>
        /// An absent flower_num reads as 0, just like a real zero. Code that totals values across
        /// roles must check flower_numSpecified if absence matters.
        /// </summary>
        private long? _flower_num;
        [ProtoMember(5, IsRequired = false, Name = @"flower_num", DataFormat = DataFormat.TwosComplement)]
        public long flower_num { get { return _flower_num ?? default(long); } set { _flower_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool flower_numSpecified { get { return _flower_num != null; } set { if (value == (_flower_num == null)) _flower_num = value ? this.flower_num : (long?)null; } }
        private bool ShouldSerializeflower_num() { return flower_numSpecified; }
        private void Resetflower_num() { flower_numSpecified = false; }

        /// <summary>
        /// A repeated uint with no IsPacked option, so each element carries its own key. hand_card
        /// of [3, 200] is key plus one byte for 3 and key plus two bytes for 200, five bytes in
        /// all. Order and duplicates are kept as given. Clear the list rather than replacing it,
        /// since it has no setter.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        /// <summary>
        /// DataFormat on a list applies to each element: TwosComplement makes every uint a plain
        /// varint, and an element below 128 fits in one byte.
        /// </summary>
        [ProtoMember(6, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        /// <summary>
        /// xiazhu uses the same nullable long pattern as score: negative amounts also expand to ten
        /// value bytes, and an unset one reads as 0.
        /// </summary>
        private long? _xiazhu;
        [ProtoMember(7, IsRequired = false, Name = @"xiazhu", DataFormat = DataFormat.TwosComplement)]
        public long xiazhu { get { return _xiazhu ?? default(long); } set { _xiazhu = value; } }
        [XmlIgnore, Browsable(false)]
        public bool xiazhuSpecified { get { return _xiazhu != null; } set { if (value == (_xiazhu == null)) _xiazhu = value ? this.xiazhu : (long?)null; } }
        private bool ShouldSerializexiazhu() { return xiazhuSpecified; }
        private void Resetxiazhu() { xiazhuSpecified = false; }

        /// <summary>
        /// Each MsgLandCardData is written as its own length-prefixed block under tag 8. When
        /// encoded data is merged into an existing object, new elements are appended after those
        /// already present rather than replacing them.
        /// </summary>
        private readonly List<MsgLandCardData> _card_data = new List<MsgLandCardData>();
        [ProtoMember(8, Name = @"card_data", DataFormat = DataFormat.Default)]
        public List<MsgLandCardData> card_data { get { return _card_data; } }

        /// <summary>
        /// windplace, at tag 9, is the last declared field. Tags up to 15 keep the key to a single
        /// byte, so this class pays one key byte for each present scalar.
        /// </summary>
        private long? _windplace;
        [ProtoMember(9, IsRequired = false, Name = @"windplace", DataFormat = DataFormat.TwosComplement)]
        public long windplace { get { return _windplace ?? default(long); } set { _windplace = value; } }
        [XmlIgnore, Browsable(false)]
        public bool windplaceSpecified { get { return _windplace != null; } set { if (value == (_windplace == null)) _windplace = value ? this.windplace : (long?)null; } }
        private bool ShouldSerializewindplace() { return windplaceSpecified; }
        private void Resetwindplace() { windplaceSpecified = false; }

        /// <summary>
        /// Each instance has its own extension store, so unknown fields travel only with the object
        /// they were read into and are not shared with others of the same type.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRequestList")]
    public partial class MsgRequestList : IExtensible
    {
        /// <summary>
        /// check is the only declared field and is written as a varint, so values below 128 take
        /// one byte. With check unset, the whole message encodes to zero bytes, identical to an
        /// empty MsgRequestList.
        /// </summary>
        private uint? _check;
        [ProtoMember(1, IsRequired = false, Name = @"check", DataFormat = DataFormat.TwosComplement)]
        public uint check { get { return _check ?? default(uint); } set { _check = value; } }
        /// <summary>
        /// After check = 7, setting checkSpecified to false stores null. The next write then omits
        /// the field, and a later read of check gives 0.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool checkSpecified { get { return _check != null; } set { if (value == (_check == null)) _check = value ? this.check : (uint?)null; } }
        /// <summary>
        /// Because this returns checkSpecified, check = 0 is still sent as a key and a 0 byte,
        /// whereas never assigning it sends nothing. The receiver sees the difference only through
        /// checkSpecified.
        /// </summary>
        private bool ShouldSerializecheck() { return checkSpecified; }
        private void Resetcheck() { checkSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRequestMail")]
    public partial class MsgRequestMail : IExtensible
    {
        /// <summary>
        /// Two independent lists of ulong values under tags 1 and 2. Either may be empty, and
        /// nothing here removes duplicates, so a value added twice, or to both lists, is written
        /// each time it appears.
        /// </summary>
        private readonly List<ulong> _commonList = new List<ulong>();
        [ProtoMember(1, Name = @"commonList", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> commonList { get { return _commonList; } }

        /// <summary>
        /// systemList shares commonList's element type and encoding, so on the wire only the tag
        /// number keeps the two lists apart.
        /// </summary>
        private readonly List<ulong> _systemList = new List<ulong>();
        [ProtoMember(2, Name = @"systemList", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> systemList { get { return _systemList; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRequestQuit")]
    public partial class MsgRequestQuit : IExtensible
    {
        /// <summary>
        /// ranking reads 0 when unset, so check rankingSpecified before treating 0 as a real
        /// ranking.
        /// </summary>
        private uint? _ranking;
        [ProtoMember(1, IsRequired = false, Name = @"ranking", DataFormat = DataFormat.TwosComplement)]
        public uint ranking { get { return _ranking ?? default(uint); } set { _ranking = value; } }
        /// <summary>
        /// Setting rankingSpecified true on an unset field stores 0, so ranking 0 is then written
        /// explicitly. This lets a sender put a zero on the wire without assigning ranking itself.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool rankingSpecified { get { return _ranking != null; } set { if (value == (_ranking == null)) _ranking = value ? this.ranking : (uint?)null; } }
        private bool ShouldSerializeranking() { return rankingSpecified; }
        private void Resetranking() { rankingSpecified = false; }

        /// <summary>
        /// reward is a bool held in a bool?. It reads false both when unset and when set to false,
        /// and a set false is still written as a key and a 0 byte, two bytes in all.
        /// </summary>
        private bool? _reward;
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.TwosComplement)]
        public bool reward { get { return _reward ?? default(bool); } set { _reward = value; } }
        /// <summary>
        /// rewardSpecified true on an unset field stores false, after which the field is sent as an
        /// explicit false.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (bool?)null; } }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgResetCoins")]
    public partial class MsgResetCoins : IExtensible
    {
        /// <summary>
        /// roleid and coins are separate optional ulongs. A message carrying only roleid has no
        /// coins field, and reading coins then yields 0, which cannot be told from an explicit zero
        /// without coinsSpecified.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// coins is unsigned, so this contract cannot carry a negative amount. Values of 2^63 and
        /// above take the full ten varint bytes.
        /// </summary>
        private ulong? _coins;
        [ProtoMember(2, IsRequired = false, Name = @"coins", DataFormat = DataFormat.TwosComplement)]
        public ulong coins { get { return _coins ?? default(ulong); } set { _coins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool coinsSpecified { get { return _coins != null; } set { if (value == (_coins == null)) _coins = value ? this.coins : (ulong?)null; } }
        private bool ShouldSerializecoins() { return coinsSpecified; }
        private void Resetcoins() { coinsSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgResGift")]
    public partial class MsgResGift : IExtensible
    {
        /// <summary>
        /// Pairs an optional name with an optional tip_money. Either can arrive without the other,
        /// and a missing name reads as an empty string.
        /// </summary>
        private string _name;
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// tip_money is a uint, so it holds 0 to 4294967295. Wider values must be narrowed by the
        /// caller before assignment, and C# narrowing outside a checked context wraps rather than
        /// failing.
        /// </summary>
        private uint? _tip_money;
        [ProtoMember(2, IsRequired = false, Name = @"tip_money", DataFormat = DataFormat.TwosComplement)]
        public uint tip_money { get { return _tip_money ?? default(uint); } set { _tip_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool tip_moneySpecified { get { return _tip_money != null; } set { if (value == (_tip_money == null)) _tip_money = value ? this.tip_money : (uint?)null; } }
        private bool ShouldSerializetip_money() { return tip_moneySpecified; }
        private void Resettip_money() { tip_moneySpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgReward")]
    public partial class MsgReward : IExtensible
    {
        /// <summary>
        /// Five optional fields are tracked independently, so any subset may be present. A reader
        /// that needs one value should test that field's own Specified flag rather than infer it
        /// from the others.
        /// </summary>
        private ulong? _money;
        [ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// time is an unsigned 32-bit varint. Nothing here fixes its unit or epoch, and 0 is also
        /// what an unset time reads as.
        /// </summary>
        private uint? _time;
        [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// curr_money sits beside money in the same message. No code here relates the two, so
        /// keeping any sum or difference between them consistent is up to the caller.
        /// </summary>
        private ulong? _curr_money;
        [ProtoMember(3, IsRequired = false, Name = @"curr_money", DataFormat = DataFormat.TwosComplement)]
        public ulong curr_money { get { return _curr_money ?? default(ulong); } set { _curr_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_moneySpecified { get { return _curr_money != null; } set { if (value == (_curr_money == null)) _curr_money = value ? this.curr_money : (ulong?)null; } }
        private bool ShouldSerializecurr_money() { return curr_moneySpecified; }
        private void Resetcurr_money() { curr_moneySpecified = false; }

        /// <summary>
        /// rate is a float marked FixedSize, so it is always four little-endian bytes under wire
        /// type 5: 0.5f and 1e30f both cost a key byte plus four. A set NaN is written like any
        /// other bit pattern.
        /// </summary>
        private float? _rate;
        [ProtoMember(4, IsRequired = false, Name = @"rate", DataFormat = DataFormat.FixedSize)]
        public float rate { get { return _rate ?? default(float); } set { _rate = value; } }
        /// <summary>
        /// Clearing rateSpecified sets _rate to null. rate then reads 0.0f and no bytes are written
        /// for it.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool rateSpecified { get { return _rate != null; } set { if (value == (_rate == null)) _rate = value ? this.rate : (float?)null; } }
        private bool ShouldSerializerate() { return rateSpecified; }
        private void Resetrate() { rateSpecified = false; }

        /// <summary>
        /// coupon, at tag 5, follows the unsigned varint pattern of money; an unset coupon reads as
        /// 0.
        /// </summary>
        private ulong? _coupon;
        [ProtoMember(5, IsRequired = false, Name = @"coupon", DataFormat = DataFormat.TwosComplement)]
        public ulong coupon { get { return _coupon ?? default(ulong); } set { _coupon = value; } }
        [XmlIgnore, Browsable(false)]
        public bool couponSpecified { get { return _coupon != null; } set { if (value == (_coupon == null)) _coupon = value ? this.coupon : (ulong?)null; } }
        private bool ShouldSerializecoupon() { return couponSpecified; }
        private void Resetcoupon() { couponSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRewardData")]
    public partial class MsgRewardData : IExtensible
    {
        /// <summary>
        /// One role's entry for MsgRewardList. Every scalar is unsigned, so a loss or negative
        /// amount cannot be expressed in these fields.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// reward here is a ulong, unlike the bool of the same name in MsgRequestQuit; the two
        /// classes share nothing but the name.
        /// </summary>
        private ulong? _reward;
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.TwosComplement)]
        public ulong reward { get { return _reward ?? default(ulong); } set { _reward = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rewardSpecified { get { return _reward != null; } set { if (value == (_reward == null)) _reward = value ? this.reward : (ulong?)null; } }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        /// <summary>
        /// coins, reward and money are three distinct ulong fields at tags 3, 2 and 4. Nothing here
        /// sums them or checks one against another.
        /// </summary>
        private ulong? _coins;
        [ProtoMember(3, IsRequired = false, Name = @"coins", DataFormat = DataFormat.TwosComplement)]
        public ulong coins { get { return _coins ?? default(ulong); } set { _coins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool coinsSpecified { get { return _coins != null; } set { if (value == (_coins == null)) _coins = value ? this.coins : (ulong?)null; } }
        private bool ShouldSerializecoins() { return coinsSpecified; }
        private void Resetcoins() { coinsSpecified = false; }

        private ulong? _money;
        [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// rankin is a uint and reads 0 when absent, so a genuine 0 needs rankinSpecified to be
        /// told apart from no value.
        /// </summary>
        private uint? _rankin;
        [ProtoMember(5, IsRequired = false, Name = @"rankin", DataFormat = DataFormat.TwosComplement)]
        public uint rankin { get { return _rankin ?? default(uint); } set { _rankin = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rankinSpecified { get { return _rankin != null; } set { if (value == (_rankin == null)) _rankin = value ? this.rankin : (uint?)null; } }
        private bool ShouldSerializerankin() { return rankinSpecified; }
        private void Resetrankin() { rankinSpecified = false; }

        /// <summary>
        /// A second hand_card list with the same unpacked encoding as in MsgRecordRoleInfo. It
        /// belongs to this object alone and starts empty.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(6, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRewardList")]
    public partial class MsgRewardList : IExtensible
    {
        /// <summary>
        /// reward and goback both hold MsgRewardData and differ only by tag, 1 versus 2. Moving an
        /// entry from one list to the other changes only its key on the wire, but a reader sorts it
        /// by that key.
        /// </summary>
        private readonly List<MsgRewardData> _reward = new List<MsgRewardData>();
        [ProtoMember(1, Name = @"reward", DataFormat = DataFormat.Default)]
        public List<MsgRewardData> reward { get { return _reward; } }

        /// <summary>
        /// Each goback element is a full length-prefixed MsgRewardData. An element with no fields
        /// set is still written as a key and a zero length byte, and reads back as an entry of all
        /// zeros.
        /// </summary>
        private readonly List<MsgRewardData> _goback = new List<MsgRewardData>();
        [ProtoMember(2, Name = @"goback", DataFormat = DataFormat.Default)]
        public List<MsgRewardData> goback { get { return _goback; } }

        /// <summary>
        /// isShow is an optional bool. Unset sends nothing and reads false, the same value an
        /// explicit false yields, so only isShowSpecified distinguishes them.
        /// </summary>
        private bool? _isShow;
        [ProtoMember(3, IsRequired = false, Name = @"isShow", DataFormat = DataFormat.TwosComplement)]
        public bool isShow { get { return _isShow ?? default(bool); } set { _isShow = value; } }
        [XmlIgnore, Browsable(false)]
        public bool isShowSpecified { get { return _isShow != null; } set { if (value == (_isShow == null)) _isShow = value ? this.isShow : (bool?)null; } }
        private bool ShouldSerializeisShow() { return isShowSpecified; }
        private void ResetisShow() { isShowSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoleCathecticCount")]
    public partial class MsgRoleCathecticCount : IExtensible
    {
        /// <summary>
        /// Pairs a role_id with a cathectic_count. Neither is required, so an entry may arrive with
        /// only one of them, and the missing one reads as 0.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// cathectic_count is a uint varint: counts below 128 cost one byte, and counts below 16384
        /// cost two.
        /// </summary>
        private uint? _cathectic_count;
        [ProtoMember(2, IsRequired = false, Name = @"cathectic_count", DataFormat = DataFormat.TwosComplement)]
        public uint cathectic_count { get { return _cathectic_count ?? default(uint); } set { _cathectic_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool cathectic_countSpecified { get { return _cathectic_count != null; } set { if (value == (_cathectic_count == null)) _cathectic_count = value ? this.cathectic_count : (uint?)null; } }
        private bool ShouldSerializecathectic_count() { return cathectic_countSpecified; }
        private void Resetcathectic_count() { cathectic_countSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoleHost")]
    public partial class MsgRoleHost : IExtensible
    {
        /// <summary>
        /// Links a role_id to a uint host_id; instances are collected in
        /// MsgRoleHostCount.host_list.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        /// <summary>
        /// host_id is a uint, half the width of role_id. A value above 4294967295 cannot be
        /// assigned without an explicit narrowing cast.
        /// </summary>
        private uint? _host_id;
        [ProtoMember(2, IsRequired = false, Name = @"host_id", DataFormat = DataFormat.TwosComplement)]
        public uint host_id { get { return _host_id ?? default(uint); } set { _host_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool host_idSpecified { get { return _host_id != null; } set { if (value == (_host_id == null)) _host_id = value ? this.host_id : (uint?)null; } }
        private bool ShouldSerializehost_id() { return host_idSpecified; }
        private void Resethost_id() { host_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoleHostCount")]
    public partial class MsgRoleHostCount : IExtensible
    {
        /// <summary>
        /// Carries one role_state value and a list of MsgRoleHost entries. The scalar and the list
        /// are independent, and the list may be empty while role_state is set.
        /// </summary>
        private uint? _role_state;
        [ProtoMember(1, IsRequired = false, Name = @"role_state", DataFormat = DataFormat.TwosComplement)]
        public uint role_state { get { return _role_state ?? default(uint); } set { _role_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_stateSpecified { get { return _role_state != null; } set { if (value == (_role_state == null)) _role_state = value ? this.role_state : (uint?)null; } }
        private bool ShouldSerializerole_state() { return role_stateSpecified; }
        private void Resetrole_state() { role_stateSpecified = false; }

        /// <summary>
        /// host_list keeps entries in the order added and does not check whether a role_id appears
        /// more than once.
        /// </summary>
        private readonly List<MsgRoleHost> _host_list = new List<MsgRoleHost>();
        [ProtoMember(2, Name = @"host_list", DataFormat = DataFormat.Default)]
        public List<MsgRoleHost> host_list { get { return _host_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoleScore")]
    public partial class MsgRoleScore : IExtensible
    {
        /// <summary>
        /// A two-field entry holding an unsigned ulong and a signed score. score may be negative,
        /// which costs ten value bytes as in MsgRecordRoleInfo.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id { get { return _id ?? default(ulong); } set { _id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; } }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Assigning score = 0 makes it present. A role with a real zero score is sent as a key
        /// plus one byte, while one never assigned is sent as nothing.
        /// </summary>
        private long? _score;
        [ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public long score { get { return _score ?? default(long); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (long?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoleState")]
    public partial class MsgRoleState : IExtensible
    {
        /// <summary>
        /// Pairs a role_id with a uint state; entries are gathered in MsgRoleStateCount.role_state.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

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

    [Serializable, ProtoContract(Name = @"MsgRoleStateCount")]
    public partial class MsgRoleStateCount : IExtensible
    {
        /// <summary>
        /// Wraps a list of MsgRoleState under tag 1. The property name role_state matches a uint
        /// field in MsgRoleHostCount, but here it is a list of messages.
        /// </summary>
        private readonly List<MsgRoleState> _role_state = new List<MsgRoleState>();
        [ProtoMember(1, Name = @"role_state", DataFormat = DataFormat.Default)]
        public List<MsgRoleState> role_state { get { return _role_state; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoomInfo")]
    public partial class MsgRoomInfo : IExtensible
    {
        /// <summary>
        /// Groups an optional game_type string with two lists, info_list of MsgRoomInfoList and
        /// apply_list of MsgApplyRoomList. Each list is written element by element, and either may
        /// be empty.
        /// </summary>
        private string _game_type;
        [ProtoMember(1, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.Default)]
        public string game_type { get { return _game_type ?? ""; } set { _game_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_typeSpecified { get { return _game_type != null; } set { if (value == (_game_type == null)) _game_type = value ? this.game_type : (string)null; } }
        private bool ShouldSerializegame_type() { return game_typeSpecified; }
        private void Resetgame_type() { game_typeSpecified = false; }

        /// <summary>
        /// info_list elements are MsgRoomInfoList rows. On merge, new rows are appended, so merging
        /// the same bytes twice into one object doubles the list.
        /// </summary>
        private readonly List<MsgRoomInfoList> _info_list = new List<MsgRoomInfoList>();
        [ProtoMember(2, Name = @"info_list", DataFormat = DataFormat.Default)]
        public List<MsgRoomInfoList> info_list { get { return _info_list; } }

        /// <summary>
        /// Each MsgApplyRoomList element is encoded as a nested length-prefixed message under tag
        /// 3.
        /// </summary>
        private readonly List<MsgApplyRoomList> _apply_list = new List<MsgApplyRoomList>();
        [ProtoMember(3, Name = @"apply_list", DataFormat = DataFormat.Default)]
        public List<MsgApplyRoomList> apply_list { get { return _apply_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoomInfoList")]
    public partial class MsgRoomInfoList : IExtensible
    {
        /// <summary>
        /// One row of room data: an optional room_type string and three uint counters. None is
        /// required, so a row can carry any subset.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// timeID is a plain uint varint. Absent and 0 read the same, and timeIDSpecified tells
        /// them apart.
        /// </summary>
        private uint? _timeID;
        [ProtoMember(2, IsRequired = false, Name = @"timeID", DataFormat = DataFormat.TwosComplement)]
        public uint timeID { get { return _timeID ?? default(uint); } set { _timeID = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeIDSpecified { get { return _timeID != null; } set { if (value == (_timeID == null)) _timeID = value ? this.timeID : (uint?)null; } }
        private bool ShouldSerializetimeID() { return timeIDSpecified; }
        private void ResettimeID() { timeIDSpecified = false; }

        private uint? _room_num;
        [ProtoMember(3, IsRequired = false, Name = @"room_num", DataFormat = DataFormat.TwosComplement)]
        public uint room_num { get { return _room_num ?? default(uint); } set { _room_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_numSpecified { get { return _room_num != null; } set { if (value == (_room_num == null)) _room_num = value ? this.room_num : (uint?)null; } }
        private bool ShouldSerializeroom_num() { return room_numSpecified; }
        private void Resetroom_num() { room_numSpecified = false; }

        /// <summary>
        /// player_num and room_num are separate fields; nothing here enforces a relation between
        /// them.
        /// </summary>
        private uint? _player_num;
        [ProtoMember(4, IsRequired = false, Name = @"player_num", DataFormat = DataFormat.TwosComplement)]
        public uint player_num { get { return _player_num ?? default(uint); } set { _player_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool player_numSpecified { get { return _player_num != null; } set { if (value == (_player_num == null)) _player_num = value ? this.player_num : (uint?)null; } }
        private bool ShouldSerializeplayer_num() { return player_numSpecified; }
        private void Resetplayer_num() { player_numSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRoulette")]
    public partial class MsgRoulette : IExtensible
    {
        /// <summary>
        /// angle, add_money and curr_money are each optional. angle is a uint, so negative or
        /// fractional angles cannot be carried, and nothing here limits its range.
        /// </summary>
        private uint? _angle;
        [ProtoMember(1, IsRequired = false, Name = @"angle", DataFormat = DataFormat.TwosComplement)]
        public uint angle { get { return _angle ?? default(uint); } set { _angle = value; } }
        [XmlIgnore, Browsable(false)]
        public bool angleSpecified { get { return _angle != null; } set { if (value == (_angle == null)) _angle = value ? this.angle : (uint?)null; } }
        private bool ShouldSerializeangle() { return angleSpecified; }
        private void Resetangle() { angleSpecified = false; }

        /// <summary>
        /// add_money and curr_money are unsigned 64-bit varints; this class derives neither from
        /// the other.
        /// </summary>
        private ulong? _add_money;
        [ProtoMember(2, IsRequired = false, Name = @"add_money", DataFormat = DataFormat.TwosComplement)]
        public ulong add_money { get { return _add_money ?? default(ulong); } set { _add_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool add_moneySpecified { get { return _add_money != null; } set { if (value == (_add_money == null)) _add_money = value ? this.add_money : (ulong?)null; } }
        private bool ShouldSerializeadd_money() { return add_moneySpecified; }
        private void Resetadd_money() { add_moneySpecified = false; }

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

    [Serializable, ProtoContract(Name = @"MsgRunFastActon")]
    public partial class MsgRunFastActon : IExtensible
    {
        /// <summary>
        /// new_actionid and old_actionid are separate optional ulongs; this class does not compare
        /// them or require both.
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
        /// last_out_card holds MsgRunFastCardInfo wrappers rather than bare uints, so each card
        /// costs a key, a length and the inner field. Card 20 takes four bytes here, against two in
        /// a repeated uint list.
        /// </summary>
        private readonly List<MsgRunFastCardInfo> _last_out_card = new List<MsgRunFastCardInfo>();
        [ProtoMember(3, Name = @"last_out_card", DataFormat = DataFormat.Default)]
        public List<MsgRunFastCardInfo> last_out_card { get { return _last_out_card; } }

        private uint? _last_out_type;
        [ProtoMember(4, IsRequired = false, Name = @"last_out_type", DataFormat = DataFormat.TwosComplement)]
        public uint last_out_type { get { return _last_out_type ?? default(uint); } set { _last_out_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool last_out_typeSpecified { get { return _last_out_type != null; } set { if (value == (_last_out_type == null)) _last_out_type = value ? this.last_out_type : (uint?)null; } }
        private bool ShouldSerializelast_out_type() { return last_out_typeSpecified; }
        private void Resetlast_out_type() { last_out_typeSpecified = false; }

        /// <summary>
        /// wik, at tag 5, is an optional uint like last_out_type; both read 0 when absent.
        /// </summary>
        private uint? _wik;
        [ProtoMember(5, IsRequired = false, Name = @"wik", DataFormat = DataFormat.TwosComplement)]
        public uint wik { get { return _wik ?? default(uint); } set { _wik = value; } }
        [XmlIgnore, Browsable(false)]
        public bool wikSpecified { get { return _wik != null; } set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; } }
        private bool ShouldSerializewik() { return wikSpecified; }
        private void Resetwik() { wikSpecified = false; }

        /// <summary>
        /// player_list holds full MsgRunFastPlayer messages, each with its own nested player_base
        /// and card_list, so one action message can carry the state of several players.
        /// </summary>
        private readonly List<MsgRunFastPlayer> _player_list = new List<MsgRunFastPlayer>();
        [ProtoMember(6, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgRunFastPlayer> player_list { get { return _player_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRunFastCardInfo")]
    public partial class MsgRunFastCardInfo : IExtensible
    {
        /// <summary>
        /// Wraps a single optional uint card. An element whose card is unset is still written as a
        /// key plus zero length, two bytes. It reads back with card 0, the same as a card
        /// explicitly set to 0 unless cardSpecified is checked.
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

    [Serializable, ProtoContract(Name = @"MsgRunFastPlayer")]
    public partial class MsgRunFastPlayer : IExtensible
    {
        /// <summary>
        /// player_base is a nested MsgPlayerInfo with no Specified flag: null is the absent state
        /// and nothing is written for it. The getter returns null rather than an empty object, so
        /// callers must test it before dereferencing.
        /// </summary>
        private MsgPlayerInfo _player_base;
        /// <summary>
        /// DefaultValue(null) marks null as the default for component-model and XML tooling.
        /// protobuf-net writes the member only when it is not null.
        /// </summary>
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

        /// <summary>
        /// hand_count is stored apart from card_list, so the count and the list length can differ;
        /// this class keeps no link between them.
        /// </summary>
        private uint? _hand_count;
        [ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        /// <summary>
        /// card_list uses the same MsgRunFastCardInfo wrapper as MsgRunFastActon.last_out_card, so
        /// each card costs four bytes when its value is below 128.
        /// </summary>
        private readonly List<MsgRunFastCardInfo> _card_list = new List<MsgRunFastCardInfo>();
        [ProtoMember(4, Name = @"card_list", DataFormat = DataFormat.Default)]
        public List<MsgRunFastCardInfo> card_list { get { return _card_list; } }

        /// <summary>
        /// seats is a single uint here, while MsgSlotsRoomInfo.seats is a repeated ulong list; the
        /// shared name implies no shared layout.
        /// </summary>
        private uint? _seats;
        [ProtoMember(5, IsRequired = false, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public uint seats { get { return _seats ?? default(uint); } set { _seats = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seatsSpecified { get { return _seats != null; } set { if (value == (_seats == null)) _seats = value ? this.seats : (uint?)null; } }
        private bool ShouldSerializeseats() { return seatsSpecified; }
        private void Resetseats() { seatsSpecified = false; }

        /// <summary>
        /// zhadan_count is a uint varint that reads 0 when absent.
        /// </summary>
        private uint? _zhadan_count;
        [ProtoMember(6, IsRequired = false, Name = @"zhadan_count", DataFormat = DataFormat.TwosComplement)]
        public uint zhadan_count { get { return _zhadan_count ?? default(uint); } set { _zhadan_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool zhadan_countSpecified { get { return _zhadan_count != null; } set { if (value == (_zhadan_count == null)) _zhadan_count = value ? this.zhadan_count : (uint?)null; } }
        private bool ShouldSerializezhadan_count() { return zhadan_countSpecified; }
        private void Resetzhadan_count() { zhadan_countSpecified = false; }

        /// <summary>
        /// score and show_down_score are both signed longs, and negative values take ten value
        /// bytes each.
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

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgRunFastUserOutCard")]
    public partial class MsgRunFastUserOutCard : IExtensible
    {
        /// <summary>
        /// old_actionid is tag 1 here but tag 2 in MsgRunFastActon. Tags are per message, so the
        /// same name does not imply the same wire position.
        /// </summary>
        private ulong? _old_actionid;
        [ProtoMember(1, IsRequired = false, Name = @"old_actionid", DataFormat = DataFormat.TwosComplement)]
        public ulong old_actionid { get { return _old_actionid ?? default(ulong); } set { _old_actionid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool old_actionidSpecified { get { return _old_actionid != null; } set { if (value == (_old_actionid == null)) _old_actionid = value ? this.old_actionid : (ulong?)null; } }
        private bool ShouldSerializeold_actionid() { return old_actionidSpecified; }
        private void Resetold_actionid() { old_actionidSpecified = false; }

        private uint? _out_type;
        [ProtoMember(2, IsRequired = false, Name = @"out_type", DataFormat = DataFormat.TwosComplement)]
        public uint out_type { get { return _out_type ?? default(uint); } set { _out_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool out_typeSpecified { get { return _out_type != null; } set { if (value == (_out_type == null)) _out_type = value ? this.out_type : (uint?)null; } }
        private bool ShouldSerializeout_type() { return out_typeSpecified; }
        private void Resetout_type() { out_typeSpecified = false; }

        /// <summary>
        /// hand_count sits apart from out_card, so a sender must set it; it is not computed from
        /// any list in this class.
        /// </summary>
        private uint? _hand_count;
        [ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = DataFormat.TwosComplement)]
        public uint hand_count { get { return _hand_count ?? default(uint); } set { _hand_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hand_countSpecified { get { return _hand_count != null; } set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; } }
        private bool ShouldSerializehand_count() { return hand_countSpecified; }
        private void Resethand_count() { hand_countSpecified = false; }

        /// <summary>
        /// outcard_laiziLogic is a bare repeated uint, while out_card at tag 5 wraps each card in
        /// MsgRunFastCardInfo. The two lists encode differently, and nothing here keeps them the
        /// same length.
        /// </summary>
        private readonly List<uint> _outcard_laiziLogic = new List<uint>();
        [ProtoMember(4, Name = @"outcard_laiziLogic", DataFormat = DataFormat.TwosComplement)]
        public List<uint> outcard_laiziLogic { get { return _outcard_laiziLogic; } }

        private readonly List<MsgRunFastCardInfo> _out_card = new List<MsgRunFastCardInfo>();
        [ProtoMember(5, Name = @"out_card", DataFormat = DataFormat.Default)]
        public List<MsgRunFastCardInfo> out_card { get { return _out_card; } }

        /// <summary>
        /// is_baodan reads false when unset. A sender that means false but never assigns it sends
        /// nothing.
        /// </summary>
        private bool? _is_baodan;
        [ProtoMember(6, IsRequired = false, Name = @"is_baodan", DataFormat = DataFormat.TwosComplement)]
        public bool is_baodan { get { return _is_baodan ?? default(bool); } set { _is_baodan = value; } }
        [XmlIgnore, Browsable(false)]
        public bool is_baodanSpecified { get { return _is_baodan != null; } set { if (value == (_is_baodan == null)) _is_baodan = value ? this.is_baodan : (bool?)null; } }
        private bool ShouldSerializeis_baodan() { return is_baodanSpecified; }
        private void Resetis_baodan() { is_baodanSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSaveAccountInfo")]
    public partial class MsgSaveAccountInfo : IExtensible
    {
        /// <summary>
        /// Account fields: a ulong pid, three optional strings and a TSex. Each string reads as ""
        /// when absent, so without the Specified flags an update that leaves one unset cannot be
        /// told from one that sets it empty.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// email, mobile and phone are stored and written as given; nothing in this class validates
        /// or trims their content.
        /// </summary>
        private string _email;
        [ProtoMember(2, IsRequired = false, Name = @"email", DataFormat = DataFormat.Default)]
        public string email { get { return _email ?? ""; } set { _email = value; } }
        [XmlIgnore, Browsable(false)]
        public bool emailSpecified { get { return _email != null; } set { if (value == (_email == null)) _email = value ? this.email : (string)null; } }
        private bool ShouldSerializeemail() { return emailSpecified; }
        private void Resetemail() { emailSpecified = false; }

        private string _mobile;
        [ProtoMember(3, IsRequired = false, Name = @"mobile", DataFormat = DataFormat.Default)]
        public string mobile { get { return _mobile ?? ""; } set { _mobile = value; } }
        [XmlIgnore, Browsable(false)]
        public bool mobileSpecified { get { return _mobile != null; } set { if (value == (_mobile == null)) _mobile = value ? this.mobile : (string)null; } }
        private bool ShouldSerializemobile() { return mobileSpecified; }
        private void Resetmobile() { mobileSpecified = false; }

        private string _phone;
        [ProtoMember(4, IsRequired = false, Name = @"phone", DataFormat = DataFormat.Default)]
        public string phone { get { return _phone ?? ""; } set { _phone = value; } }
        [XmlIgnore, Browsable(false)]
        public bool phoneSpecified { get { return _phone != null; } set { if (value == (_phone == null)) _phone = value ? this.phone : (string)null; } }
        private bool ShouldSerializephone() { return phoneSpecified; }
        private void Resetphone() { phoneSpecified = false; }

        /// <summary>
        /// sex is the TSex enum kept in a TSex?. Unset reads as default(TSex), the value with
        /// underlying number 0 whether or not TSex names one, and a set value is written as the
        /// varint of its underlying number.
        /// </summary>
        private TSex? _sex;
        [ProtoMember(5, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public TSex sex { get { return _sex ?? default(TSex); } set { _sex = value; } }
        /// <summary>
        /// Setting sexSpecified true on an unset field stores default(TSex), so the zero-valued
        /// enum value is then written explicitly.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (TSex?)null; } }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSearchPlayerInfo")]
    public partial class MsgSearchPlayerInfo : IExtensible
    {
        /// <summary>
        /// Search result fields: an optional name, head_portrait and sex. Here sex is a plain uint
        /// rather than TSex, though both are written as varints.
        /// </summary>
        private string _name;
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// head_portrait is a uint varint; nothing here limits it to a range of values.
        /// </summary>
        private uint? _head_portrait;
        [ProtoMember(2, IsRequired = false, Name = @"head_portrait", DataFormat = DataFormat.TwosComplement)]
        public uint head_portrait { get { return _head_portrait ?? default(uint); } set { _head_portrait = value; } }
        [XmlIgnore, Browsable(false)]
        public bool head_portraitSpecified { get { return _head_portrait != null; } set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; } }
        private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
        private void Resethead_portrait() { head_portraitSpecified = false; }

        private uint? _sex;
        [ProtoMember(3, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        public uint sex { get { return _sex ?? default(uint); } set { _sex = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sexSpecified { get { return _sex != null; } set { if (value == (_sex == null)) _sex = value ? this.sex : (uint?)null; } }
        private bool ShouldSerializesex() { return sexSpecified; }
        private void Resetsex() { sexSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSellItem")]
    public partial class MsgSellItem : IExtensible
    {
        /// <summary>
        /// item_id is a ulong marked FixedSize, so it is always eight bytes after its key, nine in
        /// all, even for small values. MsgShopBonusInfo.item_id is a uint varint instead, so the
        /// two do not share an encoding.
        /// </summary>
        private ulong? _item_id;
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.FixedSize)]
        public ulong item_id { get { return _item_id ?? default(ulong); } set { _item_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_idSpecified { get { return _item_id != null; } set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (ulong?)null; } }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// item_count and sell_count are independent uints; nothing here requires sell_count to be
        /// at most item_count.
        /// </summary>
        private uint? _item_count;
        [ProtoMember(2, IsRequired = false, Name = @"item_count", DataFormat = DataFormat.TwosComplement)]
        public uint item_count { get { return _item_count ?? default(uint); } set { _item_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_countSpecified { get { return _item_count != null; } set { if (value == (_item_count == null)) _item_count = value ? this.item_count : (uint?)null; } }
        private bool ShouldSerializeitem_count() { return item_countSpecified; }
        private void Resetitem_count() { item_countSpecified = false; }

        private uint? _sell_count;
        [ProtoMember(3, IsRequired = false, Name = @"sell_count", DataFormat = DataFormat.TwosComplement)]
        public uint sell_count { get { return _sell_count ?? default(uint); } set { _sell_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sell_countSpecified { get { return _sell_count != null; } set { if (value == (_sell_count == null)) _sell_count = value ? this.sell_count : (uint?)null; } }
        private bool ShouldSerializesell_count() { return sell_countSpecified; }
        private void Resetsell_count() { sell_countSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSellItemUpdate")]
    public partial class MsgSellItemUpdate : IExtensible
    {
        /// <summary>
        /// Carries a money total and a list of MsgItem. Both can be left out, since an empty list
        /// writes nothing and money may be unset.
        /// </summary>
        private ulong? _money;
        [ProtoMember(1, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money { get { return _money ?? default(ulong); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// item_info elements are nested MsgItem messages written one by one under tag 2; an empty
        /// list writes nothing.
        /// </summary>
        private readonly List<MsgItem> _item_info = new List<MsgItem>();
        [ProtoMember(2, Name = @"item_info", DataFormat = DataFormat.Default)]
        public List<MsgItem> item_info { get { return _item_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSerialBetInfo")]
    public partial class MsgSerialBetInfo : IExtensible
    {
        /// <summary>
        /// A repeated THorseBetResultType enum. Each element is the varint of its underlying value
        /// with its own key, and list order is kept on the wire.
        /// </summary>
        private readonly List<THorseBetResultType> _single_result_list = new List<THorseBetResultType>();
        [ProtoMember(1, Name = @"single_result_list", DataFormat = DataFormat.TwosComplement)]
        public List<THorseBetResultType> single_result_list { get { return _single_result_list; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSession")]
    public partial class MsgSession : IExtensible
    {
        /// <summary>
        /// session is a ulong marked FixedSize, always eight value bytes; check is a fixed 32-bit
        /// value, and index is a varint. With all three set and index below 128, the message is 9 +
        /// 5 + 2 = 16 bytes.
        /// </summary>
        private ulong? _session;
        [ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.FixedSize)]
        public ulong session { get { return _session ?? default(ulong); } set { _session = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sessionSpecified { get { return _session != null; } set { if (value == (_session == null)) _session = value ? this.session : (ulong?)null; } }
        private bool ShouldSerializesession() { return sessionSpecified; }
        private void Resetsession() { sessionSpecified = false; }

        /// <summary>
        /// check here uses fixed 32-bit encoding, four bytes for every value, while
        /// MsgRequestList.check uses a varint.
        /// </summary>
        private uint? _check;
        [ProtoMember(2, IsRequired = false, Name = @"check", DataFormat = DataFormat.FixedSize)]
        public uint check { get { return _check ?? default(uint); } set { _check = value; } }
        [XmlIgnore, Browsable(false)]
        public bool checkSpecified { get { return _check != null; } set { if (value == (_check == null)) _check = value ? this.check : (uint?)null; } }
        private bool ShouldSerializecheck() { return checkSpecified; }
        private void Resetcheck() { checkSpecified = false; }

        /// <summary>
        /// index is the only varint in this class, and 0 is both its default and what an unset
        /// index reads as.
        /// </summary>
        private uint? _index;
        [ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index { get { return _index ?? default(uint); } set { _index = value; } }
        [XmlIgnore, Browsable(false)]
        public bool indexSpecified { get { return _index != null; } set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; } }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSetSession")]
    public partial class MsgSetSession : IExtensible
    {
        /// <summary>
        /// seed is fixed 32-bit and session fixed 64-bit, so with both set the message is 5 + 9 =
        /// 14 bytes. session is tag 2 here but tag 1 in MsgSession, so the two messages are not
        /// interchangeable on the wire.
        /// </summary>
        private uint? _seed;
        [ProtoMember(1, IsRequired = false, Name = @"seed", DataFormat = DataFormat.FixedSize)]
        public uint seed { get { return _seed ?? default(uint); } set { _seed = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seedSpecified { get { return _seed != null; } set { if (value == (_seed == null)) _seed = value ? this.seed : (uint?)null; } }
        private bool ShouldSerializeseed() { return seedSpecified; }
        private void Resetseed() { seedSpecified = false; }

        private ulong? _session;
        [ProtoMember(2, IsRequired = false, Name = @"session", DataFormat = DataFormat.FixedSize)]
        public ulong session { get { return _session ?? default(ulong); } set { _session = value; } }
        [XmlIgnore, Browsable(false)]
        public bool sessionSpecified { get { return _session != null; } set { if (value == (_session == null)) _session = value ? this.session : (ulong?)null; } }
        private bool ShouldSerializesession() { return sessionSpecified; }
        private void Resetsession() { sessionSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgShopBonusInfo")]
    public partial class MsgShopBonusInfo : IExtensible
    {
        /// <summary>
        /// One bonus entry mixing encodings: item_id, weight and time are uint varints, base_rmb is
        /// a ulong varint, bonus is a four-byte float and rmb_bonus is an eight-byte double.
        /// </summary>
        private uint? _item_id;
        [ProtoMember(1, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_id { get { return _item_id ?? default(uint); } set { _item_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool item_idSpecified { get { return _item_id != null; } set { if (value == (_item_id == null)) _item_id = value ? this.item_id : (uint?)null; } }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// weight is a uint with no range check here; zero and absent read the same.
        /// </summary>
        private uint? _weight;
        [ProtoMember(2, IsRequired = false, Name = @"weight", DataFormat = DataFormat.TwosComplement)]
        public uint weight { get { return _weight ?? default(uint); } set { _weight = value; } }
        [XmlIgnore, Browsable(false)]
        public bool weightSpecified { get { return _weight != null; } set { if (value == (_weight == null)) _weight = value ? this.weight : (uint?)null; } }
        private bool ShouldSerializeweight() { return weightSpecified; }
        private void Resetweight() { weightSpecified = false; }

        /// <summary>
        /// bonus is a float, so it keeps about seven significant decimal digits. A value such as
        /// 0.1f is stored as the nearest binary fraction, not exactly 0.1.
        /// </summary>
        private float? _bonus;
        [ProtoMember(3, IsRequired = false, Name = @"bonus", DataFormat = DataFormat.FixedSize)]
        public float bonus { get { return _bonus ?? default(float); } set { _bonus = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bonusSpecified { get { return _bonus != null; } set { if (value == (_bonus == null)) _bonus = value ? this.bonus : (float?)null; } }
        private bool ShouldSerializebonus() { return bonusSpecified; }
        private void Resetbonus() { bonusSpecified = false; }

        private uint? _time;
        [ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// base_rmb is an integer ulong varint while rmb_bonus is a double; converting between them
        /// is left to the code that reads this message.
        /// </summary>
        private ulong? _base_rmb;
        [ProtoMember(5, IsRequired = false, Name = @"base_rmb", DataFormat = DataFormat.TwosComplement)]
        public ulong base_rmb { get { return _base_rmb ?? default(ulong); } set { _base_rmb = value; } }
        [XmlIgnore, Browsable(false)]
        public bool base_rmbSpecified { get { return _base_rmb != null; } set { if (value == (_base_rmb == null)) _base_rmb = value ? this.base_rmb : (ulong?)null; } }
        private bool ShouldSerializebase_rmb() { return base_rmbSpecified; }
        private void Resetbase_rmb() { base_rmbSpecified = false; }

        /// <summary>
        /// rmb_bonus is a double marked FixedSize, always eight bytes after its key. Unlike bonus,
        /// it keeps about fifteen to sixteen significant digits.
        /// </summary>
        private double? _rmb_bonus;
        [ProtoMember(6, IsRequired = false, Name = @"rmb_bonus", DataFormat = DataFormat.FixedSize)]
        public double rmb_bonus { get { return _rmb_bonus ?? default(double); } set { _rmb_bonus = value; } }
        [XmlIgnore, Browsable(false)]
        public bool rmb_bonusSpecified { get { return _rmb_bonus != null; } set { if (value == (_rmb_bonus == null)) _rmb_bonus = value ? this.rmb_bonus : (double?)null; } }
        private bool ShouldSerializermb_bonus() { return rmb_bonusSpecified; }
        private void Resetrmb_bonus() { rmb_bonusSpecified = false; }

        /// <summary>
        /// label_type is a TShopLabelType enum, and unset reads as the enum's zero value. An
        /// undefined numeric value can still be stored and written, because C# enums do not check
        /// range.
        /// </summary>
        private TShopLabelType? _label_type;
        [ProtoMember(7, IsRequired = false, Name = @"label_type", DataFormat = DataFormat.TwosComplement)]
        public TShopLabelType label_type { get { return _label_type ?? default(TShopLabelType); } set { _label_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool label_typeSpecified { get { return _label_type != null; } set { if (value == (_label_type == null)) _label_type = value ? this.label_type : (TShopLabelType?)null; } }
        private bool ShouldSerializelabel_type() { return label_typeSpecified; }
        private void Resetlabel_type() { label_typeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgShopInfo")]
    public partial class MsgShopInfo : IExtensible
    {
        /// <summary>
        /// Wraps a list of MsgShopBonusInfo; order and duplicates are kept as added.
        /// </summary>
        private readonly List<MsgShopBonusInfo> _shop_bonus_info = new List<MsgShopBonusInfo>();
        [ProtoMember(1, Name = @"shop_bonus_info", DataFormat = DataFormat.Default)]
        public List<MsgShopBonusInfo> shop_bonus_info { get { return _shop_bonus_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgShowDown")]
    public partial class MsgShowDown : IExtensible
    {
        /// <summary>
        /// One role's showdown line: signed money, total_money, pack_score and total_pack_score,
        /// unsigned card and flower counts, a hand_card list and a list of MsgShowDownEvent
        /// tallies.
        /// </summary>
        private ulong? _roleid;
        [ProtoMember(1, IsRequired = false, Name = @"roleid", DataFormat = DataFormat.TwosComplement)]
        public ulong roleid { get { return _roleid ?? default(ulong); } set { _roleid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool roleidSpecified { get { return _roleid != null; } set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (ulong?)null; } }
        private bool ShouldSerializeroleid() { return roleidSpecified; }
        private void Resetroleid() { roleidSpecified = false; }

        /// <summary>
        /// money is a signed long, so negative values are allowed and each takes ten value bytes.
        /// money and total_money are set independently, and this class does not add one into the
        /// other.
        /// </summary>
        private long? _money;
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public long money { get { return _money ?? default(long); } set { _money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool moneySpecified { get { return _money != null; } set { if (value == (_money == null)) _money = value ? this.money : (long?)null; } }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        /// <summary>
        /// hukind, hard_flower, mild_flower, baota_flower and hu_card are stored as sent; this
        /// class derives none of them.
        /// </summary>
        private uint? _hukind;
        [ProtoMember(3, IsRequired = false, Name = @"hukind", DataFormat = DataFormat.TwosComplement)]
        public uint hukind { get { return _hukind ?? default(uint); } set { _hukind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hukindSpecified { get { return _hukind != null; } set { if (value == (_hukind == null)) _hukind = value ? this.hukind : (uint?)null; } }
        private bool ShouldSerializehukind() { return hukindSpecified; }
        private void Resethukind() { hukindSpecified = false; }

        /// <summary>
        /// hand_card at tag 4 is unpacked like the other card lists, with one key per element. A
        /// hand of 14 values below 128 takes 28 bytes.
        /// </summary>
        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(4, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        private uint? _hard_flower;
        [ProtoMember(5, IsRequired = false, Name = @"hard_flower", DataFormat = DataFormat.TwosComplement)]
        public uint hard_flower { get { return _hard_flower ?? default(uint); } set { _hard_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hard_flowerSpecified { get { return _hard_flower != null; } set { if (value == (_hard_flower == null)) _hard_flower = value ? this.hard_flower : (uint?)null; } }
        private bool ShouldSerializehard_flower() { return hard_flowerSpecified; }
        private void Resethard_flower() { hard_flowerSpecified = false; }

        private uint? _mild_flower;
        [ProtoMember(6, IsRequired = false, Name = @"mild_flower", DataFormat = DataFormat.TwosComplement)]
        public uint mild_flower { get { return _mild_flower ?? default(uint); } set { _mild_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool mild_flowerSpecified { get { return _mild_flower != null; } set { if (value == (_mild_flower == null)) _mild_flower = value ? this.mild_flower : (uint?)null; } }
        private bool ShouldSerializemild_flower() { return mild_flowerSpecified; }
        private void Resetmild_flower() { mild_flowerSpecified = false; }

        private uint? _baota_flower;
        [ProtoMember(7, IsRequired = false, Name = @"baota_flower", DataFormat = DataFormat.TwosComplement)]
        public uint baota_flower { get { return _baota_flower ?? default(uint); } set { _baota_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool baota_flowerSpecified { get { return _baota_flower != null; } set { if (value == (_baota_flower == null)) _baota_flower = value ? this.baota_flower : (uint?)null; } }
        private bool ShouldSerializebaota_flower() { return baota_flowerSpecified; }
        private void Resetbaota_flower() { baota_flowerSpecified = false; }

        private uint? _hu_card;
        [ProtoMember(8, IsRequired = false, Name = @"hu_card", DataFormat = DataFormat.TwosComplement)]
        public uint hu_card { get { return _hu_card ?? default(uint); } set { _hu_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hu_cardSpecified { get { return _hu_card != null; } set { if (value == (_hu_card == null)) _hu_card = value ? this.hu_card : (uint?)null; } }
        private bool ShouldSerializehu_card() { return hu_cardSpecified; }
        private void Resethu_card() { hu_cardSpecified = false; }

        private long? _total_money;
        [ProtoMember(9, IsRequired = false, Name = @"total_money", DataFormat = DataFormat.TwosComplement)]
        public long total_money { get { return _total_money ?? default(long); } set { _total_money = value; } }
        [XmlIgnore, Browsable(false)]
        public bool total_moneySpecified { get { return _total_money != null; } set { if (value == (_total_money == null)) _total_money = value ? this.total_money : (long?)null; } }
        private bool ShouldSerializetotal_money() { return total_moneySpecified; }
        private void Resettotal_money() { total_moneySpecified = false; }

        /// <summary>
        /// pack_score and total_pack_score sit at tags 10 and 11. Tags up to 15 still have
        /// single-byte keys, so these cost no more than the early fields.
        /// </summary>
        private long? _pack_score;
        [ProtoMember(10, IsRequired = false, Name = @"pack_score", DataFormat = DataFormat.TwosComplement)]
        public long pack_score { get { return _pack_score ?? default(long); } set { _pack_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pack_scoreSpecified { get { return _pack_score != null; } set { if (value == (_pack_score == null)) _pack_score = value ? this.pack_score : (long?)null; } }
        private bool ShouldSerializepack_score() { return pack_scoreSpecified; }
        private void Resetpack_score() { pack_scoreSpecified = false; }

        private long? _total_pack_score;
        [ProtoMember(11, IsRequired = false, Name = @"total_pack_score", DataFormat = DataFormat.TwosComplement)]
        public long total_pack_score { get { return _total_pack_score ?? default(long); } set { _total_pack_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool total_pack_scoreSpecified { get { return _total_pack_score != null; } set { if (value == (_total_pack_score == null)) _total_pack_score = value ? this.total_pack_score : (long?)null; } }
        private bool ShouldSerializetotal_pack_score() { return total_pack_scoreSpecified; }
        private void Resettotal_pack_score() { total_pack_scoreSpecified = false; }

        /// <summary>
        /// event_count holds MsgShowDownEvent messages, each a length-prefixed pair of event_id and
        /// count under tag 12.
        /// </summary>
        private readonly List<MsgShowDownEvent> _event_count = new List<MsgShowDownEvent>();
        [ProtoMember(12, Name = @"event_count", DataFormat = DataFormat.Default)]
        public List<MsgShowDownEvent> event_count { get { return _event_count; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgShowDownCount")]
    public partial class MsgShowDownCount : IExtensible
    {
        /// <summary>
        /// Top-level showdown message: the per-role MsgShowDown list plus room_state, counters, a
        /// game_over flag, a bare other_card list, and time and param1 values.
        /// </summary>
        private readonly List<MsgShowDown> _showdown_list = new List<MsgShowDown>();
        [ProtoMember(1, Name = @"showdown_list", DataFormat = DataFormat.Default)]
        public List<MsgShowDown> showdown_list { get { return _showdown_list; } }

        /// <summary>
        /// room_state is a TMahJongState enum. An unset state reads as the enum's zero value, so
        /// use room_stateSpecified to tell absence from that value.
        /// </summary>
        private TMahJongState? _room_state;
        [ProtoMember(2, IsRequired = false, Name = @"room_state", DataFormat = DataFormat.TwosComplement)]
        public TMahJongState room_state { get { return _room_state ?? default(TMahJongState); } set { _room_state = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_stateSpecified { get { return _room_state != null; } set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TMahJongState?)null; } }
        private bool ShouldSerializeroom_state() { return room_stateSpecified; }
        private void Resetroom_state() { room_stateSpecified = false; }

        private uint? _game_count;
        [ProtoMember(3, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        /// <summary>
        /// game_over reads false when absent. A sender that wants an explicit false on the wire
        /// must assign it.
        /// </summary>
        private bool? _game_over;
        [ProtoMember(4, IsRequired = false, Name = @"game_over", DataFormat = DataFormat.TwosComplement)]
        public bool game_over { get { return _game_over ?? default(bool); } set { _game_over = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_overSpecified { get { return _game_over != null; } set { if (value == (_game_over == null)) _game_over = value ? this.game_over : (bool?)null; } }
        private bool ShouldSerializegame_over() { return game_overSpecified; }
        private void Resetgame_over() { game_overSpecified = false; }

        /// <summary>
        /// other_card and other_count are separate fields. Nothing here keeps other_count equal to
        /// other_card.Count, so neither can be derived from the other.
        /// </summary>
        private readonly List<uint> _other_card = new List<uint>();
        [ProtoMember(5, Name = @"other_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> other_card { get { return _other_card; } }

        private uint? _other_count;
        [ProtoMember(6, IsRequired = false, Name = @"other_count", DataFormat = DataFormat.TwosComplement)]
        public uint other_count { get { return _other_count ?? default(uint); } set { _other_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool other_countSpecified { get { return _other_count != null; } set { if (value == (_other_count == null)) _other_count = value ? this.other_count : (uint?)null; } }
        private bool ShouldSerializeother_count() { return other_countSpecified; }
        private void Resetother_count() { other_countSpecified = false; }

        private uint? _time;
        [ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time { get { return _time ?? default(uint); } set { _time = value; } }
        [XmlIgnore, Browsable(false)]
        public bool timeSpecified { get { return _time != null; } set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; } }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        /// <summary>
        /// param1 is an optional uint whose meaning this class does not fix; it reads 0 when
        /// absent.
        /// </summary>
        private uint? _param1;
        [ProtoMember(8, IsRequired = false, Name = @"param1", DataFormat = DataFormat.TwosComplement)]
        public uint param1 { get { return _param1 ?? default(uint); } set { _param1 = value; } }
        [XmlIgnore, Browsable(false)]
        public bool param1Specified { get { return _param1 != null; } set { if (value == (_param1 == null)) _param1 = value ? this.param1 : (uint?)null; } }
        private bool ShouldSerializeparam1() { return param1Specified; }
        private void Resetparam1() { param1Specified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgShowDownEvent")]
    public partial class MsgShowDownEvent : IExtensible
    {
        /// <summary>
        /// A tally pair of event_id and count, both uint varints; an entry with only event_id set
        /// reads count 0.
        /// </summary>
        private uint? _event_id;
        [ProtoMember(1, IsRequired = false, Name = @"event_id", DataFormat = DataFormat.TwosComplement)]
        public uint event_id { get { return _event_id ?? default(uint); } set { _event_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool event_idSpecified { get { return _event_id != null; } set { if (value == (_event_id == null)) _event_id = value ? this.event_id : (uint?)null; } }
        private bool ShouldSerializeevent_id() { return event_idSpecified; }
        private void Resetevent_id() { event_idSpecified = false; }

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

    [Serializable, ProtoContract(Name = @"MsgShowDownRole")]
    public partial class MsgShowDownRole : IExtensible
    {
        /// <summary>
        /// Per-role summary with role_id, game_count, series and an int score; every field is
        /// optional and reads its type's default when absent.
        /// </summary>
        private ulong? _role_id;
        [ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = DataFormat.TwosComplement)]
        public ulong role_id { get { return _role_id ?? default(ulong); } set { _role_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool role_idSpecified { get { return _role_id != null; } set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; } }
        private bool ShouldSerializerole_id() { return role_idSpecified; }
        private void Resetrole_id() { role_idSpecified = false; }

        private uint? _game_count;
        [ProtoMember(2, IsRequired = false, Name = @"game_count", DataFormat = DataFormat.TwosComplement)]
        public uint game_count { get { return _game_count ?? default(uint); } set { _game_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool game_countSpecified { get { return _game_count != null; } set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; } }
        private bool ShouldSerializegame_count() { return game_countSpecified; }
        private void Resetgame_count() { game_countSpecified = false; }

        private uint? _series;
        [ProtoMember(3, IsRequired = false, Name = @"series", DataFormat = DataFormat.TwosComplement)]
        public uint series { get { return _series ?? default(uint); } set { _series = value; } }
        [XmlIgnore, Browsable(false)]
        public bool seriesSpecified { get { return _series != null; } set { if (value == (_series == null)) _series = value ? this.series : (uint?)null; } }
        private bool ShouldSerializeseries() { return seriesSpecified; }
        private void Resetseries() { seriesSpecified = false; }

        /// <summary>
        /// score is a 32-bit int written TwosComplement, so a negative value is sign-extended to 64
        /// bits and still takes ten value bytes. ZigZag, as used for MsgSlotsResult.bonus_icon_num,
        /// would encode -1 in one byte.
        /// </summary>
        private int? _score;
        [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public int score { get { return _score ?? default(int); } set { _score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (int?)null; } }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgShowMaxFlower")]
    public partial class MsgShowMaxFlower : IExtensible
    {
        /// <summary>
        /// Holds weave_list of MsgCardData, a hu_kind, two bare uint card lists, hand_card and
        /// flower_card, four uint flower counts and hu_card.
        /// </summary>
        private readonly List<MsgCardData> _weave_list = new List<MsgCardData>();
        [ProtoMember(1, Name = @"weave_list", DataFormat = DataFormat.Default)]
        public List<MsgCardData> weave_list { get { return _weave_list; } }

        private uint? _hu_kind;
        [ProtoMember(2, IsRequired = false, Name = @"hu_kind", DataFormat = DataFormat.TwosComplement)]
        public uint hu_kind { get { return _hu_kind ?? default(uint); } set { _hu_kind = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hu_kindSpecified { get { return _hu_kind != null; } set { if (value == (_hu_kind == null)) _hu_kind = value ? this.hu_kind : (uint?)null; } }
        private bool ShouldSerializehu_kind() { return hu_kindSpecified; }
        private void Resethu_kind() { hu_kindSpecified = false; }

        private readonly List<uint> _hand_card = new List<uint>();
        [ProtoMember(3, Name = @"hand_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> hand_card { get { return _hand_card; } }

        /// <summary>
        /// flower_card at tag 4 is independent of hand_card at tag 3. A value may appear in both,
        /// and nothing here checks for overlap.
        /// </summary>
        private readonly List<uint> _flower_card = new List<uint>();
        [ProtoMember(4, Name = @"flower_card", DataFormat = DataFormat.TwosComplement)]
        public List<uint> flower_card { get { return _flower_card; } }

        /// <summary>
        /// base_flower, hard_flower, mild_flower and bao_ta_flower are stored as given; this class
        /// does not sum them or relate them to flower_card.
        /// </summary>
        private uint? _base_flower;
        [ProtoMember(5, IsRequired = false, Name = @"base_flower", DataFormat = DataFormat.TwosComplement)]
        public uint base_flower { get { return _base_flower ?? default(uint); } set { _base_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool base_flowerSpecified { get { return _base_flower != null; } set { if (value == (_base_flower == null)) _base_flower = value ? this.base_flower : (uint?)null; } }
        private bool ShouldSerializebase_flower() { return base_flowerSpecified; }
        private void Resetbase_flower() { base_flowerSpecified = false; }

        private uint? _hard_flower;
        [ProtoMember(6, IsRequired = false, Name = @"hard_flower", DataFormat = DataFormat.TwosComplement)]
        public uint hard_flower { get { return _hard_flower ?? default(uint); } set { _hard_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hard_flowerSpecified { get { return _hard_flower != null; } set { if (value == (_hard_flower == null)) _hard_flower = value ? this.hard_flower : (uint?)null; } }
        private bool ShouldSerializehard_flower() { return hard_flowerSpecified; }
        private void Resethard_flower() { hard_flowerSpecified = false; }

        private uint? _mild_flower;
        [ProtoMember(7, IsRequired = false, Name = @"mild_flower", DataFormat = DataFormat.TwosComplement)]
        public uint mild_flower { get { return _mild_flower ?? default(uint); } set { _mild_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool mild_flowerSpecified { get { return _mild_flower != null; } set { if (value == (_mild_flower == null)) _mild_flower = value ? this.mild_flower : (uint?)null; } }
        private bool ShouldSerializemild_flower() { return mild_flowerSpecified; }
        private void Resetmild_flower() { mild_flowerSpecified = false; }

        private uint? _bao_ta_flower;
        [ProtoMember(8, IsRequired = false, Name = @"bao_ta_flower", DataFormat = DataFormat.TwosComplement)]
        public uint bao_ta_flower { get { return _bao_ta_flower ?? default(uint); } set { _bao_ta_flower = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bao_ta_flowerSpecified { get { return _bao_ta_flower != null; } set { if (value == (_bao_ta_flower == null)) _bao_ta_flower = value ? this.bao_ta_flower : (uint?)null; } }
        private bool ShouldSerializebao_ta_flower() { return bao_ta_flowerSpecified; }
        private void Resetbao_ta_flower() { bao_ta_flowerSpecified = false; }

        private uint? _hu_card;
        [ProtoMember(9, IsRequired = false, Name = @"hu_card", DataFormat = DataFormat.TwosComplement)]
        public uint hu_card { get { return _hu_card ?? default(uint); } set { _hu_card = value; } }
        [XmlIgnore, Browsable(false)]
        public bool hu_cardSpecified { get { return _hu_card != null; } set { if (value == (_hu_card == null)) _hu_card = value ? this.hu_card : (uint?)null; } }
        private bool ShouldSerializehu_card() { return hu_cardSpecified; }
        private void Resethu_card() { hu_cardSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsCollect")]
    public partial class MsgSlotsCollect : IExtensible
    {
        /// <summary>
        /// One collect entry: lists of MsgCollectReward and MsgCollectSymbol plus curr_collect_id
        /// and player_id. It appears in both MsgSlotsRoomFeatureCollect.collect_mission and
        /// MsgSlotsRoomInfo.room_collect_info.
        /// </summary>
        private readonly List<MsgCollectReward> _collect_win = new List<MsgCollectReward>();
        [ProtoMember(1, Name = @"collect_win", DataFormat = DataFormat.Default)]
        public List<MsgCollectReward> collect_win { get { return _collect_win; } }

        private readonly List<MsgCollectSymbol> _collect_symbols = new List<MsgCollectSymbol>();
        [ProtoMember(2, Name = @"collect_symbols", DataFormat = DataFormat.Default)]
        public List<MsgCollectSymbol> collect_symbols { get { return _collect_symbols; } }

        /// <summary>
        /// curr_collect_id also exists on MsgSlotsMachine at the same tag 3. The two copies are
        /// separate fields, and nothing here keeps them in step.
        /// </summary>
        private uint? _curr_collect_id;
        [ProtoMember(3, IsRequired = false, Name = @"curr_collect_id", DataFormat = DataFormat.TwosComplement)]
        public uint curr_collect_id { get { return _curr_collect_id ?? default(uint); } set { _curr_collect_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_collect_idSpecified { get { return _curr_collect_id != null; } set { if (value == (_curr_collect_id == null)) _curr_collect_id = value ? this.curr_collect_id : (uint?)null; } }
        private bool ShouldSerializecurr_collect_id() { return curr_collect_idSpecified; }
        private void Resetcurr_collect_id() { curr_collect_idSpecified = false; }

        private ulong? _player_id;
        [ProtoMember(4, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public ulong player_id { get { return _player_id ?? default(ulong); } set { _player_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool player_idSpecified { get { return _player_id != null; } set { if (value == (_player_id == null)) _player_id = value ? this.player_id : (ulong?)null; } }
        private bool ShouldSerializeplayer_id() { return player_idSpecified; }
        private void Resetplayer_id() { player_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsMachine")]
    public partial class MsgSlotsMachine : IExtensible
    {
        /// <summary>
        /// Describes one machine by machine_id, name and curr_collect_id; machines are listed in
        /// MsgSlotsRoomInfo.slots_machines.
        /// </summary>
        private ulong? _machine_id;
        [ProtoMember(1, IsRequired = false, Name = @"machine_id", DataFormat = DataFormat.TwosComplement)]
        public ulong machine_id { get { return _machine_id ?? default(ulong); } set { _machine_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool machine_idSpecified { get { return _machine_id != null; } set { if (value == (_machine_id == null)) _machine_id = value ? this.machine_id : (ulong?)null; } }
        private bool ShouldSerializemachine_id() { return machine_idSpecified; }
        private void Resetmachine_id() { machine_idSpecified = false; }

        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name { get { return _name ?? ""; } set { _name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool nameSpecified { get { return _name != null; } set { if (value == (_name == null)) _name = value ? this.name : (string)null; } }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private uint? _curr_collect_id;
        [ProtoMember(3, IsRequired = false, Name = @"curr_collect_id", DataFormat = DataFormat.TwosComplement)]
        public uint curr_collect_id { get { return _curr_collect_id ?? default(uint); } set { _curr_collect_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool curr_collect_idSpecified { get { return _curr_collect_id != null; } set { if (value == (_curr_collect_id == null)) _curr_collect_id = value ? this.curr_collect_id : (uint?)null; } }
        private bool ShouldSerializecurr_collect_id() { return curr_collect_idSpecified; }
        private void Resetcurr_collect_id() { curr_collect_idSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsPlayerInfo")]
    public partial class MsgSlotsPlayerInfo : IExtensible
    {
        /// <summary>
        /// The only member is a nested MsgPlayerInfo. If player_base is null, an element of this
        /// type is written as an empty message and reads back with player_base null.
        /// </summary>
        private MsgPlayerInfo _player_base;
        [ProtoMember(1, IsRequired = false, Name = @"player_base", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgPlayerInfo player_base { get { return _player_base; } set { _player_base = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsPull")]
    public partial class MsgSlotsPull : IExtensible
    {
        /// <summary>
        /// Request fields bet, a ulong, and lines, a uint. Either may be absent and then reads 0,
        /// so a receiver that needs both should check betSpecified and linesSpecified.
        /// </summary>
        private ulong? _bet;
        [ProtoMember(1, IsRequired = false, Name = @"bet", DataFormat = DataFormat.TwosComplement)]
        public ulong bet { get { return _bet ?? default(ulong); } set { _bet = value; } }
        [XmlIgnore, Browsable(false)]
        public bool betSpecified { get { return _bet != null; } set { if (value == (_bet == null)) _bet = value ? this.bet : (ulong?)null; } }
        private bool ShouldSerializebet() { return betSpecified; }
        private void Resetbet() { betSpecified = false; }

        /// <summary>
        /// lines is a uint; nothing here limits it to a particular count.
        /// </summary>
        private uint? _lines;
        [ProtoMember(2, IsRequired = false, Name = @"lines", DataFormat = DataFormat.TwosComplement)]
        public uint lines { get { return _lines ?? default(uint); } set { _lines = value; } }
        [XmlIgnore, Browsable(false)]
        public bool linesSpecified { get { return _lines != null; } set { if (value == (_lines == null)) _lines = value ? this.lines : (uint?)null; } }
        private bool ShouldSerializelines() { return linesSpecified; }
        private void Resetlines() { linesSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsResult")]
    public partial class MsgSlotsResult : IExtensible
    {
        /// <summary>
        /// Spin outcome: coin totals and wins, free_count, reel data in wheels and wheel_idx, bonus
        /// fields, wild lists, attribute changes and collect_score. Tags 1 to 16 are used, so
        /// collect_score needs a two-byte key.
        /// </summary>
        private ulong? _pid;
        [ProtoMember(1, IsRequired = false, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public ulong pid { get { return _pid ?? default(ulong); } set { _pid = value; } }
        [XmlIgnore, Browsable(false)]
        public bool pidSpecified { get { return _pid != null; } set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; } }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        /// <summary>
        /// total_coins and win_coins are unsigned and independent; this class derives neither one
        /// from the other.
        /// </summary>
        private ulong? _total_coins;
        [ProtoMember(2, IsRequired = false, Name = @"total_coins", DataFormat = DataFormat.TwosComplement)]
        public ulong total_coins { get { return _total_coins ?? default(ulong); } set { _total_coins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool total_coinsSpecified { get { return _total_coins != null; } set { if (value == (_total_coins == null)) _total_coins = value ? this.total_coins : (ulong?)null; } }
        private bool ShouldSerializetotal_coins() { return total_coinsSpecified; }
        private void Resettotal_coins() { total_coinsSpecified = false; }

        private ulong? _win_coins;
        [ProtoMember(3, IsRequired = false, Name = @"win_coins", DataFormat = DataFormat.TwosComplement)]
        public ulong win_coins { get { return _win_coins ?? default(ulong); } set { _win_coins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_coinsSpecified { get { return _win_coins != null; } set { if (value == (_win_coins == null)) _win_coins = value ? this.win_coins : (ulong?)null; } }
        private bool ShouldSerializewin_coins() { return win_coinsSpecified; }
        private void Resetwin_coins() { win_coinsSpecified = false; }

        /// <summary>
        /// win_bet is a uint while win_coins is a ulong, so assigning a ulong value to win_bet
        /// needs an explicit narrowing cast.
        /// </summary>
        private uint? _win_bet;
        [ProtoMember(4, IsRequired = false, Name = @"win_bet", DataFormat = DataFormat.TwosComplement)]
        public uint win_bet { get { return _win_bet ?? default(uint); } set { _win_bet = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_betSpecified { get { return _win_bet != null; } set { if (value == (_win_bet == null)) _win_bet = value ? this.win_bet : (uint?)null; } }
        private bool ShouldSerializewin_bet() { return win_betSpecified; }
        private void Resetwin_bet() { win_betSpecified = false; }

        private uint? _free_count;
        [ProtoMember(5, IsRequired = false, Name = @"free_count", DataFormat = DataFormat.TwosComplement)]
        public uint free_count { get { return _free_count ?? default(uint); } set { _free_count = value; } }
        [XmlIgnore, Browsable(false)]
        public bool free_countSpecified { get { return _free_count != null; } set { if (value == (_free_count == null)) _free_count = value ? this.free_count : (uint?)null; } }
        private bool ShouldSerializefree_count() { return free_countSpecified; }
        private void Resetfree_count() { free_countSpecified = false; }

        /// <summary>
        /// wheels holds MsgSlotsWheel messages, each carrying its own icons list. wheel_idx at tag
        /// 7 is a separate bare uint list, and this class does not check that the two have matching
        /// lengths.
        /// </summary>
        private readonly List<MsgSlotsWheel> _wheels = new List<MsgSlotsWheel>();
        [ProtoMember(6, Name = @"wheels", DataFormat = DataFormat.Default)]
        public List<MsgSlotsWheel> wheels { get { return _wheels; } }

        private readonly List<uint> _wheel_idx = new List<uint>();
        [ProtoMember(7, Name = @"wheel_idx", DataFormat = DataFormat.TwosComplement)]
        public List<uint> wheel_idx { get { return _wheel_idx; } }

        /// <summary>
        /// bonus_name reads as "" when absent; bonus_nameSpecified separates that from an empty
        /// name actually sent.
        /// </summary>
        private string _bonus_name;
        [ProtoMember(8, IsRequired = false, Name = @"bonus_name", DataFormat = DataFormat.Default)]
        public string bonus_name { get { return _bonus_name ?? ""; } set { _bonus_name = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bonus_nameSpecified { get { return _bonus_name != null; } set { if (value == (_bonus_name == null)) _bonus_name = value ? this.bonus_name : (string)null; } }
        private bool ShouldSerializebonus_name() { return bonus_nameSpecified; }
        private void Resetbonus_name() { bonus_nameSpecified = false; }

        /// <summary>
        /// bonus_icon_num is the only ZigZag field here. A signed int is mapped so small magnitudes
        /// stay small: 0 to 0, -1 to 1, 1 to 2, -2 to 3. So -1 costs one value byte instead of ten.
        /// Changing the DataFormat would change its bytes and break existing readers.
        /// </summary>
        private int? _bonus_icon_num;
        [ProtoMember(9, IsRequired = false, Name = @"bonus_icon_num", DataFormat = DataFormat.ZigZag)]
        public int bonus_icon_num { get { return _bonus_icon_num ?? default(int); } set { _bonus_icon_num = value; } }
        [XmlIgnore, Browsable(false)]
        public bool bonus_icon_numSpecified { get { return _bonus_icon_num != null; } set { if (value == (_bonus_icon_num == null)) _bonus_icon_num = value ? this.bonus_icon_num : (int?)null; } }
        private bool ShouldSerializebonus_icon_num() { return bonus_icon_numSpecified; }
        private void Resetbonus_icon_num() { bonus_icon_numSpecified = false; }

        /// <summary>
        /// win_free_spins is an optional bool and free_count a separate uint; this class does not
        /// tie the flag to a nonzero count.
        /// </summary>
        private bool? _win_free_spins;
        [ProtoMember(10, IsRequired = false, Name = @"win_free_spins", DataFormat = DataFormat.TwosComplement)]
        public bool win_free_spins { get { return _win_free_spins ?? default(bool); } set { _win_free_spins = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_free_spinsSpecified { get { return _win_free_spins != null; } set { if (value == (_win_free_spins == null)) _win_free_spins = value ? this.win_free_spins : (bool?)null; } }
        private bool ShouldSerializewin_free_spins() { return win_free_spinsSpecified; }
        private void Resetwin_free_spins() { win_free_spinsSpecified = false; }

        /// <summary>
        /// win_type is an EnumSlotsWinType kept in a nullable. Unset reads as the enum's zero
        /// value, which win_typeSpecified distinguishes from an explicit one.
        /// </summary>
        private EnumSlotsWinType? _win_type;
        [ProtoMember(11, IsRequired = false, Name = @"win_type", DataFormat = DataFormat.TwosComplement)]
        public EnumSlotsWinType win_type { get { return _win_type ?? default(EnumSlotsWinType); } set { _win_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool win_typeSpecified { get { return _win_type != null; } set { if (value == (_win_type == null)) _win_type = value ? this.win_type : (EnumSlotsWinType?)null; } }
        private bool ShouldSerializewin_type() { return win_typeSpecified; }
        private void Resetwin_type() { win_typeSpecified = false; }

        /// <summary>
        /// random_wilds holds MsgVector messages, while fill_all_wilds and splas_wilds are bare
        /// uint lists. All three may be empty and are written independently.
        /// </summary>
        private readonly List<MsgVector> _random_wilds = new List<MsgVector>();
        [ProtoMember(12, Name = @"random_wilds", DataFormat = DataFormat.Default)]
        public List<MsgVector> random_wilds { get { return _random_wilds; } }

        private readonly List<uint> _fill_all_wilds = new List<uint>();
        [ProtoMember(13, Name = @"fill_all_wilds", DataFormat = DataFormat.TwosComplement)]
        public List<uint> fill_all_wilds { get { return _fill_all_wilds; } }

        private readonly List<uint> _splas_wilds = new List<uint>();
        [ProtoMember(14, Name = @"splas_wilds", DataFormat = DataFormat.TwosComplement)]
        public List<uint> splas_wilds { get { return _splas_wilds; } }

        /// <summary>
        /// s_change holds MsgWheelAttrib messages at tag 15, the last tag whose key fits in one
        /// byte.
        /// </summary>
        private readonly List<MsgWheelAttrib> _s_change = new List<MsgWheelAttrib>();
        [ProtoMember(15, Name = @"s_change", DataFormat = DataFormat.Default)]
        public List<MsgWheelAttrib> s_change { get { return _s_change; } }

        /// <summary>
        /// collect_score is at tag 16. Its key is 16 shifted left three bits, 128, which needs two
        /// varint bytes, so a present collect_score costs one byte more than the earlier fields.
        /// </summary>
        private ulong? _collect_score;
        [ProtoMember(16, IsRequired = false, Name = @"collect_score", DataFormat = DataFormat.TwosComplement)]
        public ulong collect_score { get { return _collect_score ?? default(ulong); } set { _collect_score = value; } }
        [XmlIgnore, Browsable(false)]
        public bool collect_scoreSpecified { get { return _collect_score != null; } set { if (value == (_collect_score == null)) _collect_score = value ? this.collect_score : (ulong?)null; } }
        private bool ShouldSerializecollect_score() { return collect_scoreSpecified; }
        private void Resetcollect_score() { collect_scoreSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsRoomFeatureCollect")]
    public partial class MsgSlotsRoomFeatureCollect : IExtensible
    {
        /// <summary>
        /// Groups collect entries under an optional room_type string; collect_mission may hold any
        /// number of MsgSlotsCollect entries, including none.
        /// </summary>
        private string _room_type;
        [ProtoMember(1, IsRequired = false, Name = @"room_type", DataFormat = DataFormat.Default)]
        public string room_type { get { return _room_type ?? ""; } set { _room_type = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_typeSpecified { get { return _room_type != null; } set { if (value == (_room_type == null)) _room_type = value ? this.room_type : (string)null; } }
        private bool ShouldSerializeroom_type() { return room_typeSpecified; }
        private void Resetroom_type() { room_typeSpecified = false; }

        /// <summary>
        /// collect_mission follows the append-on-merge rule of the other lists, so filling an
        /// existing object twice from the same bytes duplicates its entries.
        /// </summary>
        private readonly List<MsgSlotsCollect> _collect_mission = new List<MsgSlotsCollect>();
        [ProtoMember(2, Name = @"collect_mission", DataFormat = DataFormat.Default)]
        public List<MsgSlotsCollect> collect_mission { get { return _collect_mission; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsRoomInfo")]
    public partial class MsgSlotsRoomInfo : IExtensible
    {
        /// <summary>
        /// Room snapshot: player_list of MsgSlotsPlayerInfo, a bare seats list of ulong values,
        /// slots_machines, room_id, an optional nested MsgBaseRoomInfo and room_collect_info.
        /// </summary>
        private readonly List<MsgSlotsPlayerInfo> _player_list = new List<MsgSlotsPlayerInfo>();
        [ProtoMember(1, Name = @"player_list", DataFormat = DataFormat.Default)]
        public List<MsgSlotsPlayerInfo> player_list { get { return _player_list; } }

        /// <summary>
        /// seats is a repeated ulong kept separate from player_list; this class does not check that
        /// the two line up.
        /// </summary>
        private readonly List<ulong> _seats = new List<ulong>();
        [ProtoMember(2, Name = @"seats", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> seats { get { return _seats; } }

        private readonly List<MsgSlotsMachine> _slots_machines = new List<MsgSlotsMachine>();
        [ProtoMember(3, Name = @"slots_machines", DataFormat = DataFormat.Default)]
        public List<MsgSlotsMachine> slots_machines { get { return _slots_machines; } }

        private ulong? _room_id;
        [ProtoMember(4, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public ulong room_id { get { return _room_id ?? default(ulong); } set { _room_id = value; } }
        [XmlIgnore, Browsable(false)]
        public bool room_idSpecified { get { return _room_id != null; } set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; } }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        /// <summary>
        /// room_info is a nested MsgBaseRoomInfo without a Specified flag. Null means absent: it is
        /// not written and reads back as null.
        /// </summary>
        private MsgBaseRoomInfo _room_info;
        [ProtoMember(5, IsRequired = false, Name = @"room_info", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MsgBaseRoomInfo room_info { get { return _room_info; } set { _room_info = value; } }

        private readonly List<MsgSlotsCollect> _room_collect_info = new List<MsgSlotsCollect>();
        [ProtoMember(6, Name = @"room_collect_info", DataFormat = DataFormat.Default)]
        public List<MsgSlotsCollect> room_collect_info { get { return _room_collect_info; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"MsgSlotsWheel")]
    public partial class MsgSlotsWheel : IExtensible
    {
        /// <summary>
        /// Holds a single repeated uint, icons, in which each value carries its own one-byte key. A
        /// wheel of five icons below 128 takes ten bytes before the enclosing key and length.
        /// </summary>
        private readonly List<uint> _icons = new List<uint>();
        [ProtoMember(1, Name = @"icons", DataFormat = DataFormat.TwosComplement)]
        public List<uint> icons { get { return _icons; } }

        /// <summary>
        /// Unknown fields captured here are written back when the wheel is serialized again, so
        /// they survive a pass through this process.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
