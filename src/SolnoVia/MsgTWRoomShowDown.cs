/*
 * Represents a room's show-down snapshot as a protobuf-net contract: room state, a state timer,
 * the player list, room id, game count and a time value. Each optional scalar is tracked by a
 * nullable field so that absence and zero stay distinct. The Specified, ShouldSerialize and Reset
 * members over each field let the serializer skip unset values, and the player list is filled in
 * place during deserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace SolnoVia
{
  [Serializable]
  [ProtoContract(Name="MsgTWRoomShowDown")]
  public class MsgTWRoomShowDown : IExtensible
  {
	
	/// <summary>
	/// Same enum presence handling as MsgTWRoomInfo.room_state at field 1; unset reads as the
	/// enum's zero value.
	/// </summary>
	private TTWRoomState? _room_state;
    [ProtoMember(1, IsRequired = false, Name="room_state", DataFormat = DataFormat.TwosComplement)]
	public TTWRoomState room_state
	{
		get { return _room_state ?? default(TTWRoomState);}
		set { _room_state = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool room_stateSpecified
	{
		get { return _room_state != null; }
		// Starting unset, setting room_stateSpecified to true makes room_state present with its
		// zero value. Setting it to false afterwards returns it to null, and the next
		// serialization omits field 1.
		set { if (value == (_room_state==null)) _room_state = value ? this.room_state : (TTWRoomState?)null; }
	}
	private bool ShouldSerializeroom_state() { return room_stateSpecified; }
	private void Resetroom_state() { room_stateSpecified = false; }
	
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
	/// Get-only repeated field 3; incoming players are appended to this list.
	/// </summary>
	private readonly List<MsgTWPlayer> _player_list = new List<MsgTWPlayer>();
    [ProtoMember(3, Name="player_list", DataFormat = DataFormat.Default)]
    public List<MsgTWPlayer> player_list {
		get {return _player_list;}
	}
	
	/// <summary>
	/// Here room_id is field 4 and game_count is field 5, numbers that differ from MsgTWRoomInfo,
	/// so the two messages cannot be decoded as each other.
	/// </summary>
	private ulong? _room_id;
    [ProtoMember(4, IsRequired = false, Name="room_id", DataFormat = DataFormat.TwosComplement)]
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
    [ProtoMember(5, IsRequired = false, Name="game_count", DataFormat = DataFormat.TwosComplement)]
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
	/// Field 6, separate from state_time at field 2. Both are unsigned varints whose zero is told
	/// apart from absent only through the Specified property.
	/// </summary>
	private uint? _time;
    [ProtoMember(6, IsRequired = false, Name="time", DataFormat = DataFormat.TwosComplement)]
	public uint time
	{
		get { return _time ?? default(uint);}
		set { _time = value;}
	}
	[global::System.ComponentModel.Browsable(false)]
	[global::System.Xml.Serialization.XmlIgnore]
	public bool timeSpecified
	{
		get { return _time != null; }
		set { if (value == (_time==null)) _time = value ? this.time : (uint?)null; }
	}
	private bool ShouldSerializetime() { return timeSpecified; }
	private void Resettime() { timeSpecified = false; }
	
    /// <summary>
    /// Undeclared fields received for this message are stored here by
    /// Extensible.GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
