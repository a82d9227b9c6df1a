/*
 * Holds a protobuf-net message with two optional uint fields: card at tag 1 and index at tag 2.
 * Each reads 0 when unset, its ...Specified property reports and toggles presence, and the
 * ShouldSerialize.../Reset... pair lets the serializer omit and clear it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgLandCardData")]
    public class MsgLandCardData : IExtensible
    {
        private uint? _card;
        [ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = DataFormat.TwosComplement)]
        public uint card
        {
            get { return _card ?? default(uint); }
            set { _card = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cardSpecified
        {
            get { return _card != null; }
            // Setting true on an unset card stores 0 as an explicit value, and setting false
            // clears it; any other call leaves it unchanged.
            set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; }
        }
        private bool ShouldSerializecard() { return cardSpecified; }
        private void Resetcard() { cardSpecified = false; }

        private uint? _index;
        [ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index ?? default(uint); }
            set { _index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool indexSpecified
        {
            get { return _index != null; }
            set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Keeps unknown wire fields so that they are written back when the object is serialized
        /// again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
