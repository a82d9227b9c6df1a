/*
 * Holds a protobuf-net message with an optional uint skill_tid at tag 1 and a repeated list of
 * MsgItem at tag 2. skill_tid reads 0 when unset, and skill_tidSpecified together with its
 * ShouldSerialize/Reset pair tracks presence. item_info is created empty with the object, has no
 * setter, and writes nothing when empty.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    [Serializable, ProtoContract(Name = @"MsgUseSkill")]
    public class MsgUseSkill : IExtensible
    {
        private uint? _skill_tid;
        [ProtoMember(1, IsRequired = false, Name = @"skill_tid", DataFormat = DataFormat.TwosComplement)]
        public uint skill_tid
        {
            get { return _skill_tid ?? default(uint); }
            set { _skill_tid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool skill_tidSpecified
        {
            get { return _skill_tid != null; }
            set { if (value == (_skill_tid == null)) _skill_tid = value ? this.skill_tid : (uint?)null; }
        }
        private bool ShouldSerializeskill_tid() { return skill_tidSpecified; }
        private void Resetskill_tid() { skill_tidSpecified = false; }

        private readonly List<MsgItem> _item_info = new List<MsgItem>();
        [ProtoMember(2, Name = @"item_info", DataFormat = DataFormat.Default)]
        public List<MsgItem> item_info => _item_info;

        /// <summary>
        /// Keeps unknown tags so they are written back on the next serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
