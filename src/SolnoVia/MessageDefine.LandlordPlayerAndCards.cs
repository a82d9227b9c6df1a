/*
 * Declares protobuf-net message contracts for a player record, a card entry, an action carrying
 * player records, and a played-card message, nested through their list and message fields. Each
 * optional scalar sits in a nullable backing field, so "absent" stays distinct from zero. The
 * public getter reports the type's default when the field is absent, while the matching Specified
 * property and ShouldSerialize method let protobuf-net skip absent fields on write. Repeated
 * fields are read-only lists that deserialization fills in place. Each class also keeps an
 * extension object for fields with undeclared tags.
 */
namespace SolnoVia {
	/// <summary>
	/// Fields are identified on the wire only by the numbers 1 through 11 given in ProtoMember.
	/// Changing a number breaks exchange with any peer still using the old one, even if the Name
	/// string stays the same.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordPlayer")]
	public class MsgLandlordPlayer : global::ProtoBuf.IExtensible {
		/// <summary>
		/// A null value means field 1 was never set or read. The state getter then returns 0, so a
		/// reader must check stateSpecified to tell an absent value from an explicit zero.
		/// </summary>
		private uint? _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint state {
			get { return _state ?? default(uint); }
			set { _state = value; }
		}
		/// <summary>
		/// Hidden from property grids and from XmlSerializer output, so only the value property
		/// appears there as a member.
		/// </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool stateSpecified {
			get { return _state != null; }
			// Acts only when the requested presence differs from the current one. With _state
			// null, setting true stores the getter's default, giving 0. With _state 5, setting
			// false clears it to null. Setting true while 5 is held leaves the 5 untouched.
			set { if (value == (_state == null)) _state = value ? this.state : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net finds this method by its name pattern and writes tag 1 only when it returns
		/// true. Resetstate returns the field to the absent state through the Specified setter.
		/// </summary>
		private bool ShouldSerializestate() { return stateSpecified; }
		private void Resetstate() { stateSpecified = false; }

		private uint? _seats;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"seats", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint seats {
			get { return _seats ?? default(uint); }
			set { _seats = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool seatsSpecified {
			get { return _seats != null; }
			set { if (value == (_seats == null)) _seats = value ? this.seats : (uint?)null; }
		}
		private bool ShouldSerializeseats() { return seatsSpecified; }
		private void Resetseats() { seatsSpecified = false; }

		/// <summary>
		/// A nested message whose absence is plain null rather than a nullable wrapper. A null
		/// value writes nothing, and reading tag 3 constructs a MsgLandlordPlayerInfo.
		/// </summary>
		private MsgLandlordPlayerInfo _player_base = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"player_base", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MsgLandlordPlayerInfo player_base {
			get { return _player_base; }
			set { _player_base = value; }
		}

		private uint? _hand_count;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hand_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint hand_count {
			get { return _hand_count ?? default(uint); }
			set { _hand_count = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool hand_countSpecified {
			get { return _hand_count != null; }
			set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; }
		}
		private bool ShouldSerializehand_count() { return hand_countSpecified; }
		private void Resethand_count() { hand_countSpecified = false; }

		/// <summary>
		/// The list has no setter, so deserialization adds items to this existing instance. Merging
		/// a second payload into the same object appends to the list rather than replacing it. An
		/// empty list writes no tag 5 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MsgLandlordCardInfo> _card_list = new global::System.Collections.Generic.List<MsgLandlordCardInfo>();
		[global::ProtoBuf.ProtoMember(5, Name = @"card_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MsgLandlordCardInfo> card_list {
			get { return _card_list; }
		}

		private uint? _boom_count;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"boom_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint boom_count {
			get { return _boom_count ?? default(uint); }
			set { _boom_count = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool boom_countSpecified {
			get { return _boom_count != null; }
			set { if (value == (_boom_count == null)) _boom_count = value ? this.boom_count : (uint?)null; }
		}
		private bool ShouldSerializeboom_count() { return boom_countSpecified; }
		private void Resetboom_count() { boom_countSpecified = false; }

		private uint? _grab_score;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"grab_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grab_score {
			get { return _grab_score ?? default(uint); }
			set { _grab_score = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool grab_scoreSpecified {
			get { return _grab_score != null; }
			set { if (value == (_grab_score == null)) _grab_score = value ? this.grab_score : (uint?)null; }
		}
		private bool ShouldSerializegrab_score() { return grab_scoreSpecified; }
		private void Resetgrab_score() { grab_scoreSpecified = false; }

		/// <summary>
		/// ZigZag maps signed values to small unsigned ones before varint encoding. For example, -3
		/// becomes 5 and takes one byte, whereas two's complement would spend ten bytes on any
		/// negative int. A peer must declare this field as sint32 to decode it correctly.
		/// </summary>
		private int? _show_down_score;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"show_down_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int show_down_score {
			get { return _show_down_score ?? default(int); }
			set { _show_down_score = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool show_down_scoreSpecified {
			get { return _show_down_score != null; }
			set { if (value == (_show_down_score == null)) _show_down_score = value ? this.show_down_score : (int?)null; }
		}
		private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
		private void Resetshow_down_score() { show_down_scoreSpecified = false; }

		/// <summary>
		/// Uses the same ZigZag encoding as show_down_score, so negative scores stay compact. An
		/// absent score reads as 0.
		/// </summary>
		private int? _score;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int score {
			get { return _score ?? default(int); }
			set { _score = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool scoreSpecified {
			get { return _score != null; }
			set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
		}
		private bool ShouldSerializescore() { return scoreSpecified; }
		private void Resetscore() { scoreSpecified = false; }

		private uint? _out_type;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"out_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint out_type {
			get { return _out_type ?? default(uint); }
			set { _out_type = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool out_typeSpecified {
			get { return _out_type != null; }
			set { if (value == (_out_type == null)) _out_type = value ? this.out_type : (uint?)null; }
		}
		private bool ShouldSerializeout_type() { return out_typeSpecified; }
		private void Resetout_type() { out_typeSpecified = false; }

		/// <summary>
		/// With no IsPacked setting, each uint is written as its own tag-11 varint, in list order.
		/// On read, the values are appended in the order received.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _out_card = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(11, Name = @"out_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> out_card {
			get { return _out_card; }
		}

		/// <summary>
		/// Stays null until protobuf-net needs somewhere to keep fields whose tags this class does
		/// not declare. Once created, those fields are written back out when the object is
		/// serialized again, instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Element type for the card lists in MsgLandlordPlayer and MsgLandlordUserOutCard. Both
	/// members are optional, so an entry that lacks one of them reads that member as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordCardInfo")]
	public class MsgLandlordCardInfo : global::ProtoBuf.IExtensible {
		private uint? _card;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint card {
			get { return _card ?? default(uint); }
			set { _card = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool cardSpecified {
			get { return _card != null; }
			set { if (value == (_card == null)) _card = value ? this.card : (uint?)null; }
		}
		private bool ShouldSerializecard() { return cardSpecified; }
		private void Resetcard() { cardSpecified = false; }

		private uint? _index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint index {
			get { return _index ?? default(uint); }
			set { _index = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool indexSpecified {
			get { return _index != null; }
			set { if (value == (_index == null)) _index = value ? this.index : (uint?)null; }
		}
		private bool ShouldSerializeindex() { return indexSpecified; }
		private void Resetindex() { indexSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Members are declared in tag order 1, 3, 2. Encoding and decoding match members by tag
	/// number, not by where they appear in the class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordAction")]
	public class MsgLandlordAction : global::ProtoBuf.IExtensible {
		private uint? _wik;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"wik", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint wik {
			get { return _wik ?? default(uint); }
			set { _wik = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool wikSpecified {
			get { return _wik != null; }
			set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; }
		}
		private bool ShouldSerializewik() { return wikSpecified; }
		private void Resetwik() { wikSpecified = false; }

		/// <summary>
		/// Each element is a complete MsgLandlordPlayer encoded as its own length-delimited tag-3
		/// entry. Elements come back in the order they were sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MsgLandlordPlayer> _player_list = new global::System.Collections.Generic.List<MsgLandlordPlayer>();
		[global::ProtoBuf.ProtoMember(3, Name = @"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MsgLandlordPlayer> player_list {
			get { return _player_list; }
		}

		/// <summary>
		/// A 64-bit varint, so large ids can take up to ten bytes. When absent, the value reads as
		/// 0 and new_actionidSpecified is false.
		/// </summary>
		private ulong? _new_actionid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"new_actionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong new_actionid {
			get { return _new_actionid ?? default(ulong); }
			set { _new_actionid = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool new_actionidSpecified {
			get { return _new_actionid != null; }
			set { if (value == (_new_actionid == null)) _new_actionid = value ? this.new_actionid : (ulong?)null; }
		}
		private bool ShouldSerializenew_actionid() { return new_actionidSpecified; }
		private void Resetnew_actionid() { new_actionidSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// out_card here has tag 5 and holds MsgLandlordCardInfo entries. The identically named list in
	/// MsgLandlordPlayer uses tag 11 and plain uint values, so the two cannot be copied across
	/// directly.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgLandlordUserOutCard")]
	public class MsgLandlordUserOutCard : global::ProtoBuf.IExtensible {
		private ulong? _actionid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong actionid {
			get { return _actionid ?? default(ulong); }
			set { _actionid = value; }
		}
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public bool actionidSpecified {
			get { return _actionid != null; }
			set { if (value == (_actionid == null)) _actionid = value ? this.actionid : (ulong?)null; }
		}
		private bool ShouldSerializeactionid() { return actionidSpecified; }
		private void Resetactionid() { actionidSpecified = false; }

		/// <summary>
		/// A nullable bool keeps an unsent flag distinct from an explicit false. The getter returns
		/// false in both cases, so callers must check is_passSpecified when the difference matters.
		/// </summary>
		private bool? _is_pass;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"is_pass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_pass {
			get { return _is_pass ?? default(bool); }
			set { _is_pass = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool is_passSpecified {
			get { return _is_pass != null; }
			set { if (value == (_is_pass == null)) _is_pass = value ? this.is_pass : (bool?)null; }
		}
		private bool ShouldSerializeis_pass() { return is_passSpecified; }
		private void Resetis_pass() { is_passSpecified = false; }

		private readonly global::System.Collections.Generic.List<MsgLandlordCardInfo> _out_card = new global::System.Collections.Generic.List<MsgLandlordCardInfo>();
		[global::ProtoBuf.ProtoMember(5, Name = @"out_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MsgLandlordCardInfo> out_card {
			get { return _out_card; }
		}

		/// <summary>
		/// Tag numbers are per message, so hand_count is tag 3 here but tag 4 in MsgLandlordPlayer.
		/// </summary>
		private uint? _hand_count;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hand_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint hand_count {
			get { return _hand_count ?? default(uint); }
			set { _hand_count = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool hand_countSpecified {
			get { return _hand_count != null; }
			set { if (value == (_hand_count == null)) _hand_count = value ? this.hand_count : (uint?)null; }
		}
		private bool ShouldSerializehand_count() { return hand_countSpecified; }
		private void Resethand_count() { hand_countSpecified = false; }

		private uint? _out_type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"out_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint out_type {
			get { return _out_type ?? default(uint); }
			set { _out_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool out_typeSpecified {
			get { return _out_type != null; }
			set { if (value == (_out_type == null)) _out_type = value ? this.out_type : (uint?)null; }
		}
		private bool ShouldSerializeout_type() { return out_typeSpecified; }
		private void Resetout_type() { out_typeSpecified = false; }

		/// <summary>
		/// Holds any unrecognized fields read into this message so they survive re-serialization.
		/// As in the other classes, it is created only on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
