/*
 * Defines protobuf-net message contracts for a card game's player logs, a choice-card action and a
 * landlord player's profile. The logs nest three levels deep: MsgTWPlayerAllGameLog holds a list
 * of MsgTWPlayerGameLog, each of those holds a list of MsgTWPlayerCardLog, and each card log
 * carries its own kill-info and card-data lists. Each optional scalar is kept in a nullable
 * backing field. A matching Specified property reports or toggles whether the value is present.
 * The private ShouldSerialize and Reset methods expose that presence to the protobuf-net
 * serializer by its naming convention. Repeated fields are read-only lists that the serializer
 * fills in place.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolnoVia
{
	/// <summary>
	/// One player's record for a single action. The numbers in ProtoMember are the wire tags:
	/// changing or reusing one breaks compatibility with data already encoded, while renaming a
	/// property does not.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MsgTWPlayerCardLog")]
	public class MsgTWPlayerCardLog : IExtensible
	{
		public MsgTWPlayerCardLog() {}
		
		/// <summary>
		/// Nullable so that "never set" can be told apart from an explicit zero. Only a non-null
		/// value is written to the wire.
		/// </summary>
		private ulong? _action_id;
		/// <summary>
		/// TwosComplement on an unsigned type is a plain varint. Small ids take one byte, and the
		/// largest ulong takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"action_id", DataFormat = DataFormat.TwosComplement)]
		public ulong action_id
		{
			// Reading an absent value yields 0, so the value alone cannot show whether the field
			// was sent. Check action_idSpecified for that.
			get { return _action_id ?? default(ulong); }
			set { _action_id = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool action_idSpecified
		{
			get { return _action_id != null; }
			// Acts only when the requested state differs from the current one. Setting true on an
			// absent field stores the getter's 0, making it present with value 0. Setting false on
			// a present field clears it. Setting true on a field already present keeps its value,
			// so action_id = 7 followed by action_idSpecified = true still holds 7.
			set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by name even though they are private.
		/// Absent fields are skipped on write and cleared back to null on reset.
		/// </summary>
		private bool ShouldSerializeaction_id() { return action_idSpecified; }
		private void Resetaction_id() { action_idSpecified = false; }
		
		private int? _score;
		/// <summary>
		/// ZigZag maps signed values to small unsigned ones before the varint: 0→0, -1→1, 1→2,
		/// -2→3. Negative scores therefore stay one byte instead of ten.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.ZigZag)]
		public int score
		{
			get { return _score ?? default(int); }
			set { _score = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool scoreSpecified
		{
			get { return _score != null; }
			set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
		}
		private bool ShouldSerializescore() { return scoreSpecified; }
		private void Resetscore() { scoreSpecified = false; }
		
		private int? _show_down_score;
		[ProtoMember(3, IsRequired = false, Name=@"show_down_score", DataFormat = DataFormat.ZigZag)]
		public int show_down_score
		{
			get { return _show_down_score ?? default(int); }
			set { _show_down_score = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool show_down_scoreSpecified
		{
			get { return _show_down_score != null; }
			set { if (value == (_show_down_score == null)) _show_down_score = value ? this.show_down_score : (int?)null; }
		}
		private bool ShouldSerializeshow_down_score() { return show_down_scoreSpecified; }
		private void Resetshow_down_score() { show_down_scoreSpecified = false; }
		
		private int? _special_score;
		[ProtoMember(4, IsRequired = false, Name=@"special_score", DataFormat = DataFormat.ZigZag)]
		public int special_score
		{
			get { return _special_score ?? default(int); }
			set { _special_score = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool special_scoreSpecified
		{
			get { return _special_score != null; }
			set { if (value == (_special_score == null)) _special_score = value ? this.special_score : (int?)null; }
		}
		private bool ShouldSerializespecial_score() { return special_scoreSpecified; }
		private void Resetspecial_score() { special_scoreSpecified = false; }
		
		private uint? _special_card_type;
		[ProtoMember(5, IsRequired = false, Name=@"special_card_type", DataFormat = DataFormat.TwosComplement)]
		public uint special_card_type
		{
			get { return _special_card_type ?? default(uint); }
			set { _special_card_type = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool special_card_typeSpecified
		{
			get { return _special_card_type != null; }
			set { if (value == (_special_card_type == null)) _special_card_type = value ? this.special_card_type : (uint?)null; }
		}
		private bool ShouldSerializespecial_card_type() { return special_card_typeSpecified; }
		private void Resetspecial_card_type() { special_card_typeSpecified = false; }
		
		/// <summary>
		/// A false value assigned here still counts as present and is written. Only null makes
		/// submit_cardSpecified false.
		/// </summary>
		private bool? _submit_card;
		[ProtoMember(6, IsRequired = false, Name=@"submit_card", DataFormat = DataFormat.Default)]
		public bool submit_card
		{
			get { return _submit_card ?? default(bool); }
			set { _submit_card = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool submit_cardSpecified
		{
			get { return _submit_card != null; }
			set { if (value == (_submit_card == null)) _submit_card = value ? this.submit_card : (bool?)null; }
		}
		private bool ShouldSerializesubmit_card() { return submit_cardSpecified; }
		private void Resetsubmit_card() { submit_cardSpecified = false; }
		
		private int? _kill_score;
		[ProtoMember(7, IsRequired = false, Name=@"kill_score", DataFormat = DataFormat.ZigZag)]
		public int kill_score
		{
			get { return _kill_score ?? default(int); }
			set { _kill_score = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool kill_scoreSpecified
		{
			get { return _kill_score != null; }
			set { if (value == (_kill_score == null)) _kill_score = value ? this.kill_score : (int?)null; }
		}
		private bool ShouldSerializekill_score() { return kill_scoreSpecified; }
		private void Resetkill_score() { kill_scoreSpecified = false; }
		
		private int? _allkill_score;
		[ProtoMember(8, IsRequired = false, Name=@"allkill_score", DataFormat = DataFormat.ZigZag)]
		public int allkill_score
		{
			get { return _allkill_score ?? default(int); }
			set { _allkill_score = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool allkill_scoreSpecified
		{
			get { return _allkill_score != null; }
			set { if (value == (_allkill_score == null)) _allkill_score = value ? this.allkill_score : (int?)null; }
		}
		private bool ShouldSerializeallkill_score() { return allkill_scoreSpecified; }
		private void Resetallkill_score() { allkill_scoreSpecified = false; }
		
		/// <summary>
		/// Read-only and never null, with no setter and no Specified pair. The deserializer appends
		/// decoded items into this same instance. An empty list writes nothing for tag 9.
		/// </summary>
		private readonly List<MsgPlayerKillInfo> _kill_info = new List<MsgPlayerKillInfo>();
		[ProtoMember(9, Name=@"kill_info", DataFormat = DataFormat.Default)]
		public List<MsgPlayerKillInfo> kill_info
		{
			get { return _kill_info; }
		}
	
		/// <summary>
		/// Tag 10 follows the repeated tag 9. Wire order is decided by tag number, not by where the
		/// member sits in the class.
		/// </summary>
		private bool? _special_card;
		[ProtoMember(10, IsRequired = false, Name=@"special_card", DataFormat = DataFormat.Default)]
		public bool special_card
		{
			get { return _special_card ?? default(bool); }
			set { _special_card = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool special_cardSpecified
		{
			get { return _special_card != null; }
			set { if (value == (_special_card == null)) _special_card = value ? this.special_card : (bool?)null; }
		}
		private bool ShouldSerializespecial_card() { return special_cardSpecified; }
		private void Resetspecial_card() { special_cardSpecified = false; }
		
		/// <summary>
		/// Same pattern as kill_info. Callers add to the returned list instead of replacing it.
		/// </summary>
		private readonly List<MsgTWCardData> _card_data = new List<MsgTWCardData>();
		[ProtoMember(11, Name=@"card_data", DataFormat = DataFormat.Default)]
		public List<MsgTWCardData> card_data
		{
			get { return _card_data; }
		}
		
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they can survive a
		/// read-and-write round trip. Extensible.GetExtensionObject creates it only when
		/// createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One game's sequence of card logs for a player. It has no scalar fields, only the repeated
	/// list.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MsgTWPlayerGameLog")]
	public class MsgTWPlayerGameLog : IExtensible
	{
		public MsgTWPlayerGameLog() {}
		
		/// <summary>
		/// Each element is encoded as its own length-delimited entry under tag 1, and list order is
		/// kept on the wire. Decoding into a non-empty instance appends after the existing entries.
		/// </summary>
		private readonly List<MsgTWPlayerCardLog> _play_card_log = new List<MsgTWPlayerCardLog>();
		[ProtoMember(1, Name=@"play_card_log", DataFormat = DataFormat.Default)]
		public List<MsgTWPlayerCardLog> play_card_log
		{
			get { return _play_card_log; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The outermost log, collecting game logs. Its tag 1 holds a whole MsgTWPlayerGameLog rather
	/// than a card log, so the nesting depth is fixed by type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MsgTWPlayerAllGameLog")]
	public class MsgTWPlayerAllGameLog : IExtensible
	{
		public MsgTWPlayerAllGameLog() {}
		
		/// <summary>
		/// Like play_card_log, the list cannot be swapped out. To reuse an instance, clear it
		/// first.
		/// </summary>
		private readonly List<MsgTWPlayerGameLog> _play_game_log = new List<MsgTWPlayerGameLog>();
		[ProtoMember(1, Name=@"play_game_log", DataFormat = DataFormat.Default)]
		public List<MsgTWPlayerGameLog> play_game_log
		{
			get { return _play_game_log; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A single choice with its score and action id, each optional and tracked by presence.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MsgChoiceCard")]
	public class MsgChoiceCard : IExtensible
	{
		public MsgChoiceCard() {}
		
		/// <summary>
		/// As with submit_card, choice = false is present and distinct from absent. Use
		/// choiceSpecified to tell a declined choice from a missing one.
		/// </summary>
		private bool? _choice;
		[ProtoMember(1, IsRequired = false, Name=@"choice", DataFormat = DataFormat.Default)]
		public bool choice
		{
			get { return _choice ?? default(bool); }
			set { _choice = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool choiceSpecified
		{
			get { return _choice != null; }
			set { if (value == (_choice == null)) _choice = value ? this.choice : (bool?)null; }
		}
		private bool ShouldSerializechoice() { return choiceSpecified; }
		private void Resetchoice() { choiceSpecified = false; }
		
		/// <summary>
		/// Unsigned and varint-encoded, unlike the ZigZag int score in MsgTWPlayerCardLog. Copying
		/// between them needs an explicit conversion, and a negative int cannot be carried here.
		/// </summary>
		private ulong? _score;
		[ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
		public ulong score
		{
			get { return _score ?? default(ulong); }
			set { _score = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool scoreSpecified
		{
			get { return _score != null; }
			set { if (value == (_score == null)) _score = value ? this.score : (ulong?)null; }
		}
		private bool ShouldSerializescore() { return scoreSpecified; }
		private void Resetscore() { scoreSpecified = false; }
		
		/// <summary>
		/// The wire name differs from action_id in MsgTWPlayerCardLog, but only the tag number 3
		/// matters on the binary wire.
		/// </summary>
		private ulong? _actionid;
		[ProtoMember(3, IsRequired = false, Name=@"actionid", DataFormat = DataFormat.TwosComplement)]
		public ulong actionid
		{
			get { return _actionid ?? default(ulong); }
			set { _actionid = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actionidSpecified
		{
			get { return _actionid != null; }
			set { if (value == (_actionid == null)) _actionid = value ? this.actionid : (ulong?)null; }
		}
		private bool ShouldSerializeactionid() { return actionidSpecified; }
		private void Resetactionid() { actionidSpecified = false; }
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Profile fields for one landlord-mode player. Each field is optional, and string fields use
	/// null for absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MsgLandlordPlayerInfo")]
	public class MsgLandlordPlayerInfo : IExtensible
	{
		public MsgLandlordPlayerInfo() {}
		
		private ulong? _pid;
		[ProtoMember(1, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public ulong pid
		{
			get { return _pid ?? default(ulong); }
			set { _pid = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool pidSpecified
		{
			get { return _pid != null; }
			set { if (value == (_pid == null)) _pid = value ? this.pid : (ulong?)null; }
		}
		private bool ShouldSerializepid() { return pidSpecified; }
		private void Resetpid() { pidSpecified = false; }
		
		/// <summary>
		/// A signed 64-bit value with ZigZag, so negative amounts encode compactly, for example -1
		/// in one byte.
		/// </summary>
		private long? _money;
		[ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = DataFormat.ZigZag)]
		public long money
		{
			get { return _money ?? default(long); }
			set { _money = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool moneySpecified
		{
			get { return _money != null; }
			set { if (value == (_money == null)) _money = value ? this.money : (long?)null; }
		}
		private bool ShouldSerializemoney() { return moneySpecified; }
		private void Resetmoney() { moneySpecified = false; }
		
		private uint? _head_portrait;
		[ProtoMember(3, IsRequired = false, Name=@"head_portrait", DataFormat = DataFormat.TwosComplement)]
		public uint head_portrait
		{
			get { return _head_portrait ?? default(uint); }
			set { _head_portrait = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool head_portraitSpecified
		{
			get { return _head_portrait != null; }
			set { if (value == (_head_portrait == null)) _head_portrait = value ? this.head_portrait : (uint?)null; }
		}
		private bool ShouldSerializehead_portrait() { return head_portraitSpecified; }
		private void Resethead_portrait() { head_portraitSpecified = false; }
		
		private uint? _sex;
		[ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
		public uint sex
		{
			get { return _sex ?? default(uint); }
			set { _sex = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool sexSpecified
		{
			get { return _sex != null; }
			set { if (value == (_sex == null)) _sex = value ? this.sex : (uint?)null; }
		}
		private bool ShouldSerializesex() { return sexSpecified; }
		private void Resetsex() { sexSpecified = false; }
		
		/// <summary>
		/// For strings, absence is null, and the getter substitutes an empty string. Assigning null
		/// through the setter clears presence.
		/// </summary>
		private string _name;
		[ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			// Setting nameSpecified to true on an absent name stores the getter's empty-string
			// fallback, which is then written as a zero-length field under tag 5.
			set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }
		
		/// <summary>
		/// Separate from name at tag 5. Each has its own presence flag, so either can be sent
		/// without the other.
		/// </summary>
		private string _username;
		[ProtoMember(6, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
		public string username
		{
			get { return _username ?? ""; }
			set { _username = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool usernameSpecified
		{
			get { return _username != null; }
			set { if (value == (_username == null)) _username = value ? this.username : (string)null; }
		}
		private bool ShouldSerializeusername() { return usernameSpecified; }
		private void Resetusername() { usernameSpecified = false; }
		
		/// <summary>
		/// Follows the same null-means-absent string rule as name and username.
		/// </summary>
		private string _dynamic_msg;
		[ProtoMember(7, IsRequired = false, Name=@"dynamic_msg", DataFormat = DataFormat.Default)]
		public string dynamic_msg
		{
			get { return _dynamic_msg ?? ""; }
			set { _dynamic_msg = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool dynamic_msgSpecified
		{
			get { return _dynamic_msg != null; }
			set { if (value == (_dynamic_msg == null)) _dynamic_msg = value ? this.dynamic_msg : (string)null; }
		}
		private bool ShouldSerializedynamic_msg() { return dynamic_msgSpecified; }
		private void Resetdynamic_msg() { dynamic_msgSpecified = false; }
		
		/// <summary>
		/// Kept as a raw uint varint. No conversion is done here.
		/// </summary>
		private uint? _last_ip;
		[ProtoMember(8, IsRequired = false, Name=@"last_ip", DataFormat = DataFormat.TwosComplement)]
		public uint last_ip
		{
			get { return _last_ip ?? default(uint); }
			set { _last_ip = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool last_ipSpecified
		{
			get { return _last_ip != null; }
			set { if (value == (_last_ip == null)) _last_ip = value ? this.last_ip : (uint?)null; }
		}
		private bool ShouldSerializelast_ip() { return last_ipSpecified; }
		private void Resetlast_ip() { last_ipSpecified = false; }
		
		/// <summary>
		/// A 32-bit id distinct from the 64-bit pid at tag 1. The two are not converted between
		/// each other in this class.
		/// </summary>
		private uint? _uid;
		[ProtoMember(9, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid ?? default(uint); }
			set { _uid = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool uidSpecified
		{
			get { return _uid != null; }
			set { if (value == (_uid == null)) _uid = value ? this.uid : (uint?)null; }
		}
		private bool ShouldSerializeuid() { return uidSpecified; }
		private void Resetuid() { uidSpecified = false; }
		
		/// <summary>
		/// As in the other contracts, this keeps unknown tags, such as fields added by a newer
		/// sender, across a decode and re-encode.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
