/*
 * Converts game messages between objects and the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter, as one slice of a partial TypeModel. Each Read walks field headers
 * until the reader reports none left, fills the matching member and sets its Specified flag, and
 * routes unknown field numbers into the object's extension data. Each Write first checks the exact
 * runtime type. It then emits only the members whose Specified flag is set (and, for references,
 * that are non-null), and ends by replaying the stored extension data so unknown fields survive a
 * round trip. Nested messages go through the Read or Write overload for the element type, between
 * StartSubItem and EndSubItem.
 */
namespace SolnoVia
{
  using System;
  using System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;

  public sealed partial class ProtobufSerializer : TypeModel
  {
    /// <summary>
    /// Deserializes a MsgCommonMail from the current message or sub-item. A null instance is only
    /// created when the first field arrives, or at the end if none do. Passing an existing instance
    /// merges the incoming fields into it.
    /// </summary>
    private static MsgCommonMail Read(MsgCommonMail instance, ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which ends
      // the loop. Each positive value is a field number, and the reader keeps the wire type for
      // the next Read call.
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          // Each case creates the instance lazily and registers it with NoteObject before reading,
          // so the reader knows which object the bytes belong to. The same guard repeats in every
          // case.
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.mailid = source.ReadUInt64();
          // The flag is set even when the value read is 0, so Write re-emits the field later.
          // Without it, a transmitted zero would look the same as an absent field.
          instance.mailidSpecified = true;
          break;
        case 2:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.sendid = source.ReadUInt64();
          instance.sendidSpecified = true;
          break;
        case 3:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.recvid = source.ReadUInt64();
          instance.recvidSpecified = true;
          break;
        case 4:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          {string name = source.ReadString();
          // A null string from the reader leaves any earlier value in place, while nameSpecified
          // is still set below.
          if(name!=null) instance.name = name;
          }
          instance.nameSpecified = true;
          break;
        case 5:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          {string title = source.ReadString();
          if(title!=null) instance.title = title;
          }
          instance.titleSpecified = true;
          break;
        case 6:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          {string content = source.ReadString();
          if(content!=null) instance.content = content;
          }
          instance.contentSpecified = true;
          break;
        case 7:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          // sendtime, sendchannelid and sendheadid are read as uint32 varints, unlike the uint64
          // ids in fields 1 to 3.
          instance.sendtime = source.ReadUInt32();
          instance.sendtimeSpecified = true;
          break;
        case 8:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.reward = source.ReadUInt64();
          instance.rewardSpecified = true;
          break;
        case 9:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          {string sendusername = source.ReadString();
          if(sendusername!=null) instance.sendusername = sendusername;
          }
          instance.sendusernameSpecified = true;
          break;
        case 10:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.sendchannelid = source.ReadUInt32();
          instance.sendchannelidSpecified = true;
          break;
        case 11:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.sendheadid = source.ReadUInt32();
          instance.sendheadidSpecified = true;
          break;
        case 12:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          {int typeValue = source.ReadInt32();
          // This starting value only makes the variable definitely assigned; every accepted value
          // overwrites it.
          TMailType type = TMailType.MT_System;
          switch(typeValue)
          {
            case 0: type = TMailType.MT_System; break;
            case 1: type = TMailType.MT_RecData; break;
            case 2: type = TMailType.MT_RecGift; break;
            case 3: type = TMailType.MT_Reward; break;
            case 4: type = TMailType.MT_Chat; break;
            // Any other number, such as 5 or -1, makes the reader throw, so no undefined enum
            // value is ever stored in type.
            default: source.ThrowEnumException(typeof(TMailType), typeValue); break;
          }
          instance.type = type;
          }
          instance.typeSpecified = true;
          break;
        case 13:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.item_id = source.ReadUInt64();
          instance.item_idSpecified = true;
          break;
        case 14:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.template_id = source.ReadUInt32();
          instance.template_idSpecified = true;
          break;
        case 15:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.item_count = source.ReadUInt32();
          instance.item_countSpecified = true;
          break;
        case 16:
          if(instance == null) { instance = new MsgCommonMail(); ProtoReader.NoteObject(instance, source); }
          instance.reward_rmb = source.ReadUInt64();
          instance.reward_rmbSpecified = true;
          break;
        // Unknown field numbers are copied into the object's extension store rather than dropped,
        // which is why the instance must exist first. Write appends them back unchanged.
        default:
          if(instance == null)
          {
            instance = new MsgCommonMail();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData((IExtensible)instance);
          break;
      }
      // An empty payload never enters the switch, so this still returns a fresh, registered object
      // instead of null, and callers always get a non-null result.
      if(instance == null)
      {
        instance = new MsgCommonMail();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Serializes a MsgCommonRecordEvent. Only the exact type is accepted, so a subclass makes
    /// ThrowUnexpectedSubtype throw before any field is written.
    /// </summary>
    private static void Write(MsgCommonRecordEvent instance, ProtoWriter dest)
    {
      Type type = instance.GetType();
      if(type != typeof(MsgCommonRecordEvent))
        TypeModel.ThrowUnexpectedSubtype(typeof(MsgCommonRecordEvent), type);
        if (instance.scoreSpecified)
        {
          // score is written as SignedVariant, which applies protobuf zigzag encoding: -1 becomes
          // 1 and 1 becomes 2, so small negative scores stay short. Read must hint the same wire
          // type to decode it.
          ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
          ProtoWriter.WriteInt64(instance.score, dest);
        }
        if (instance.typeSpecified)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.type, dest);
        }
        if (instance.winSpecified)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
          ProtoWriter.WriteBoolean(instance.win, dest);
        }
        if (instance.rankingSpecified)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.ranking, dest);
        }
        // The repeated fields 5 and 6 have no Specified flag. A null list is skipped and an empty
        // list writes nothing, so a reader sees both the same way.
        if(instance.end_card != null)
          foreach(var item in instance.end_card)
            {
              // Every element gets its own field header and a length-delimited sub-item.
              // StartSubItem returns a token that EndSubItem needs to close that element's length
              // prefix, so the two calls must stay paired around the nested Write.
              ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
              var token = ProtoWriter.StartSubItem(item, dest);
              Write((MsgCardRecordInfo)item, dest);
              ProtoWriter.EndSubItem(token, dest);
            }
      if(instance.shot_data != null)
        foreach(var item in instance.shot_data)
            {
              ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
              var token = ProtoWriter.StartSubItem(item, dest);
              Write((MsgRecordEvent)item, dest);
              ProtoWriter.EndSubItem(token, dest);
            }
      // Replays the fields that Read stored as extension data, after all known fields.
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Deserializes a MsgCommonRecordEvent with the same lazy-creation loop, plus a zigzag-encoded
    /// score and two repeated nested-message fields.
    /// </summary>
    private static MsgCommonRecordEvent Read(MsgCommonRecordEvent instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if(instance == null) { instance = new MsgCommonRecordEvent(); ProtoReader.NoteObject(instance, source); }
          // Hint marks field 1 as zigzag encoded, so ReadInt64 undoes the transform. It must come
          // before the read, or a stored 1 would come back as 1 instead of -1.
          source.Hint(WireType.SignedVariant);
          instance.score = source.ReadInt64();
          instance.scoreSpecified = true;
          break;
        case 2:
          if(instance == null) { instance = new MsgCommonRecordEvent(); ProtoReader.NoteObject(instance, source); }
          instance.type = source.ReadUInt32();
          instance.typeSpecified = true;
          break;
        case 3:
          if(instance == null) { instance = new MsgCommonRecordEvent(); ProtoReader.NoteObject(instance, source); }
          instance.win = source.ReadBoolean();
          instance.winSpecified = true;
          break;
        case 4:
          if(instance == null) { instance = new MsgCommonRecordEvent(); ProtoReader.NoteObject(instance, source); }
          instance.ranking = source.ReadUInt32();
          instance.rankingSpecified = true;
          break;
        case 5:
          if(instance == null) { instance = new MsgCommonRecordEvent(); ProtoReader.NoteObject(instance, source); }
          // Items are collected into the list held by end_card, or into a new list when that
          // member is null.
          var end_card = instance.end_card;
          if(end_card == null)
            end_card = new List<MsgCardRecordInfo>();
          // FieldNumber holds the tag just read (5). Remembering it lets the loop keep consuming
          // consecutive elements that carry the same tag.
          var tagFor_end_card = source.FieldNumber;
          do
          {
            var token = ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read create a fresh element, and each element is read
            // inside its own sub-item bounds.
            var item = Read((MsgCardRecordInfo)null, source);
            ProtoReader.EndSubItem(token, source);
            end_card.Add(item);
          } while(source.TryReadFieldHeader(tagFor_end_card));
          break;
        case 6:
          if(instance == null) { instance = new MsgCommonRecordEvent(); ProtoReader.NoteObject(instance, source); }
          var shot_data = instance.shot_data;
          if(shot_data == null)
            shot_data = new List<MsgRecordEvent>();
          var tagFor_shot_data = source.FieldNumber;
          do
          {
            var token = ProtoReader.StartSubItem(source);
            var item = Read((MsgRecordEvent)null, source);
            ProtoReader.EndSubItem(token, source);
            shot_data.Add(item);
          } while(source.TryReadFieldHeader(tagFor_shot_data));
          break;
        default:
          if(instance == null)
          {
            instance = new MsgCommonRecordEvent();
            ProtoReader.NoteObject(instance, source);
          }
          // As in the other readers, unrecognised fields are kept for re-emission by Write's
          // AppendExtensionData.
          source.AppendExtensionData((IExtensible)instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgCommonRecordEvent();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Serializes a MsgCompleteAchievement, whose only known field is a byte array sent
    /// length-delimited as field 1.
    /// </summary>
    private static void Write(MsgCompleteAchievement instance, ProtoWriter dest)
    {
      Type type = instance.GetType();
      if(type != typeof(MsgCompleteAchievement))
        TypeModel.ThrowUnexpectedSubtype(typeof(MsgCompleteAchievement), type);
        // Both the flag and a non-null array are required, so a flagged but null array is left out
        // without error.
        if (instance.achievementsSpecified && instance.achievements != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoWriter.WriteBytes(instance.achievements, dest);
        }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads field 1 as raw bytes, and any other field goes to extension data as elsewhere.
    /// </summary>
    private static MsgCompleteAchievement Read(MsgCompleteAchievement instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if(instance == null) { instance = new MsgCompleteAchievement(); ProtoReader.NoteObject(instance, source); }
          {byte[] achievements = ProtoReader.AppendBytes(instance.achievements, source);
          if(achievements!=null) instance.achievements = achievements;
          }
          instance.achievementsSpecified = true;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgCompleteAchievement();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData((IExtensible)instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgCompleteAchievement();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// MsgContract carries two uint64 values as varints in fields 1 and 2, and this Write and the
    /// Read below use the same field numbers and flags.
    /// </summary>
    private static void Write(MsgContract instance, ProtoWriter dest)
    {
      Type type = instance.GetType();
      if(type != typeof(MsgContract))
        TypeModel.ThrowUnexpectedSubtype(typeof(MsgContract), type);
        if (instance.contractorSpecified)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteUInt64(instance.contractor, dest);
        }
        if (instance.contractedSpecified)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteUInt64(instance.contracted, dest);
        }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Fields may arrive in any order or repeat, and a repeated field 1 or 2 simply overwrites the
    /// earlier value.
    /// </summary>
    private static MsgContract Read(MsgContract instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if(instance == null) { instance = new MsgContract(); ProtoReader.NoteObject(instance, source); }
          instance.contractor = source.ReadUInt64();
          instance.contractorSpecified = true;
          break;
        case 2:
          if(instance == null) { instance = new MsgContract(); ProtoReader.NoteObject(instance, source); }
          instance.contracted = source.ReadUInt64();
          instance.contractedSpecified = true;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgContract();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData((IExtensible)instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgContract();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes role_id as a uint64 varint in field 1 and result as a uint32 varint in field 2,
    /// matching the widths the Read below uses.
    /// </summary>
    private static void Write(MsgContractResult instance, ProtoWriter dest)
    {
      Type type = instance.GetType();
      if(type != typeof(MsgContractResult))
        TypeModel.ThrowUnexpectedSubtype(typeof(MsgContractResult), type);
        if (instance.role_idSpecified)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteUInt64(instance.role_id, dest);
        }
        if (instance.resultSpecified)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.result, dest);
        }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Follows the same loop as the other readers: lazy creation on the first field, flags set per
    /// field, and a non-null result even for an empty payload.
    /// </summary>
    private static MsgContractResult Read(MsgContractResult instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if(instance == null) { instance = new MsgContractResult(); ProtoReader.NoteObject(instance, source); }
          instance.role_id = source.ReadUInt64();
          instance.role_idSpecified = true;
          break;
        case 2:
          if(instance == null) { instance = new MsgContractResult(); ProtoReader.NoteObject(instance, source); }
          instance.result = source.ReadUInt32();
          instance.resultSpecified = true;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgContractResult();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData((IExtensible)instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgContractResult();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    private static void Write(MsgCreatePlayer instance, ProtoWriter dest)
    {
      Type type = instance.GetType();
      if(type != typeof(MsgCreatePlayer))
        TypeModel.ThrowUnexpectedSubtype(typeof(MsgCreatePlayer), type);
        // name needs both its flag and a non-null value. An empty string is still written, as a
        // zero-length field.
        if (instance.nameSpecified && instance.name != null)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoWriter.WriteString(instance.name, dest);
        }
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads name from field 1. A null string keeps any existing name, though nameSpecified is
    /// still set.
    /// </summary>
    private static MsgCreatePlayer Read(MsgCreatePlayer instance, ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if(instance == null) { instance = new MsgCreatePlayer(); ProtoReader.NoteObject(instance, source); }
          {string name = source.ReadString();
          if(name!=null) instance.name = name;
          }
          instance.nameSpecified = true;
          break;
        default:
          if(instance == null)
          {
            instance = new MsgCreatePlayer();
            ProtoReader.NoteObject(instance, source);
          }
          source.AppendExtensionData((IExtensible)instance);
          break;
      }
      if(instance == null)
      {
        instance = new MsgCreatePlayer();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Serializes a room-creation request: scalar fields as varints, room_type as a string,
    /// game_kind through an explicit enum-to-number table, and other_info_kind as repeated nested
    /// messages.
    /// </summary>
    private static void Write(MsgCreatePrivateRoom instance, ProtoWriter dest)
    {
      Type type = instance.GetType();
      if(type != typeof(MsgCreatePrivateRoom))
        TypeModel.ThrowUnexpectedSubtype(typeof(MsgCreatePrivateRoom), type);
        if (instance.consume_idSpecified)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.consume_id, dest);
        }
        if (instance.room_typeSpecified && instance.room_type != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoWriter.WriteString(instance.room_type, dest);
        }
        // The field header is written before the switch, so the value that follows always comes
        // from one of the cases below.
        if (instance.game_kindSpecified)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
          // The wire numbers are fixed per member and not contiguous. TGRK_Fission is sent as 14
          // and TGRK_FreeMatch as 19, while the credits, star and iron groups use values from 100
          // up to 801. Reordering the C# enum therefore leaves the output unchanged.
          switch(instance.game_kind)
          {
            case TGameRoomKind.TGRK_LaizhiWinOrLose:
              ProtoWriter.WriteInt32(0, dest);
              break;
            case TGameRoomKind.TGRK_Laizhi:
              ProtoWriter.WriteInt32(1, dest);
              break;
            case TGameRoomKind.TGRK_LaizhiSingleComplete:
              ProtoWriter.WriteInt32(2, dest);
              break;
            case TGameRoomKind.TGRK_Kouwangshuo:
              ProtoWriter.WriteInt32(3, dest);
              break;
            case TGameRoomKind.TGRK_KouwangshuoSecond:
              ProtoWriter.WriteInt32(4, dest);
              break;
            case TGameRoomKind.TGRK_KouwangshuoThird:
              ProtoWriter.WriteInt32(5, dest);
              break;
            case TGameRoomKind.TGRK_KouWangshuoLaizhi:
              ProtoWriter.WriteInt32(6, dest);
              break;
            case TGameRoomKind.TGRK_KouWangshuoLaizhiSecond:
              ProtoWriter.WriteInt32(7, dest);
              break;
            case TGameRoomKind.TGRK_KouWangshuoLaizhiThird:
              ProtoWriter.WriteInt32(8, dest);
              break;
            case TGameRoomKind.TGRK_NormalSelect:
              ProtoWriter.WriteInt32(9, dest);
              break;
            case TGameRoomKind.TGRK_VendettaSelect:
              ProtoWriter.WriteInt32(10, dest);
              break;
            case TGameRoomKind.TGRK_ChallengeSelect:
              ProtoWriter.WriteInt32(11, dest);
              break;
            case TGameRoomKind.TGRK_ALLIN:
              ProtoWriter.WriteInt32(12, dest);
              break;
            case TGameRoomKind.TGRK_Title:
              ProtoWriter.WriteInt32(13, dest);
              break;
            case TGameRoomKind.TGRK_Fission:
              ProtoWriter.WriteInt32(14, dest);
              break;
            case TGameRoomKind.TGRK_FreeMatch:
              ProtoWriter.WriteInt32(19, dest);
              break;
            case TGameRoomKind.TGRK_NinetounionGame:
              ProtoWriter.WriteInt32(100, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCredits:
              ProtoWriter.WriteInt32(211, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsFriend:
              ProtoWriter.WriteInt32(281, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsNormal:
              ProtoWriter.WriteInt32(285, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsVendetta:
              ProtoWriter.WriteInt32(221, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsGrant:
              ProtoWriter.WriteInt32(231, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsIndividual:
              ProtoWriter.WriteInt32(301, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsTitle:
              ProtoWriter.WriteInt32(311, dest);
              break;
            case TGameRoomKind.TGRK_NinecardCreditsChallenge_Not_Limited:
              ProtoWriter.WriteInt32(321, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStar:
              ProtoWriter.WriteInt32(331, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarFriend:
              ProtoWriter.WriteInt32(341, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarNormal:
              ProtoWriter.WriteInt32(351, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarVendetta:
              ProtoWriter.WriteInt32(361, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarGrant:
              ProtoWriter.WriteInt32(371, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarIndividual:
              ProtoWriter.WriteInt32(381, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarTitle:
              ProtoWriter.WriteInt32(391, dest);
              break;
            case TGameRoomKind.TGRK_NinecardStarChallenge_Not_Limited:
              ProtoWriter.WriteInt32(401, dest);
              break;
            case TGameRoomKind.TGRK_NinecardIron:
              ProtoWriter.WriteInt32(411, dest);
              break;
            case TGameRoomKind.TGRK_NinecardIronFriend:
              ProtoWriter.WriteInt32(421, dest);
              break;
            case TGameRoomKind.TGRK_NinecardIronNormal:
              ProtoWriter.WriteInt32(431, dest);
              break;
            case TGameRoomKind.TGRK_NinecardIronVendetta:
              ProtoWriter.WriteInt32(441, dest);
              break;
            case TGameRoomKind.TGRK_NinecardIronGrant:
              ProtoWriter.WriteInt32(491, dest);
              break;
            case TGameRoomKind.TGRK_NinecardIronIndividual:
              ProtoWriter.WriteInt32(801, dest);
              break;
            default:
              // A TGameRoomKind value with no case in this table makes the writer throw, so a new
              // member cannot be sent until its number is added here.
              ProtoWriter.ThrowEnumException(dest, instance.game_kind);
              break;
          }
        }
        // special_kind, score and game_versione are plain uint32 varints, each gated only by its
        // own Specified flag.
        if (instance.special_kindSpecified)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.special_kind, dest);
        }
        if (instance.scoreSpecified)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.score, dest);
        }
        // game_versione is used as declared on the message type and goes out as field 6.
        if (instance.game_versioneSpecified)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
          ProtoWriter.WriteUInt32(instance.game_versione, dest);
        }
        // Field 7 repeats once per element, with no Specified flag. Each element is passed to the
        // MsgOtherInfo overload inside its own sub-item.
        if(instance.other_info_kind != null)
          foreach(var item in instance.other_info_kind)
            {
              ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
              var token = ProtoWriter.StartSubItem(item, dest);
              Write((MsgOtherInfo)item, dest);
              ProtoWriter.EndSubItem(token, dest);
            }
      // Extension data is appended last, after field 7, so unknown fields captured when the object
      // was read are written again.
      ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
  }
}
