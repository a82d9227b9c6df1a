/*
 * Defines protobuf-net message contracts for qualifying-match data and the ranking that comes with
 * it, with no logic beyond storing fields. MsgQualifyingDataList wraps a list of
 * MsgQualifyingData. Each MsgQualifyingData carries its own list of MsgAwardData rows.
 * MsgQualifyingRankList pairs a list of MsgRankQualifying entries with a max_rank and a state.
 * Every scalar uses the same scheme: a nullable backing field records presence, the public getter
 * falls back to a default, and an XxxSpecified flag plus the ShouldSerialize/Reset methods let
 * protobuf-net write only the fields that were set.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SolnoVia
{
    /// <summary>
    /// 资格赛数据列表
    /// </summary>
    [ProtoContract(Name = "MsgQualifyingDataList")]
    [Serializable]
    public class MsgQualifyingDataList : IExtensible
    {
        /// <summary>
        /// Holds the entries filled in during deserialization; the initializer means the list
        /// starts empty rather than null.
        /// </summary>
        private List<MsgQualifyingData> _qualifyingData_list = new List<MsgQualifyingData>();
        /// <summary>
        /// A repeated field with no IsRequired setting, so an empty list writes nothing and reads
        /// back as an empty list.
        /// </summary>
        [ProtoMember(1, Name = @"qualifyingData_list", DataFormat = DataFormat.Default)]
        public List<MsgQualifyingData> qualifyingData_list
        {
            // Get-only, so callers add or remove items on this same instance instead of assigning
            // a new list, and protobuf-net appends decoded items to it.
            get { return this._qualifyingData_list; }
        }

        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they can be
        /// carried along when the message is written again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Through protobuf-net's Extensible helper, the extension store is created lazily and only
        /// when createIfMissing is true; a read with false may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 奖励物品数据
    /// </summary>
    [ProtoContract(Name = "MsgAwardData")]
    [Serializable]
    public class MsgAwardData : IExtensible
    {
        /// <summary>
        /// Null means "not set"; this, not the value, decides whether field 1 is serialized.
        /// </summary>
        private uint? _rank;
        /// <summary>
        /// TwosComplement on an unsigned value is plain varint encoding. The number 1 is the wire
        /// identity, so renaming the property is harmless but renumbering breaks compatibility with
        /// existing data.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            // An unset rank reads as 0, so a real rank of 0 and an absent rank look alike here;
            // check rankSpecified to tell them apart.
            get { return this._rank ?? default(uint); }
            set { this._rank = value; }
        }

        /// <summary>
        /// Kept out of XML serialization and property grids; it exists for protobuf-net's presence
        /// checks and for callers.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            set
            {
                // The assignment runs only when the flag would change. Setting true on an unset
                // field stores 0 explicitly, so 0 is then written; setting false on a set field
                // clears it to null. Setting true on an already-set value keeps it, and false on
                // an unset one does nothing.
                if (value == (_rank == null))
                    _rank = value ? this.rank : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize{name} and Reset{name} by naming convention through
        /// reflection, which is why these can stay private and must keep the exact property name.
        /// </summary>
        private bool ShouldSerializerank() { return rankSpecified; }
        /// <summary>
        /// Resetting clears the backing field to null, so the field is omitted on the next write.
        /// </summary>
        private void Resetrank() { rankSpecified = false; }

        /// <summary>
        /// Same presence scheme as rank, on wire field 2.
        /// </summary>
        private uint? _item_id;
        [ProtoMember(2, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_id
        {
            // Returns 0 when the id was never set or was cleared.
            get { return this._item_id ?? default(uint); }
            set { this._item_id = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool item_idSpecified
        {
            get { return _item_id != null; }
            set
            {
                // Follows the same flip-only rule as rankSpecified: true on an absent id stores 0,
                // false drops it.
                if (value == (_item_id == null))
                    _item_id = value ? this.item_id : (uint?)null;
            }
        }
        private bool ShouldSerializeitem_id() { return item_idSpecified; }
        private void Resetitem_id() { item_idSpecified = false; }

        /// <summary>
        /// Field 3; an absent count and a count of 0 read the same through the getter.
        /// </summary>
        private uint? _item_num;
        [ProtoMember(3, IsRequired = false, Name = @"item_num", DataFormat = DataFormat.TwosComplement)]
        public uint item_num
        {
            get { return this._item_num ?? default(uint); }
            set { this._item_num = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool item_numSpecified
        {
            get { return _item_num != null; }
            set
            {
                // Marking the count specified while absent records an explicit 0 that will be
                // serialized.
                if (value == (_item_num == null))
                    _item_num = value ? this.item_num : (uint?)null;
            }
        }
        /// <summary>
        /// Ties serialization of item_num to whether the backing field is non-null.
        /// </summary>
        private bool ShouldSerializeitem_num() { return item_numSpecified; }
        private void Resetitem_num() { item_numSpecified = false; }

        /// <summary>
        /// Storage for undeclared wire fields on each award row, created on demand.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 单个资格赛数据
    /// </summary>
    [ProtoContract(Name = "MsgQualifyingData")]
    [Serializable]
    public class MsgQualifyingData : IExtensible
    {
        /// <summary>
        /// Field 1 of each qualifying entry; null keeps it off the wire.
        /// </summary>
        private uint? _config_id;
        [ProtoMember(1, IsRequired = false, Name = @"config_id", DataFormat = DataFormat.TwosComplement)]
        public uint config_id
        {
            get { return this._config_id ?? default(uint); }
            set { this._config_id = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool config_idSpecified
        {
            get { return _config_id != null; }
            set
            {
                if (value == (_config_id == null))
                    _config_id = value ? this.config_id : (uint?)null;
            }
        }
        private bool ShouldSerializeconfig_id() { return config_idSpecified; }
        private void Resetconfig_id() { config_idSpecified = false; }

        /// <summary>
        /// For strings the presence marker is the reference itself: null means absent, while an
        /// empty string is a present value and is serialized.
        /// </summary>
        private string _title;
        [ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        public string title
        {
            // Absent titles read as an empty string, so compare titleSpecified rather than the
            // text to test presence.
            get { return _title ?? ""; }
            set { _title = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool titleSpecified
        {
            get { return _title != null; }
            set
            {
                // Turning the flag on for an absent title stores "" via the getter, which makes an
                // empty string a serialized field; turning it off sets the reference back to null.
                if (value == (_title == null)) _title = value ? this.title : (string)null;
            }
        }
        private bool ShouldSerializetitle() { return titleSpecified; }
        private void Resettitle() { titleSpecified = false; }

        /// <summary>
        /// Field 3, a string with the same null-means-absent rule as title.
        /// </summary>
        private string _logo;
        [ProtoMember(3, IsRequired = false, Name = @"logo", DataFormat = DataFormat.Default)]
        public string logo
        {
            get { return _logo ?? ""; }
            set { _logo = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool logoSpecified
        {
            get { return _logo != null; }
            set
            {
                if (value == (_logo == null)) _logo = value ? this.logo : (string)null;
            }
        }
        private bool ShouldSerializelogo() { return logoSpecified; }
        private void Resetlogo() { logoSpecified = false; }

        /// <summary>
        /// Field 4; stored and returned as given, with no computation of any digest in this class.
        /// </summary>
        private string _logo_md5;
        [ProtoMember(4, IsRequired = false, Name = @"logo_md5", DataFormat = DataFormat.Default)]
        public string logo_md5
        {
            get { return _logo_md5 ?? ""; }
            set { _logo_md5 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool logo_md5Specified
        {
            get { return _logo_md5 != null; }
            set
            {
                if (value == (_logo_md5 == null)) _logo_md5 = value ? this.logo_md5 : (string)null;
            }
        }
        private bool ShouldSerializelogo_md5() { return logo_md5Specified; }
        private void Resetlogo_md5() { logo_md5Specified = false; }

        /// <summary>
        /// Field 5; like the other strings, an unset note reads as "".
        /// </summary>
        private string _note;
        [ProtoMember(5, IsRequired = false, Name = @"note", DataFormat = DataFormat.Default)]
        public string note
        {
            get { return _note ?? ""; }
            set { _note = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool noteSpecified
        {
            get { return _note != null; }
            set
            {
                if (value == (_note == null)) _note = value ? this.note : (string)null;
            }
        }
        private bool ShouldSerializenote() { return noteSpecified; }
        private void Resetnote() { noteSpecified = false; }

        /// <summary>
        /// Field 6, an unsigned varint whose absence reads back as 0.
        /// </summary>
        private uint? _cost_id;
        [ProtoMember(6, IsRequired = false, Name = @"cost_id", DataFormat = DataFormat.TwosComplement)]
        public uint cost_id
        {
            get { return this._cost_id ?? default(uint); }
            set { this._cost_id = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool cost_idSpecified
        {
            get { return _cost_id != null; }
            set
            {
                if (value == (_cost_id == null))
                    _cost_id = value ? this.cost_id : (uint?)null;
            }
        }
        private bool ShouldSerializecost_id() { return cost_idSpecified; }
        private void Resetcost_id() { cost_idSpecified = false; }

        /// <summary>
        /// Field 7; set it explicitly, even to 0, if the receiver must see the field present.
        /// </summary>
        private uint? _cost_num;
        [ProtoMember(7, IsRequired = false, Name = @"cost_num", DataFormat = DataFormat.TwosComplement)]
        public uint cost_num
        {
            get { return this._cost_num ?? default(uint); }
            set { this._cost_num = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool cost_numSpecified
        {
            get { return _cost_num != null; }
            set
            {
                if (value == (_cost_num == null))
                    _cost_num = value ? this.cost_num : (uint?)null;
            }
        }
        private bool ShouldSerializecost_num() { return cost_numSpecified; }
        private void Resetcost_num() { cost_numSpecified = false; }

        /// <summary>
        /// Field 8, kept as a raw unsigned number with no enum mapping in this class.
        /// </summary>
        private uint? _time_type;
        [ProtoMember(8, IsRequired = false, Name = @"time_type", DataFormat = DataFormat.TwosComplement)]
        public uint time_type
        {
            get { return this._time_type ?? default(uint); }
            set { this._time_type = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool time_typeSpecified
        {
            get { return _time_type != null; }
            set
            {
                if (value == (_time_type == null))
                    _time_type = value ? this.time_type : (uint?)null;
            }
        }
        private bool ShouldSerializetime_type() { return time_typeSpecified; }
        private void Resettime_type() { time_typeSpecified = false; }

        /// <summary>
        /// Field 9, an unsigned value copied through unchanged; the class does not check it against
        /// end_time.
        /// </summary>
        private uint? _start_time;
        [ProtoMember(9, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
        public uint start_time
        {
            get { return this._start_time ?? default(uint); }
            set { this._start_time = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool start_timeSpecified
        {
            get { return _start_time != null; }
            set
            {
                if (value == (_start_time == null))
                    _start_time = value ? this.start_time : (uint?)null;
            }
        }
        private bool ShouldSerializestart_time() { return start_timeSpecified; }
        private void Resetstart_time() { start_timeSpecified = false; }

        /// <summary>
        /// Field 10; nothing here enforces an ordering with start_time.
        /// </summary>
        private uint? _end_time;
        [ProtoMember(10, IsRequired = false, Name = @"end_time", DataFormat = DataFormat.TwosComplement)]
        public uint end_time
        {
            get { return this._end_time ?? default(uint); }
            set { this._end_time = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool end_timeSpecified
        {
            get { return _end_time != null; }
            set
            {
                if (value == (_end_time == null))
                    _end_time = value ? this.end_time : (uint?)null;
            }
        }
        private bool ShouldSerializeend_time() { return end_timeSpecified; }
        private void Resetend_time() { end_timeSpecified = false; }

        /// <summary>
        /// Field 11; the class does not relate it to cur_count or clamp either value.
        /// </summary>
        private uint? _max_count;
        [ProtoMember(11, IsRequired = false, Name = @"max_count", DataFormat = DataFormat.TwosComplement)]
        public uint max_count
        {
            get { return this._max_count ?? default(uint); }
            set { this._max_count = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool max_countSpecified
        {
            get { return _max_count != null; }
            set
            {
                if (value == (_max_count == null))
                    _max_count = value ? this.max_count : (uint?)null;
            }
        }
        private bool ShouldSerializemax_count() { return max_countSpecified; }
        private void Resetmax_count() { max_countSpecified = false; }

        /// <summary>
        /// Field 12; an unset count reads as 0.
        /// </summary>
        private uint? _cur_count;
        [ProtoMember(12, IsRequired = false, Name = @"cur_count", DataFormat = DataFormat.TwosComplement)]
        public uint cur_count
        {
            get { return this._cur_count ?? default(uint); }
            set { this._cur_count = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool cur_countSpecified
        {
            get { return _cur_count != null; }
            set
            {
                if (value == (_cur_count == null))
                    _cur_count = value ? this.cur_count : (uint?)null;
            }
        }
        private bool ShouldSerializecur_count() { return cur_countSpecified; }
        private void Resetcur_count() { cur_countSpecified = false; }

        /// <summary>
        /// Award rows for this entry. The readonly, initialized field means the property is never
        /// null and is only changed by mutating the list.
        /// </summary>
        private readonly List<MsgAwardData> _award_list = new List<MsgAwardData>();
        /// <summary>
        /// Repeated field 13; each element is a nested MsgAwardData message with its own presence
        /// flags.
        /// </summary>
        [ProtoMember(13, Name = @"award_list", DataFormat = DataFormat.Default)]
        public List<MsgAwardData> award_list
        {
            get { return this._award_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of a ranking: a 64-bit id, a rank, a name, a result enum and a score, each optional
    /// on the wire.
    /// </summary>
    [ProtoContract(Name = "MsgRankQualifying")]
    [Serializable]
    public class MsgRankQualifying : IExtensible
    {
        /// <summary>
        /// Held as ulong, so field 1 can take the full 64-bit unsigned range as a varint.
        /// </summary>
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id
        {
            get { return this._id ?? default(ulong); }
            set { this._id = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set
            {
                if (value == (_id == null))
                    _id = value ? this.id : (ulong?)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        /// <summary>
        /// Field 2 here, unlike MsgAwardData where rank is field 1; each contract numbers its own
        /// fields.
        /// </summary>
        private uint? _rank;
        [ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get { return this._rank ?? default(uint); }
            set { this._rank = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool rankSpecified
        {
            get { return _rank != null; }
            set
            {
                if (value == (_rank == null))
                    _rank = value ? this.rank : (uint?)null;
            }
        }
        private bool ShouldSerializerank() { return rankSpecified; }
        private void Resetrank() { rankSpecified = false; }

        private string _name;
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // An unset name reads as "" while nameSpecified stays false.
            get { return _name ?? ""; }
            set { _name = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool nameSpecified
        {
            get { return _name != null; }
            set
            {
                if (value == (_name == null)) _name = value ? this.name : (string)null;
            }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// Nullable so an unsent result can be told apart from an explicit eQualifyingResult_None.
        /// </summary>
        private enQualifyingResult? _result;
        /// <summary>
        /// The enum is written as its integer value in varint form.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public enQualifyingResult result
        {
            // Falls back to eQualifyingResult_None when nothing was set or received.
            get { return this._result ?? enQualifyingResult.eQualifyingResult_None; }
            set { this._result = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool resultSpecified
        {
            get { return _result != null; }
            set
            {
                // Setting the flag true on an absent result stores eQualifyingResult_None
                // explicitly, which is then serialized.
                if (value == (_result == null))
                    _result = value ? this.result : (enQualifyingResult?)null;
            }
        }
        private bool ShouldSerializeresult() { return resultSpecified; }
        private void Resetresult() { resultSpecified = false; }

        /// <summary>
        /// Field 5; reads as 0 when absent, the same as a real score of 0.
        /// </summary>
        private uint? _score;
        [ProtoMember(5, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public uint score
        {
            get { return this._score ?? default(uint); }
            set { this._score = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set
            {
                if (value == (_score == null))
                    _score = value ? this.score : (uint?)null;
            }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The ranking message: the rows plus two optional scalars describing the list as a whole.
    /// </summary>
    [ProtoContract(Name = "MsgQualifyingRankList")]
    [Serializable]
    public class MsgQualifyingRankList : IExtensible
    {
        /// <summary>
        /// Readonly and initialized, so ranklist is never null; protobuf-net appends decoded rows
        /// to this instance.
        /// </summary>
        private readonly List<MsgRankQualifying> _ranklist = new List<MsgRankQualifying>();
        [ProtoMember(1, Name = @"ranklist", DataFormat = DataFormat.Default)]
        public List<MsgRankQualifying> ranklist
        {
            get { return this._ranklist; }
        }

        /// <summary>
        /// Field 2, stored as given; the class does not compare it with ranklist.Count or the rows'
        /// rank values.
        /// </summary>
        private uint? _max_rank;
        [ProtoMember(2, IsRequired = false, Name = @"max_rank", DataFormat = DataFormat.TwosComplement)]
        public uint max_rank
        {
            get { return this._max_rank ?? default(uint); }
            set { this._max_rank = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool max_rankSpecified
        {
            get { return _max_rank != null; }
            set
            {
                if (value == (_max_rank == null))
                    _max_rank = value ? this.max_rank : (uint?)null;
            }
        }
        private bool ShouldSerializemax_rank() { return max_rankSpecified; }
        private void Resetmax_rank() { max_rankSpecified = false; }

        /// <summary>
        /// A nullable enum so that an absent state differs from an explicit eQualifyingType_None on
        /// the wire.
        /// </summary>
        private enQualifyingType? _state;
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public enQualifyingType state
        {
            // Reads as eQualifyingType_None when the state was never set or was cleared.
            get { return this._state ?? enQualifyingType.eQualifyingType_None; }
            set { this._state = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set
            {
                // Marking state specified while absent stores eQualifyingType_None so it gets
                // written; clearing it removes the field.
                if (value == (_state == null))
                    _state = value ? this.state : (enQualifyingType?)null;
            }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Per-instance store for undeclared fields, reached only through the explicit IExtensible
        /// implementation below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
