/*
 * Holds a protobuf-net message with an optional ulong id at tag 1, an optional string name at tag
 * 2, and three repeated MsgOtherInfo lists, front_card, middle_card and back_card, at tags 3 to 5.
 * The two scalars use nullable backing fields, with ...Specified and ShouldSerialize.../Reset...
 * tracking presence. Each list is readonly, starts empty, and is written only when it has items.
 * Their distinct tags keep the three lists apart on the wire.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgRecordSubmitData")]
    public class MsgRecordSubmitData : IExtensible
    {
        private ulong? _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id ?? default(ulong); }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (ulong?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private string _name;
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // An unset name reads as an empty string. Assigning null clears it, and nameSpecified
            // tells unset apart from an explicitly empty string.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        /// <summary>
        /// The lists have no setter, so fill them with Add; deserializing into a reused object
        /// appends to whatever they already hold.
        /// </summary>
        private readonly List<MsgOtherInfo> _front_card = new List<MsgOtherInfo>();
        [ProtoMember(3, Name = @"front_card", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> front_card => _front_card;

        private readonly List<MsgOtherInfo> _middle_card = new List<MsgOtherInfo>();
        [ProtoMember(4, Name = @"middle_card", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> middle_card => _middle_card;

        private readonly List<MsgOtherInfo> _back_card = new List<MsgOtherInfo>();
        [ProtoMember(5, Name = @"back_card", DataFormat = DataFormat.Default)]
        public List<MsgOtherInfo> back_card => _back_card;

        /// <summary>
        /// Keeps unknown tags so that they are written back on the next serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
