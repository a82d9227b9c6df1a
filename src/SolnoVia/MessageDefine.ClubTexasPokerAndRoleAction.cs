/*
 * Defines protobuf-net message contracts for club room listings, club room settings, Texas poker
 * table state and a per-role action, so these objects can be written to and read from the protobuf
 * wire format. MsgClubRoomList carries a list of MsgClubListInfo entries, and each entry wraps a
 * MsgCreatePrivateRoom. MsgTexasPokerRoomInfo carries MsgTexasPokerPlayerInfo entries, each
 * wrapping a MsgPlayerInfo, plus card and seat lists. Each optional scalar keeps a nullable
 * backing field, so an unset value stays distinct from zero and is left off the wire. Repeated
 * fields are read-only lists that always exist, and nested messages count as absent when null.
 */
namespace SolnoVia
{
	#region Message defs for MsgClubListInfo
	
	/// <summary>
	/// Describes one club room entry. The tag numbers 1 to 4 are what the wire carries for each
	/// field. Renumbering or reusing one breaks decoding by any peer that still expects the old
	/// numbers. C# member names are not written to the wire.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::ProtoBuf.ProtoContractAttribute(Name = @"MsgClubListInfo")]
	public class MsgClubListInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the field was never set or was absent from the decoded data. This lets an
		/// explicitly assigned room_id of 0 still be sent, while an untouched one is skipped.
		/// </summary>
		private uint? _room_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint room_id
		{
			// Reading an unset field yields 0 rather than throwing, so callers must check
			// room_idSpecified to tell an absent field from a real 0.
			get { return _room_id ?? default(uint); }
			set { _room_id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool room_idSpecified
		{
			get { return _room_id != null; }
			// Acts only when the requested state differs from the current one. When the field is
			// unset, assigning true makes value == (null == null) hold, so it stores this.room_id,
			// which is 0, and marks an explicit zero. When the field is set, assigning false
			// stores null. Assigning true to a set field, or false to an unset one, leaves the
			// stored value alone.
			set { if(value == (_room_id == null)) _room_id = value ? this.room_id : default(uint?); }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize and Reset methods by name, so the part after the
		/// prefix must match the property name exactly. ShouldSerialize decides whether tag 1 is
		/// written, and Reset returns the field to unset.
		/// </summary>
		private bool ShouldSerializeroom_id() { return room_idSpecified; }
		private void Resetroom_id() { room_idSpecified = false; }

		private uint? _init_time;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"init_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint init_time
		{
			get { return _init_time ?? default(uint); }
			set { _init_time = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool init_timeSpecified
		{
			get { return _init_time != null; }
			set { if(value == (_init_time == null)) _init_time = value ? this.init_time : default(uint?); }
		}
		private bool ShouldSerializeinit_time() { return init_timeSpecified; }
		private void Resetinit_time() { init_timeSpecified = false; }

		private ulong? _owenr_id;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"owenr_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong owenr_id
		{
			get { return _owenr_id ?? default(ulong); }
			set { _owenr_id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool owenr_idSpecified
		{
			get { return _owenr_id != null; }
			set { if(value == (_owenr_id == null)) _owenr_id = value ? this.owenr_id : default(ulong?); }
		}
		private bool ShouldSerializeowenr_id() { return owenr_idSpecified; }
		private void Resetowenr_id() { owenr_idSpecified = false; }

		/// <summary>
		/// A null reference is how this optional nested message counts as absent. It has no
		/// Specified companion, so callers test it for null directly.
		/// </summary>
		private MsgCreatePrivateRoom _room_info = null;

		/// <summary>
		/// DefaultValue of null marks null as the default, so only a non-null room_info counts as
		/// set. It is written as a length-prefixed submessage under tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(MsgCreatePrivateRoom))]
		public MsgCreatePrivateRoom room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so they stay attached to the
		/// instance after a decode instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation that protobuf-net reaches through
		/// IExtensible. The shared helper allocates extensionObject only when createIfMissing is
		/// true, so messages that never see an unknown field keep it null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	#endregion
	#region Message defs for MsgClubRoomList
	
	/// <summary>
	/// Wraps any number of club room entries in a single message so the whole list travels as one
	/// payload.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::ProtoBuf.ProtoContractAttribute(Name = @"MsgClubRoomList")]
	public class MsgClubRoomList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is readonly and created eagerly, so info is never null and has no setter.
		/// Callers fill it with Add, and decoding appends entries. Decoding into a reused instance
		/// therefore adds to whatever it already held.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MsgClubListInfo> _info = new global::System.Collections.Generic.List<MsgClubListInfo>();
		/// <summary>
		/// There is no IsRequired or Specified here. An empty list writes nothing, and each
		/// MsgClubListInfo is written as its own tag 1 submessage in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MsgClubListInfo> info
		{
			get { return _info; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  
	#endregion
	#region Message defs for MsgClubRoomType
	
	/// <summary>
	/// Carries a club room's settings together with its owner and room_info. It has several field
	/// names in common with MsgClubListInfo but numbers them differently: owenr_id is tag 2 here
	/// and tag 3 there, and room_info is tag 3 here and tag 4 there. The two messages are therefore
	/// not interchangeable on the wire.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::ProtoBuf.ProtoContractAttribute(Name = @"MsgClubRoomType")]
	public class MsgClubRoomType : global::ProtoBuf.IExtensible
	{
		private uint? _room_id;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint room_id
		{
			get { return _room_id ?? default(uint); }
			set { _room_id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool room_idSpecified
		{
			get { return _room_id != null; }
			set { if(value == (_room_id == null)) _room_id = value ? this.room_id : default(uint?); }
		}
		private bool ShouldSerializeroom_id() { return room_idSpecified; }
		private void Resetroom_id() { room_idSpecified = false; }

		private ulong? _owenr_id;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"owenr_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong owenr_id
		{
			get { return _owenr_id ?? default(ulong); }
			set { _owenr_id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool owenr_idSpecified
		{
			get { return _owenr_id != null; }
			set { if(value == (_owenr_id == null)) _owenr_id = value ? this.owenr_id : default(ulong?); }
		}
		private bool ShouldSerializeowenr_id() { return owenr_idSpecified; }
		private void Resetowenr_id() { owenr_idSpecified = false; }

		private MsgCreatePrivateRoom _room_info = null;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(MsgCreatePrivateRoom))]
		public MsgCreatePrivateRoom room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}

		/// <summary>
		/// player_size, game_count and game_quan follow the same nullable pattern as room_id. Each
		/// reads as 0 when unset and is written only when its Specified flag is true.
		/// </summary>
		private uint? _player_size;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"player_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint player_size
		{
			get { return _player_size ?? default(uint); }
			set { _player_size = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool player_sizeSpecified
		{
			get { return _player_size != null; }
			set { if(value == (_player_size == null)) _player_size = value ? this.player_size : default(uint?); }
		}
		private bool ShouldSerializeplayer_size() { return player_sizeSpecified; }
		private void Resetplayer_size() { player_sizeSpecified = false; }

		/// <summary>
		/// The enum is stored nullable so an unset room_type stays distinct from the enum value 0.
		/// TwosComplement writes the enum's underlying integer as a varint.
		/// </summary>
		private TGameRoomType? _room_type;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"room_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public TGameRoomType room_type
		{
			// default(TGameRoomType) is the enum value 0, whether or not TGameRoomType names a
			// member with that value.
			get { return _room_type ?? default(TGameRoomType); }
			set { _room_type = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool room_typeSpecified
		{
			get { return _room_type != null; }
			set { if(value == (_room_type == null)) _room_type = value ? this.room_type : default(TGameRoomType?); }
		}
		private bool ShouldSerializeroom_type() { return room_typeSpecified; }
		private void Resetroom_type() { room_typeSpecified = false; }

		private uint? _game_count;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"game_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint game_count
		{
			get { return _game_count ?? default(uint); }
			set { _game_count = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool game_countSpecified
		{
			get { return _game_count != null; }
			set { if(value == (_game_count == null)) _game_count = value ? this.game_count : default(uint?); }
		}
		private bool ShouldSerializegame_count() { return game_countSpecified; }
		private void Resetgame_count() { game_countSpecified = false; }

		private uint? _game_quan;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"game_quan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint game_quan
		{
			get { return _game_quan ?? default(uint); }
			set { _game_quan = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool game_quanSpecified
		{
			get { return _game_quan != null; }
			set { if(value == (_game_quan == null)) _game_quan = value ? this.game_quan : default(uint?); }
		}
		private bool ShouldSerializegame_quan() { return game_quanSpecified; }
		private void Resetgame_quan() { game_quanSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	#endregion
	#region Message defs for MsgTexasPokerPlayerInfo
	
	/// <summary>
	/// Pairs a MsgPlayerInfo with the numbers state, pour and coins for one player.
	/// MsgTexasPokerRoomInfo.player_list holds instances of this message.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::ProtoBuf.ProtoContractAttribute(Name = @"MsgTexasPokerPlayerInfo")]
	public class MsgTexasPokerPlayerInfo : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Null marks player_info as absent, so it is not written and decodes back as null. Readers
		/// should null-check before using it.
		/// </summary>
		private MsgPlayerInfo _player_info = null;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(MsgPlayerInfo))]
		public MsgPlayerInfo player_info
		{
			get { return _player_info; }
			set { _player_info = value; }
		}

		private uint? _state;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint state
		{
			get { return _state ?? default(uint); }
			set { _state = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool stateSpecified
		{
			get { return _state != null; }
			set { if(value == (_state == null)) _state = value ? this.state : default(uint?); }
		}
		private bool ShouldSerializestate() { return stateSpecified; }
		private void Resetstate() { stateSpecified = false; }

		/// <summary>
		/// pour and coins are ulong values encoded as varints, so any value up to ulong.MaxValue
		/// round-trips unchanged.
		/// </summary>
		private ulong? _pour;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong pour
		{
			get { return _pour ?? default(ulong); }
			set { _pour = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool pourSpecified
		{
			get { return _pour != null; }
			set { if(value == (_pour == null)) _pour = value ? this.pour : default(ulong?); }
		}
		private bool ShouldSerializepour() { return pourSpecified; }
		private void Resetpour() { pourSpecified = false; }

		private ulong? _coins;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"coins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong coins
		{
			get { return _coins ?? default(ulong); }
			set { _coins = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool coinsSpecified
		{
			get { return _coins != null; }
			set { if(value == (_coins == null)) _coins = value ? this.coins : default(ulong?); }
		}
		private bool ShouldSerializecoins() { return coinsSpecified; }
		private void Resetcoins() { coinsSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	#endregion
	#region Message defs for MsgTexasPokerRoomInfo
	
	/// <summary>
	/// Represents one poker table: room_state, the players, two card lists, a seat list, several
	/// ulong and uint scalars, and a nested MsgBaseRoomInfo. Scalars follow the nullable Specified
	/// pattern. The four lists are always present and may be empty.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::ProtoBuf.ProtoContractAttribute(Name = @"MsgTexasPokerRoomInfo")]
	public class MsgTexasPokerRoomInfo : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Nullable so an unset room_state stays distinct from the TTexasPokerState value 0, which
		/// the getter returns while the field is unset.
		/// </summary>
		private TTexasPokerState? _room_state;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"room_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public TTexasPokerState room_state
		{
			get { return _room_state ?? default(TTexasPokerState); }
			set { _room_state = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool room_stateSpecified
		{
			get { return _room_state != null; }
			set { if(value == (_room_state == null)) _room_state = value ? this.room_state : default(TTexasPokerState?); }
		}
		private bool ShouldSerializeroom_state() { return room_stateSpecified; }
		private void Resetroom_state() { room_stateSpecified = false; }

		/// <summary>
		/// Filled by Add or by decoding, which appends. Element order is kept, since each player is
		/// written as a separate tag 2 submessage in sequence.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MsgTexasPokerPlayerInfo> _player_list = new global::System.Collections.Generic.List<MsgTexasPokerPlayerInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MsgTexasPokerPlayerInfo> player_list
		{
			get { return _player_list; }
		}

		/// <summary>
		/// Cards are bare uint values, each written under its own tag 3 key. The contract gives
		/// them no structure beyond the integer.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _center_card = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name = @"center_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> center_card
		{
			get { return _center_card; }
		}
	  
		/// <summary>
		/// Kept separate from center_card under tag 4. The two lists are independent, and either
		/// may be empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _self_card = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(4, Name = @"self_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> self_card
		{
			get { return _self_card; }
		}
	  
		/// <summary>
		/// run_time, total_pour, action, largeCoins, maker and roomID all use the same toggle. Each
		/// reads 0 until assigned or decoded and is written only when its Specified flag is true.
		/// </summary>
		private ulong? _run_time;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"run_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong run_time
		{
			get { return _run_time ?? default(ulong); }
			set { _run_time = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool run_timeSpecified
		{
			get { return _run_time != null; }
			set { if(value == (_run_time == null)) _run_time = value ? this.run_time : default(ulong?); }
		}
		private bool ShouldSerializerun_time() { return run_timeSpecified; }
		private void Resetrun_time() { run_timeSpecified = false; }

		private ulong? _total_pour;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"total_pour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong total_pour
		{
			get { return _total_pour ?? default(ulong); }
			set { _total_pour = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool total_pourSpecified
		{
			get { return _total_pour != null; }
			set { if(value == (_total_pour == null)) _total_pour = value ? this.total_pour : default(ulong?); }
		}
		private bool ShouldSerializetotal_pour() { return total_pourSpecified; }
		private void Resettotal_pour() { total_pourSpecified = false; }

		/// <summary>
		/// seats holds ulong values under tag 7 in the order they were added. An empty list sends
		/// nothing, and a reader then sees an empty list rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _seats = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMember(7, Name = @"seats", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> seats
		{
			get { return _seats; }
		}

		private ulong? _action;

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong action
		{
			get { return _action ?? default(ulong); }
			set { _action = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool actionSpecified
		{
			get { return _action != null; }
			set { if(value == (_action == null)) _action = value ? this.action : default(ulong?); }
		}
		private bool ShouldSerializeaction() { return actionSpecified; }
		private void Resetaction() { actionSpecified = false; }

		private ulong? _largeCoins;

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"largeCoins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong largeCoins
		{
			get { return _largeCoins ?? default(ulong); }
			set { _largeCoins = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool largeCoinsSpecified
		{
			get { return _largeCoins != null; }
			set { if(value == (_largeCoins == null)) _largeCoins = value ? this.largeCoins : default(ulong?); }
		}
		private bool ShouldSerializelargeCoins() { return largeCoinsSpecified; }
		private void ResetlargeCoins() { largeCoinsSpecified = false; }

		private uint? _maker;

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"maker", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint maker
		{
			get { return _maker ?? default(uint); }
			set { _maker = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool makerSpecified
		{
			get { return _maker != null; }
			set { if(value == (_maker == null)) _maker = value ? this.maker : default(uint?); }
		}
		private bool ShouldSerializemaker() { return makerSpecified; }
		private void Resetmaker() { makerSpecified = false; }

		/// <summary>
		/// roomID is a plain ulong and has no link to room_info. Either can be set without the
		/// other.
		/// </summary>
		private ulong? _roomID;

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"roomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong roomID
		{
			get { return _roomID ?? default(ulong); }
			set { _roomID = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roomIDSpecified
		{
			get { return _roomID != null; }
			set { if(value == (_roomID == null)) _roomID = value ? this.roomID : default(ulong?); }
		}
		
		/// <summary>
		/// Sits between roomID's Specified property and its ShouldSerialize and Reset methods.
		/// protobuf-net matches those methods by name, not position, so this placement has no
		/// effect on serialization.
		/// </summary>
		private MsgBaseRoomInfo _room_info = null;

		[global::System.ComponentModel.DefaultValue(default(MsgBaseRoomInfo))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MsgBaseRoomInfo room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		/// <summary>
		/// Controls whether tag 11 is written. It returns roomIDSpecified, which is true only after
		/// roomID was assigned, decoded, or explicitly marked specified.
		/// </summary>
		private bool ShouldSerializeroomID() { return roomIDSpecified; }
		private void ResetroomID() { roomIDSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	#endregion
	#region Message defs for MsgRoleAction
	
	/// <summary>
	/// Reports one role's action as a role identifier plus a TTexasPokerState value. Both fields
	/// are optional and read as 0 when absent.
	/// </summary>
	[global::System.SerializableAttribute()]
	[global::ProtoBuf.ProtoContractAttribute(Name = @"MsgRoleAction")]
	public class MsgRoleAction : global::ProtoBuf.IExtensible
	{
		private ulong? _roleID;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong roleID
		{
			get { return _roleID ?? default(ulong); }
			set { _roleID = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			set { if(value == (_roleID == null)) _roleID = value ? this.roleID : default(ulong?); }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		/// <summary>
		/// Uses the same enum type as MsgTexasPokerRoomInfo.room_state, so the same numeric values
		/// mean the same state in both messages.
		/// </summary>
		private TTexasPokerState? _state;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public TTexasPokerState state
		{
			get { return _state ?? default(TTexasPokerState); }
			set { _state = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool stateSpecified
		{
			get { return _state != null; }
			// Setting stateSpecified to true on an unset field stores default(TTexasPokerState),
			// the value 0. This makes the field explicit, so it is written even though it equals
			// the default.
			set { if(value == (_state == null)) _state = value ? this.state : default(TTexasPokerState?); }
		}
		private bool ShouldSerializestate() { return stateSpecified; }
		private void Resetstate() { stateSpecified = false; }
		/// <summary>
		/// As in the other messages, this keeps fields with undeclared tags attached to the
		/// instance rather than discarding them during decoding.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	#endregion
}
