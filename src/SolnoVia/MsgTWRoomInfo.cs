/*
 * Defines two protobuf-net message contracts. One is a room snapshot with state, timer, players,
 * identifiers, game count and private-room settings; the other is a per-role end-of-game tally of
 * scores and win/loss counts. Each optional scalar lives in a nullable backing field, where null
 * means absent on the wire. The plain property reads through to the type default, while the
 * matching Specified property and the ShouldSerialize and Reset methods expose and control that
 * presence. Repeated fields are get-only lists filled in place, and undeclared fields are kept in
 * an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace SolnoVia
{
  [Serializable]
  [ProtoContract(Name="MsgTWRoomInfo")]
  public class MsgTWRoomInfo : IExtensible
  {
	
	/// <summary>
	/// Null means field 1 was never set or received; a stored zero is still written, which keeps
	/// "absent" apart from "explicitly zero".
	/// </summary>
	private TTWRoomState? _room_state;
    /// <summary>
    /// The enum is written as a varint of its underlying value. Peers match on field numbers, not
    /// names, so the number must stay fixed.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="room_state", DataFormat = DataFormat.TwosComplement)]
	public TTWRoomState room_state
	{
		// When absent this returns the enum's zero value, so an unset state and a zero state look
		// the same unless room_stateSpecified is checked.
		get { return _room_state ?? default(TTWRoomState);}
		set { _room_state = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool room_stateSpecified
	{
		get { return _room_state != null; }
		// Acts only when the request differs from the current presence. With _room_state null,
		// setting true stores this.room_state, which is the zero default. With a value present,
		// setting false clears it to null. Setting true on a present value, or false on an absent
		// one, changes nothing, so an existing value is never overwritten here.
		set { if (value == (_room_state==null)) _room_state = value ? this.room_state : (TTWRoomState?)null; }
	}
	/// <summary>
	/// protobuf-net honours the ShouldSerialize naming pattern to skip absent fields; Reset, from
	/// the same System.ComponentModel pattern, clears presence through the Specified setter.
	/// </summary>
	private bool ShouldSerializeroom_state() { return room_stateSpecified; }
	private void Resetroom_state() { room_stateSpecified = false; }
	
	/// <summary>
	/// Same presence pattern as room_state, written as a plain varint; for example, 300 takes two
	/// bytes.
	/// </summary>
	private uint? _state_time;
    [ProtoMember(2, IsRequired = false, Name="state_time", DataFormat = DataFormat.TwosComplement)]
	public uint state_time
	{
		get { return _state_time ?? default(uint);}
		set { _state_time = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool state_timeSpecified
	{
		get { return _state_time != null; }
		set { if (value == (_state_time==null)) _state_time = value ? this.state_time : (uint?)null; }
	}
	private bool ShouldSerializestate_time() { return state_timeSpecified; }
	private void Resetstate_time() { state_timeSpecified = false; }
	
	/// <summary>
	/// Repeated field 3 has no setter: each received MsgTWPlayer is added to this existing list,
	/// and an empty list writes nothing, so no presence flag is needed.
	/// </summary>
	private readonly List<MsgTWPlayer> _player_list = new List<MsgTWPlayer>();
    [ProtoMember(3, Name="player_list", DataFormat = DataFormat.Default)]
    public List<MsgTWPlayer> player_list {
		get {return _player_list;}
	}
	
	private ulong? _action_id;
    [ProtoMember(4, IsRequired = false, Name="action_id", DataFormat = DataFormat.TwosComplement)]
	public ulong action_id
	{
		get { return _action_id ?? default(ulong);}
		set { _action_id = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool action_idSpecified
	{
		get { return _action_id != null; }
		set { if (value == (_action_id==null)) _action_id = value ? this.action_id : (ulong?)null; }
	}
	private bool ShouldSerializeaction_id() { return action_idSpecified; }
	private void Resetaction_id() { action_idSpecified = false; }
	
	/// <summary>
	/// Field 5 here, whereas MsgTWRoomShowDown carries its room id at field 4, so each message must
	/// be decoded with its own numbering.
	/// </summary>
	private ulong? _room_id;
    [ProtoMember(5, IsRequired = false, Name="room_id", DataFormat = DataFormat.TwosComplement)]
	public ulong room_id
	{
		get { return _room_id ?? default(ulong);}
		set { _room_id = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool room_idSpecified
	{
		get { return _room_id != null; }
		set { if (value == (_room_id==null)) _room_id = value ? this.room_id : (ulong?)null; }
	}
	private bool ShouldSerializeroom_id() { return room_idSpecified; }
	private void Resetroom_id() { room_idSpecified = false; }
	
	private uint? _game_count;
    [ProtoMember(6, IsRequired = false, Name="game_count", DataFormat = DataFormat.TwosComplement)]
	public uint game_count
	{
		get { return _game_count ?? default(uint);}
		set { _game_count = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool game_countSpecified
	{
		get { return _game_count != null; }
		set { if (value == (_game_count==null)) _game_count = value ? this.game_count : ((uint?)null); }
	}
	private bool ShouldSerializegame_count() { return game_countSpecified; }
	private void Resetgame_count() { game_countSpecified = false; }
	
	/// <summary>
	/// A nested message held by reference, so null is its absent state and it needs no Specified
	/// pair; DefaultValue(null) marks null as the value not to write.
	/// </summary>
	private MsgCreatePrivateRoom _private_room = default(MsgCreatePrivateRoom);
    [ProtoMember(7, IsRequired = false, Name="private_room", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MsgCreatePrivateRoom private_room
    {
    	get { return _private_room; }
		set { _private_room = value; }
	}
	
    /// <summary>
    /// Holds fields not declared in this contract. Extensible.GetExtensionObject creates it lazily,
    /// and only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
  }
  
  /// <summary>
  /// Per-role end-of-game tally: signed scores use ZigZag so negatives stay short, while win and
  /// lose counts are unsigned varints.
  /// </summary>
  [Serializable]
  [ProtoContract(Name="MsgTWGameOverInfo")]
  public class MsgTWGameOverInfo : IExtensible
  {
	
	/// <summary>
	/// When absent this reads as 0, which only role_idSpecified can tell apart from a real 0.
	/// </summary>
	private ulong? _role_id;
    [ProtoMember(1, IsRequired = false, Name="role_id", DataFormat = DataFormat.TwosComplement)]
	public ulong role_id
	{
		get { return _role_id ?? default(ulong);}
		set { _role_id = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool role_idSpecified
	{
		get { return _role_id != null; }
		set { if (value == (_role_id==null)) _role_id = value ? this.role_id : (ulong?)null; }
	}
	private bool ShouldSerializerole_id() { return role_idSpecified; }
	private void Resetrole_id() { role_idSpecified = false; }
	
	private int? _all_score;
    /// <summary>
    /// ZigZag maps signed values to unsigned before the varint: 0→0, -1→1, 1→2, -2→3. A score of -1
    /// therefore takes one byte instead of the ten a two's-complement negative would take. The peer
    /// must read field 2 as a ZigZag (sint32) value for the sign to survive.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="all_score", DataFormat = DataFormat.ZigZag)]
	public int all_score
	{
		get { return _all_score ?? default(int);}
		set { _all_score = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool all_scoreSpecified
	{
		get { return _all_score != null; }
		set { if (value == (_all_score==null)) _all_score = value ? this.all_score : (int?)null; }
	}
	private bool ShouldSerializeall_score() { return all_scoreSpecified; }
	private void Resetall_score() { all_scoreSpecified = false; }
	
	private uint? _win_count;
    [ProtoMember(3, IsRequired = false, Name="win_count", DataFormat = DataFormat.TwosComplement)]
	public uint win_count
	{
		get { return _win_count ?? default(uint);}
		set { _win_count = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool win_countSpecified
	{
		get { return _win_count != null; }
		set { if (value == (_win_count==null)) _win_count = value ? this.win_count : (uint?)null; }
	}
	private bool ShouldSerializewin_count() { return win_countSpecified; }
	private void Resetwin_count() { win_countSpecified = false; }
	
	private uint? _lose_count;
    [ProtoMember(4, IsRequired = false, Name="lose_count", DataFormat = DataFormat.TwosComplement)]
	public uint lose_count
	{
		get { return _lose_count ?? default(uint);}
		set { _lose_count = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool lose_countSpecified
	{
		get { return _lose_count != null; }
		set { if (value == (_lose_count==null)) _lose_count = value ? this.lose_count : (uint?)null; }
	}
	private bool ShouldSerializelose_count() { return lose_countSpecified; }
	private void Resetlose_count() { lose_countSpecified = false; }
	
	private int? _win_score;
    [ProtoMember(5, IsRequired = false, Name="win_score", DataFormat = DataFormat.ZigZag)]
	public int win_score
	{
		get { return _win_score ?? default(int);}
		set { _win_score = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool win_scoreSpecified
	{
		get { return _win_score != null; }
		set { if (value == (_win_score==null)) _win_score = value ? this.win_score : (int?)null; }
	}
	private bool ShouldSerializewin_score() { return win_scoreSpecified; }
	private void Resetwin_score() { win_scoreSpecified = false; }
	
	/// <summary>
	/// Same ZigZag encoding as all_score, so a negative value round-trips without losing its sign.
	/// </summary>
	private int? _fail_score;
    [ProtoMember(6, IsRequired = false, Name="fail_score", DataFormat = DataFormat.ZigZag)]
	public int fail_score
	{
		get { return _fail_score ?? default(int);}
		set { _fail_score = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool fail_scoreSpecified
	{
		get { return _fail_score != null; }
		set { if (value == (_fail_score==null)) _fail_score = value ? this.fail_score : (int?)null; }
	}
	private bool ShouldSerializefail_score() { return fail_scoreSpecified; }
	private void Resetfail_score() { fail_scoreSpecified = false; }
	
	private int? _special_score;
    [ProtoMember(7, IsRequired = false, Name="special_score", DataFormat = DataFormat.ZigZag)]
	public int special_score
	{
		get { return _special_score ?? default(int);}
		set { _special_score = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool special_scoreSpecified
	{
		get { return _special_score != null; }
		set { if (value == (_special_score==null)) _special_score = value ? this.special_score : (int?)null; }
	}
	private bool ShouldSerializespecial_score() { return special_scoreSpecified; }
	private void Resetspecial_score() { special_scoreSpecified = false; }

    /// <summary>
    /// Undeclared fields received for this tally are kept here.
    /// </summary>
    private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				
  }
}
