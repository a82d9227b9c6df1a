/*
 * Defines protobuf-net message contracts for a RunFast room snapshot, its showdown result,
 * per-role score history and a join-qualifying request. Every class follows one pattern: optional
 * scalars sit in nullable backing fields, paired with a Specified flag and with ShouldSerialize
 * and Reset methods that protobuf-net finds by name, so an unset field is left off the wire.
 * Repeated fields are read-only lists that always exist. Nested messages are plain references,
 * with null meaning absent. The types nest: MsgRunFastAllHistoryScore holds
 * MsgRunFastHistorySingleScore entries, each of which holds MsgRunFastHistoryScore entries, and
 * MsgRunFastRoomShowDown carries MsgRunFastGameOverInfo entries alongside its player list.
 */
namespace SolnoVia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRunFastRoom")]
  public partial class MsgRunFastRoom : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each scalar is kept as a nullable so that "never set" differs from "set to zero". The
    /// getters below turn null into the type's default, so reading an unset room_state gives the
    /// enum's zero member and does not throw.
    /// </summary>
    private TRunFastState? _room_state;
    private uint? _state_time;
    private ulong? _action_id;
    private ulong? _room_id;
    private uint? _game_count;
    private uint? _wik;
    /// <summary>
    /// Holds fields read off the wire that no property here claims. It stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// A new instance has every optional scalar unset, every list empty and both nested message
    /// references null. Nothing is written until a property is assigned.
    /// </summary>
    public MsgRunFastRoom() {}
    
    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a plain varint, so a negative member
    /// value would take ten bytes, while small non-negative ones take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public TRunFastState room_state
    {
      get { return _room_state ?? default(TRunFastState); }
      // Any assignment, even of the default value, stores a non-null value and so marks the field
      // present. Assigning the zero member still causes tag 1 to be written.
      set { _room_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_stateSpecified
    {
      get { return _room_state != null; }
      // Acts only when the requested presence differs from the current one. Setting true on an
      // unset field stores the default, read back through the getter. Setting false on a set field
      // clears it to null. Setting true on a field that is already set keeps its value. For
      // example, with _room_state null, room_stateSpecified = true makes it present with the zero
      // member.
      set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TRunFastState?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize plus the member name by reflection and skips writing the
    /// member when it returns false. Renaming the property without renaming this method silently
    /// breaks the link, and then the field is always written.
    /// </summary>
    private bool ShouldSerializeroom_state() { return room_stateSpecified; }
    /// <summary>
    /// Found by the same naming rule as ShouldSerialize. It returns the field to the unset state
    /// through the Specified setter, which leaves the backing field null.
    /// </summary>
    private void Resetroom_state() { room_stateSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint state_time
    {
      // A state_time that was never sent reads as 0, the same as one explicitly set to 0. Use
      // state_timeSpecified to tell the two apart.
      get { return _state_time ?? default(uint); }
      set { _state_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool state_timeSpecified
    {
      get { return _state_time != null; }
      set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; }
    }
    private bool ShouldSerializestate_time() { return state_timeSpecified; }
    private void Resetstate_time() { state_timeSpecified = false; }

    /// <summary>
    /// The repeated field is a readonly list with no setter, so it is never null. Callers change
    /// its contents with Clear and Add rather than by assigning a new list. When data is merged
    /// into an existing instance, protobuf-net appends the decoded players to the items already
    /// there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgRunFastPlayer> _player_list = new global::System.Collections.Generic.List<MsgRunFastPlayer>();
    /// <summary>
    /// This field has no IsRequired setting and no Specified pair. An empty list writes nothing, so
    /// "no players" and "field absent" look the same on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgRunFastPlayer> player_list
    {
      get { return _player_list; }
    }

    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"action_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong action_id
    {
      // An unsigned 64-bit value is written as a varint of one to ten bytes. Values at or above
      // 2^63 take the full ten.
      get { return _action_id ?? default(ulong); }
      set { _action_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool action_idSpecified
    {
      get { return _action_id != null; }
      set { if (value == (_action_id == null)) _action_id = value ? this.action_id : (ulong?)null; }
    }
    private bool ShouldSerializeaction_id() { return action_idSpecified; }
    private void Resetaction_id() { action_idSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong room_id
    {
      get { return _room_id ?? default(ulong); }
      set { _room_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_idSpecified
    {
      get { return _room_id != null; }
      // With _room_id null, setting room_idSpecified to false does nothing. Setting it to true on
      // a field that already holds 42 also does nothing, and the field keeps 42.
      set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; }
    }
    private bool ShouldSerializeroom_id() { return room_idSpecified; }
    private void Resetroom_id() { room_idSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"game_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint game_count
    {
      get { return _game_count ?? default(uint); }
      set { _game_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool game_countSpecified
    {
      get { return _game_count != null; }
      set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; }
    }
    private bool ShouldSerializegame_count() { return game_countSpecified; }
    private void Resetgame_count() { game_countSpecified = false; }

    
    /// <summary>
    /// Nested messages mark absence with a null reference instead of a Specified flag.
    /// DefaultValue(null) declares null as the default, so a null private_room is not written, and
    /// a non-null one is written as a length-prefixed sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"private_room", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MsgCreatePrivateRoom private_room
    {
      get { return _private_room; }
      set { _private_room = value; }
    }
    /// <summary>
    /// Starts null, so a decoded message that had no tag 7 returns null here. Callers must check
    /// for null before reading any member of private_room.
    /// </summary>
    private MsgCreatePrivateRoom _private_room = default(MsgCreatePrivateRoom);
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"last_outcard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MsgRunFastUserOutCard last_outcard
    {
      get { return _last_outcard; }
      set { _last_outcard = value; }
    }
    /// <summary>
    /// Like _private_room, this stays null unless tag 8 was present or a value was assigned.
    /// </summary>
    private MsgRunFastUserOutCard _last_outcard = default(MsgRunFastUserOutCard);
    
    /// <summary>
    /// The tag jumps from 8 to 10, and no member of this class is bound to tag 9. A field 9
    /// arriving on the wire therefore fills no property and is kept in extensionObject.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"wik", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wik
    {
      get { return _wik ?? default(uint); }
      set { _wik = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wikSpecified
    {
      get { return _wik != null; }
      set { if (value == (_wik == null)) _wik = value ? this.wik : (uint?)null; }
    }
    private bool ShouldSerializewik() { return wikSpecified; }
    private void Resetwik() { wikSpecified = false; }

    
    /// <summary>
    /// This is an explicit interface implementation, so it is reached only through IExtensible.
    /// Extensible.GetExtensionObject creates the store in the ref field when createIfMissing is
    /// true. When it is false and nothing was stored, the field stays empty.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRunFastGameOverInfo")]
  public partial class MsgRunFastGameOverInfo : global::ProtoBuf.IExtensible
  {
    private ulong? _role_id;
    private long? _max_score;
    private uint? _zhadan_count;
    private uint? _win_count;
    private uint? _lose_count;
    private global::ProtoBuf.IExtension extensionObject;
    
    public MsgRunFastGameOverInfo() {}
    
    /// <summary>
    /// The result for one role carries role_id as its key and four optional statistics. An unset
    /// role_id reads as 0, and nothing here rejects that.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong role_id
    {
      get { return _role_id ?? default(ulong); }
      set { _role_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool role_idSpecified
    {
      get { return _role_id != null; }
      set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; }
    }
    private bool ShouldSerializerole_id() { return role_idSpecified; }
    private void Resetrole_id() { role_idSpecified = false; }

    
    /// <summary>
    /// A signed long encoded as TwosComplement rather than ZigZag. For example, max_score = 5 takes
    /// one varint byte, but max_score = -5 takes ten, because the sign-extended 64-bit pattern has
    /// its high bits set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long max_score
    {
      get { return _max_score ?? default(long); }
      set { _max_score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool max_scoreSpecified
    {
      get { return _max_score != null; }
      set { if (value == (_max_score == null)) _max_score = value ? this.max_score : (long?)null; }
    }
    private bool ShouldSerializemax_score() { return max_scoreSpecified; }
    private void Resetmax_score() { max_scoreSpecified = false; }

    
    /// <summary>
    /// This and the next two counters are unsigned, so they cannot hold negative values. Each is
    /// written as a varint of at most five bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zhadan_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint zhadan_count
    {
      get { return _zhadan_count ?? default(uint); }
      set { _zhadan_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zhadan_countSpecified
    {
      get { return _zhadan_count != null; }
      set { if (value == (_zhadan_count == null)) _zhadan_count = value ? this.zhadan_count : (uint?)null; }
    }
    private bool ShouldSerializezhadan_count() { return zhadan_countSpecified; }
    private void Resetzhadan_count() { zhadan_countSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint win_count
    {
      get { return _win_count ?? default(uint); }
      set { _win_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool win_countSpecified
    {
      get { return _win_count != null; }
      set { if (value == (_win_count == null)) _win_count = value ? this.win_count : (uint?)null; }
    }
    private bool ShouldSerializewin_count() { return win_countSpecified; }
    private void Resetwin_count() { win_countSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lose_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_count
    {
      get { return _lose_count ?? default(uint); }
      set { _lose_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lose_countSpecified
    {
      get { return _lose_count != null; }
      set { if (value == (_lose_count == null)) _lose_count = value ? this.lose_count : (uint?)null; }
    }
    private bool ShouldSerializelose_count() { return lose_countSpecified; }
    private void Resetlose_count() { lose_countSpecified = false; }

    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRunFastRoomShowDown")]
  public partial class MsgRunFastRoomShowDown : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tags 1 to 3 match MsgRunFastRoom in name and type. From tag 4 on they differ: here tag 4 is
    /// room_id and tag 5 is game_count, while MsgRunFastRoom uses 4 for action_id, 5 for room_id
    /// and 6 for game_count. Bytes written as one type cannot be read back as the other beyond tag
    /// 3.
    /// </summary>
    private TRunFastState? _room_state;
    private uint? _state_time;
    private ulong? _room_id;
    private uint? _game_count;
    private uint? _time;
    private global::ProtoBuf.IExtension extensionObject;
    
    public MsgRunFastRoomShowDown() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public TRunFastState room_state
    {
      get { return _room_state ?? default(TRunFastState); }
      set { _room_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_stateSpecified
    {
      get { return _room_state != null; }
      set { if (value == (_room_state == null)) _room_state = value ? this.room_state : (TRunFastState?)null; }
    }
    private bool ShouldSerializeroom_state() { return room_stateSpecified; }
    private void Resetroom_state() { room_stateSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint state_time
    {
      get { return _state_time ?? default(uint); }
      set { _state_time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool state_timeSpecified
    {
      get { return _state_time != null; }
      set { if (value == (_state_time == null)) _state_time = value ? this.state_time : (uint?)null; }
    }
    private bool ShouldSerializestate_time() { return state_timeSpecified; }
    private void Resetstate_time() { state_timeSpecified = false; }

    /// <summary>
    /// This is the same readonly, never-null list pattern as MsgRunFastRoom.player_list, holding
    /// the same element type under tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgRunFastPlayer> _player_list = new global::System.Collections.Generic.List<MsgRunFastPlayer>();
    [global::ProtoBuf.ProtoMember(3, Name=@"player_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgRunFastPlayer> player_list
    {
      get { return _player_list; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong room_id
    {
      get { return _room_id ?? default(ulong); }
      set { _room_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool room_idSpecified
    {
      get { return _room_id != null; }
      set { if (value == (_room_id == null)) _room_id = value ? this.room_id : (ulong?)null; }
    }
    private bool ShouldSerializeroom_id() { return room_idSpecified; }
    private void Resetroom_id() { room_idSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"game_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint game_count
    {
      get { return _game_count ?? default(uint); }
      set { _game_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool game_countSpecified
    {
      get { return _game_count != null; }
      set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; }
    }
    private bool ShouldSerializegame_count() { return game_countSpecified; }
    private void Resetgame_count() { game_countSpecified = false; }

    
    /// <summary>
    /// The time field is tag 6 and is optional like the others. When unset it reads as 0, so
    /// callers that need to tell 0 from absent must check timeSpecified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time ?? default(uint); }
      set { _time = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeSpecified
    {
      get { return _time != null; }
      set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; }
    }
    private bool ShouldSerializetime() { return timeSpecified; }
    private void Resettime() { timeSpecified = false; }

    /// <summary>
    /// over_info is a second repeated field, separate from player_list. Nothing in this class keeps
    /// the two lists the same length or in the same order, so any pairing between them has to come
    /// from the entries' own fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgRunFastGameOverInfo> _over_info = new global::System.Collections.Generic.List<MsgRunFastGameOverInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"over_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgRunFastGameOverInfo> over_info
    {
      get { return _over_info; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRunFastHistoryScore")]
  public partial class MsgRunFastHistoryScore : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each entry pairs a game_count with a score. Both are optional, and an unset game_count reads
    /// as 0, so 0 alone does not show that the field was sent.
    /// </summary>
    private uint? _game_count;
    private long? _score;
    private global::ProtoBuf.IExtension extensionObject;
    
    public MsgRunFastHistoryScore() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"game_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint game_count
    {
      get { return _game_count ?? default(uint); }
      set { _game_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool game_countSpecified
    {
      get { return _game_count != null; }
      set { if (value == (_game_count == null)) _game_count = value ? this.game_count : (uint?)null; }
    }
    private bool ShouldSerializegame_count() { return game_countSpecified; }
    private void Resetgame_count() { game_countSpecified = false; }

    
    /// <summary>
    /// A signed score is encoded without ZigZag, as with max_score, so negative scores cost ten
    /// bytes each on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score
    {
      get { return _score ?? default(long); }
      set { _score = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      set { if (value == (_score == null)) _score = value ? this.score : (long?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRunFastHistorySingleScore")]
  public partial class MsgRunFastHistorySingleScore : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Groups history entries under one role_id. The chain from MsgRunFastAllHistoryScore through
    /// room_score to score_list gives all stored scores, per role, for whoever reads it.
    /// </summary>
    private ulong? _role_id;
    private global::ProtoBuf.IExtension extensionObject;
    
    public MsgRunFastHistorySingleScore() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong role_id
    {
      get { return _role_id ?? default(ulong); }
      set { _role_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool role_idSpecified
    {
      get { return _role_id != null; }
      set { if (value == (_role_id == null)) _role_id = value ? this.role_id : (ulong?)null; }
    }
    private bool ShouldSerializerole_id() { return role_idSpecified; }
    private void Resetrole_id() { role_idSpecified = false; }

    /// <summary>
    /// Entries keep the order in which they were added, or the order read from the wire. Nothing
    /// here sorts them by game_count or removes repeated game_count values.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgRunFastHistoryScore> _score_list = new global::System.Collections.Generic.List<MsgRunFastHistoryScore>();
    [global::ProtoBuf.ProtoMember(2, Name=@"score_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgRunFastHistoryScore> score_list
    {
      get { return _score_list; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgRunFastAllHistoryScore")]
  public partial class MsgRunFastAllHistoryScore : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This class holds no scalars, only the room_score list. A message with an empty list
    /// serializes to zero bytes and deserializes back to an empty list.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    public MsgRunFastAllHistoryScore() {}
    
    /// <summary>
    /// Like the other repeated fields, this is readonly and never null, and merging appends decoded
    /// entries to those already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgRunFastHistorySingleScore> _room_score = new global::System.Collections.Generic.List<MsgRunFastHistorySingleScore>();
    [global::ProtoBuf.ProtoMember(1, Name=@"room_score", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgRunFastHistorySingleScore> room_score
    {
      get { return _room_score; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgJoinQualifying")]
  public partial class MsgJoinQualifying : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request message with three optional scalars: config_id, invite_code and cur_count. Each
    /// one is written only if it has been assigned or its Specified flag has been set to true.
    /// </summary>
    private uint? _config_id;
    private ulong? _invite_code;
    private uint? _cur_count;
    private global::ProtoBuf.IExtension extensionObject;
    
    public MsgJoinQualifying() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint config_id
    {
      get { return _config_id ?? default(uint); }
      set { _config_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool config_idSpecified
    {
      get { return _config_id != null; }
      set { if (value == (_config_id == null)) _config_id = value ? this.config_id : (uint?)null; }
    }
    private bool ShouldSerializeconfig_id() { return config_idSpecified; }
    private void Resetconfig_id() { config_idSpecified = false; }

    
    /// <summary>
    /// invite_code is unsigned 64-bit and varint-encoded, so the byte count grows with the value,
    /// from one to ten bytes. An unset code reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invite_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong invite_code
    {
      get { return _invite_code ?? default(ulong); }
      set { _invite_code = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool invite_codeSpecified
    {
      get { return _invite_code != null; }
      set { if (value == (_invite_code == null)) _invite_code = value ? this.invite_code : (ulong?)null; }
    }
    private bool ShouldSerializeinvite_code() { return invite_codeSpecified; }
    private void Resetinvite_code() { invite_codeSpecified = false; }

    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cur_count
    {
      get { return _cur_count ?? default(uint); }
      set { _cur_count = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cur_countSpecified
    {
      get { return _cur_count != null; }
      // Clearing with false returns cur_count to unset. Reading it afterwards gives 0, and the
      // field is then left out of the serialized output.
      set { if (value == (_cur_count == null)) _cur_count = value ? this.cur_count : (uint?)null; }
    }
    private bool ShouldSerializecur_count() { return cur_countSpecified; }
    private void Resetcur_count() { cur_countSpecified = false; }

    
    /// <summary>
    /// Same lazy extension store as in the other classes. Unknown tags sent with this message end
    /// up here rather than in a property.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
