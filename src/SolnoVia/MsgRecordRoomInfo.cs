/*
 * Holds a protobuf-net message of ten fields with tags 1 to 10: six optional uints, three optional
 * ulongs, and a repeated list of MsgOtherInfo at tag 8. Each scalar keeps a nullable backing value
 * so that absence is separate from 0. The ...Specified property exposes that presence, and
 * ShouldSerialize.../Reset... let the serializer skip and clear unset fields. The list has no
 * presence flag: an empty list writes nothing, and each element is written as its own tag-8 entry.
 * Unknown tags survive a round trip through the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgRecordRoomInfo")]
    public class MsgRecordRoomInfo : IExtensible
    {
        /// <summary>
        /// Null until assigned or read from the wire; an explicitly assigned 0 still counts as
        /// present and is written.
        /// </summary>
        private uint? _special_kind;
        [ProtoMember(1, IsRequired = false, Name = @"special_kind", DataFormat = DataFormat.TwosComplement)]
        public uint special_kind
        {
            // Unset reads as 0, the same as an explicit 0; compare special_kindSpecified when the
            // difference matters.
            get { return _special_kind ?? default(uint); }
            set { _special_kind = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool special_kindSpecified
        {
            get { return _special_kind != null; }
            // With _special_kind null, setting true stores 0 and marks it present. With
            // _special_kind 3, setting false clears it to null. Setting true on 3 or false on null
            // changes nothing.
            set { if (value == (_special_kind == null)) _special_kind = value ? this.special_kind : (uint?)null; }
        }
        private bool ShouldSerializespecial_kind() { return special_kindSpecified; }
        /// <summary>
        /// Used by the serializer through its name; calling it drops the field from the next write.
        /// </summary>
        private void Resetspecial_kind() { special_kindSpecified = false; }

        private uint? _consume_id;
        [ProtoMember(2, IsRequired = false, Name = @"consume_id", DataFormat = DataFormat.TwosComplement)]
        public uint consume_id
        {
            get { return _consume_id ?? default(uint); }
            set { _consume_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool consume_idSpecified
        {
            get { return _consume_id != null; }
            set { if (value == (_consume_id == null)) _consume_id = value ? this.consume_id : (uint?)null; }
        }
        private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
        private void Resetconsume_id() { consume_idSpecified = false; }

        private uint? _room_id;
        [ProtoMember(3, IsRequired = false, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public uint room_id
        {
            get { return _room_id ?? default(uint); }
            set { _room_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool room_idSpecified
        {
            get { return _room_id != null; }
            set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (uint?)null; }
        }
        private bool ShouldSerializeroom_id() { return room_idSpecified; }
        private void Resetroom_id() { room_idSpecified = false; }

        private uint? _huipi;
        [ProtoMember(4, IsRequired = false, Name = @"huipi", DataFormat = DataFormat.TwosComplement)]
        public uint huipi
        {
            get { return _huipi ?? default(uint); }
            set { _huipi = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool huipiSpecified
        {
            get { return _huipi != null; }
            set { if (value == (_huipi == null)) _huipi = value ? this.huipi : (uint?)null; }
        }
        private bool ShouldSerializehuipi() { return huipiSpecified; }
        private void Resethuipi() { huipiSpecified = false; }

        private uint? _score;
        /// <summary>
        /// As a uint, score ranges from 0 to 4294967295 and cannot hold a negative value;
        /// TwosComplement writes it as an unsigned varint.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public uint score
        {
            get { return _score ?? default(uint); }
            set { _score = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? this.score : (uint?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        private void Resetscore() { scoreSpecified = false; }

        private uint? _leibaota;
        [ProtoMember(6, IsRequired = false, Name = @"leibaota", DataFormat = DataFormat.TwosComplement)]
        public uint leibaota
        {
            get { return _leibaota ?? default(uint); }
            set { _leibaota = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool leibaotaSpecified
        {
            get { return _leibaota != null; }
            set { if (value == (_leibaota == null)) _leibaota = value ? this.leibaota : (uint?)null; }
        }
        private bool ShouldSerializeleibaota() { return leibaotaSpecified; }
        private void Resetleibaota() { leibaotaSpecified = false; }

        private ulong? _banker;
        /// <summary>
        /// banker is a ulong, unlike the uint fields above it, so it covers the 64-bit range; the
        /// encoding on the wire is the same varint.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"banker", DataFormat = DataFormat.TwosComplement)]
        public ulong banker
        {
            get { return _banker ?? default(ulong); }
            set { _banker = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bankerSpecified
        {
            get { return _banker != null; }
            set { if (value == (_banker == null)) _banker = value ? this.banker : (ulong?)null; }
        }
        private bool ShouldSerializebanker() { return bankerSpecified; }
        private void Resetbanker() { bankerSpecified = false; }

        /// <summary>
        /// The field is readonly and created with the object, so other_kind is never null; because
        /// there is no setter, callers fill it by adding items.
        /// </summary>
        private readonly List<MsgOtherInfo> _other_kind = new List<MsgOtherInfo>();
        /// <summary>
        /// A repeated field carries no IsRequired or Specified pair: its presence is just its
        /// element count. When deserializing, protobuf-net adds the decoded items to this existing
        /// list, so reading into an object that already holds items appends to them.
        /// </summary>
        [ProtoMember(8, Name = @"other_kind", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> other_kind => _other_kind;

        private ulong? _playersign;
        [ProtoMember(9, IsRequired = false, Name = @"playersign", DataFormat = DataFormat.TwosComplement)]
        public ulong playersign
        {
            get { return _playersign ?? default(ulong); }
            set { _playersign = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool playersignSpecified
        {
            get { return _playersign != null; }
            // Clearing playersign this way makes ShouldSerializeplayersign return false, so tag 9
            // is left out while the other fields are still written.
            set { if (value == (_playersign == null)) _playersign = value ? this.playersign : (ulong?)null; }
        }
        private bool ShouldSerializeplayersign() { return playersignSpecified; }
        private void Resetplayersign() { playersignSpecified = false; }

        private ulong? _cardsign;
        [ProtoMember(10, IsRequired = false, Name = @"cardsign", DataFormat = DataFormat.TwosComplement)]
        public ulong cardsign
        {
            get { return _cardsign ?? default(ulong); }
            set { _cardsign = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cardsignSpecified
        {
            get { return _cardsign != null; }
            set { if (value == (_cardsign == null)) _cardsign = value ? this.cardsign : (ulong?)null; }
        }
        private bool ShouldSerializecardsign() { return cardsignSpecified; }
        private void Resetcardsign() { cardsignSpecified = false; }

        /// <summary>
        /// Stores tags this class does not declare, so a message from a peer with more fields keeps
        /// them when it is written out again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
