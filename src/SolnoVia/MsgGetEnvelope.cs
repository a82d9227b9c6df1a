/*
 * Holds a protobuf-net message of nine optional fields with tags 1 to 9: seven unsigned integers
 * and two strings. Each field keeps a nullable backing value, so a field that was never set (null)
 * stays distinct from one set to 0 or to an empty string. The public property hides that
 * difference by returning a default. The matching ...Specified property exposes and toggles
 * presence, and the private ShouldSerialize.../Reset... methods let the serializer skip and clear
 * absent fields. Tags the contract does not declare are kept in the extension object, so they
 * survive a read followed by a write.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace SolnoVia
{
    /// <summary>
    /// protobuf-net serializes only members that carry ProtoMember, so the Specified flags and
    /// helper methods below never reach the wire themselves.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgGetEnvelope")]
    public class MsgGetEnvelope : IExtensible
    {
        /// <summary>
        /// Null means the field was neither read from the wire nor assigned; any assigned value, 0
        /// included, makes it present.
        /// </summary>
        private ulong? _unique_id;
        /// <summary>
        /// Tag 1 is the field's identity on the wire: changing the number breaks compatibility with
        /// peers, while renaming the property does not. TwosComplement writes a plain unsigned
        /// varint with no zigzag step, so a large ulong takes up to ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"unique_id", DataFormat = DataFormat.TwosComplement)]
        public ulong unique_id
        {
            // Returns 0 when unset, so this property cannot tell absent from an explicit 0; check
            // unique_idSpecified for that.
            get { return _unique_id ?? default(ulong); }
            set { _unique_id = value; }
        }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the flag as an element of its own, and
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool unique_idSpecified
        {
            get { return _unique_id != null; }
            // Acts only when the requested state differs from the current one. Example: with
            // _unique_id null, setting true stores this.unique_id, which is 0, so the field
            // becomes present as 0. With _unique_id 7, setting false clears it to null, and
            // setting true keeps the 7.
            set { if (value == (_unique_id == null)) _unique_id = value ? this.unique_id : (ulong?)null; }
        }
        /// <summary>
        /// The serializer finds this by name and writes the member only when it returns true, so an
        /// unset field adds no bytes.
        /// </summary>
        private bool ShouldSerializeunique_id() { return unique_idSpecified; }
        /// <summary>
        /// Clears the field back to null by going through the Specified setter.
        /// </summary>
        private void Resetunique_id() { unique_idSpecified = false; }

        private string _dec_ply_name;
        [ProtoMember(2, IsRequired = false, Name = @"dec_ply_name", DataFormat = DataFormat.Default)]
        public string dec_ply_name
        {
            // An unset name reads as an empty string, never null; an explicitly assigned empty
            // string is still present and is written.
            get { return _dec_ply_name ?? ""; }
            // Assigning null marks the field absent, the same as setting dec_ply_nameSpecified to
            // false.
            set { _dec_ply_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dec_ply_nameSpecified
        {
            get { return _dec_ply_name != null; }
            // Setting true on an unset name stores the getter's empty-string default, so an empty
            // string is then written for tag 2.
            set { if (value == (_dec_ply_name == null)) _dec_ply_name = value ? this.dec_ply_name : (string)null; }
        }
        private bool ShouldSerializedec_ply_name() { return dec_ply_nameSpecified; }
        private void Resetdec_ply_name() { dec_ply_nameSpecified = false; }

        private string _src_ply_name;
        [ProtoMember(3, IsRequired = false, Name = @"src_ply_name", DataFormat = DataFormat.Default)]
        public string src_ply_name
        {
            get { return _src_ply_name ?? ""; }
            set { _src_ply_name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool src_ply_nameSpecified
        {
            get { return _src_ply_name != null; }
            set { if (value == (_src_ply_name == null)) _src_ply_name = value ? this.src_ply_name : (string)null; }
        }
        private bool ShouldSerializesrc_ply_name() { return src_ply_nameSpecified; }
        private void Resetsrc_ply_name() { src_ply_nameSpecified = false; }

        private ulong? _money;
        [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public ulong money
        {
            get { return _money ?? default(ulong); }
            // Any assigned value, 0 included, marks money present; only the Specified setter or
            // Resetmoney can make it absent again.
            set { _money = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool moneySpecified
        {
            get { return _money != null; }
            set { if (value == (_money == null)) _money = value ? this.money : (ulong?)null; }
        }
        private bool ShouldSerializemoney() { return moneySpecified; }
        private void Resetmoney() { moneySpecified = false; }

        private ulong? _coupon;
        [ProtoMember(5, IsRequired = false, Name = @"coupon", DataFormat = DataFormat.TwosComplement)]
        public ulong coupon
        {
            get { return _coupon ?? default(ulong); }
            set { _coupon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool couponSpecified
        {
            get { return _coupon != null; }
            set { if (value == (_coupon == null)) _coupon = value ? this.coupon : (ulong?)null; }
        }
        private bool ShouldSerializecoupon() { return couponSpecified; }
        private void Resetcoupon() { couponSpecified = false; }

        private uint? _left_count;
        [ProtoMember(6, IsRequired = false, Name = @"left_count", DataFormat = DataFormat.TwosComplement)]
        public uint left_count
        {
            get { return _left_count ?? default(uint); }
            set { _left_count = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool left_countSpecified
        {
            get { return _left_count != null; }
            set { if (value == (_left_count == null)) _left_count = value ? this.left_count : (uint?)null; }
        }
        private bool ShouldSerializeleft_count() { return left_countSpecified; }
        private void Resetleft_count() { left_countSpecified = false; }

        private ulong? _dec_ply_money;
        [ProtoMember(7, IsRequired = false, Name = @"dec_ply_money", DataFormat = DataFormat.TwosComplement)]
        public ulong dec_ply_money
        {
            get { return _dec_ply_money ?? default(ulong); }
            set { _dec_ply_money = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dec_ply_moneySpecified
        {
            get { return _dec_ply_money != null; }
            set { if (value == (_dec_ply_money == null)) _dec_ply_money = value ? this.dec_ply_money : (ulong?)null; }
        }
        private bool ShouldSerializedec_ply_money() { return dec_ply_moneySpecified; }
        private void Resetdec_ply_money() { dec_ply_moneySpecified = false; }

        private ulong? _dec_ply_coupon;
        [ProtoMember(8, IsRequired = false, Name = @"dec_ply_coupon", DataFormat = DataFormat.TwosComplement)]
        public ulong dec_ply_coupon
        {
            get { return _dec_ply_coupon ?? default(ulong); }
            set { _dec_ply_coupon = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dec_ply_couponSpecified
        {
            get { return _dec_ply_coupon != null; }
            set { if (value == (_dec_ply_coupon == null)) _dec_ply_coupon = value ? this.dec_ply_coupon : (ulong?)null; }
        }
        private bool ShouldSerializedec_ply_coupon() { return dec_ply_couponSpecified; }
        private void Resetdec_ply_coupon() { dec_ply_couponSpecified = false; }

        private ulong? _dec_ply_id;
        [ProtoMember(9, IsRequired = false, Name = @"dec_ply_id", DataFormat = DataFormat.TwosComplement)]
        public ulong dec_ply_id
        {
            get { return _dec_ply_id ?? default(ulong); }
            set { _dec_ply_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dec_ply_idSpecified
        {
            get { return _dec_ply_id != null; }
            set { if (value == (_dec_ply_id == null)) _dec_ply_id = value ? this.dec_ply_id : (ulong?)null; }
        }
        private bool ShouldSerializedec_ply_id() { return dec_ply_idSpecified; }
        private void Resetdec_ply_id() { dec_ply_idSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so serializing
        /// the object again writes them back instead of dropping them.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Creates the store only when createIfMissing is true; otherwise it hands back the current
        /// value, which is null for a message with no unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
