/*
 * Converts a set of message classes to and from the protocol buffers wire format by calling
 * protobuf-net's ProtoReader and ProtoWriter directly. There is one Read and one Write overload
 * per class, and each call is chosen by static overload resolution on the instance type. Each
 * Write emits a field only when its Specified flag is set. It nests sub-messages and list elements
 * as length-prefixed items by calling the matching Write overload, and ends by appending any
 * unknown data kept on the instance. Each Read loops over field headers until the current message
 * or sub-item ends, creates the instance on first need, and keeps unrecognized fields as extension
 * data so a later Write can re-emit them. The reader or writer passed along is the only shared
 * state, and sub-item tokens must be closed innermost first.
 */
namespace SolnoVia {
  
  using pb = global::ProtoBuf;
  using pbc = global::ProtoBuf.Compiler;
  using pbs = global::ProtoBuf.Serializers;    
  using SavedMsgData = global::SolnoVia;
  
  
  public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Reads MsgChoiceCard fields from the current message or sub-item and returns the instance. It
    /// merges into a caller-supplied instance or creates a new one. It never returns null, because
    /// the block after the loop creates an empty instance when no field was read, for example for a
    /// zero-length sub-item.
    /// </summary>
    private static  SavedMsgData.MsgChoiceCard Read(SavedMsgData.MsgChoiceCard instance, pb::ProtoReader source) {
      int num;
      // ReadFieldHeader returns the next field number, or 0 once the stream or the enclosing
      // sub-item ends, which is what stops the loop. A field that appears twice overwrites the
      // earlier value, so the last occurrence wins.
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          // "LampBoolean choice = 1"
          if (instance is null) {
            // The instance is created lazily inside each branch so that a caller-supplied instance
            // is reused. NoteObject registers the new object with the reader before any of its
            // fields are assigned.
            var __newItem = new SavedMsgData.MsgChoiceCard(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.Boolean value__ = source.ReadBoolean();
          instance.choice = value__;
          // The flag records that the field was present on the wire. A value read as false is
          // still marked as specified, which separates it from an unset field; the Write methods
          // here test such flags before emitting anything.
          instance.choiceSpecified = true;
          continue;
        } else if (num == 2) {
          // "LampUInt64 score = 2"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgChoiceCard(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          // score and actionid arrive as unsigned varints. An unsigned 64-bit value can take up to
          // ten varint bytes.
          global::System.UInt64 value__ = source.ReadUInt64();
          instance.score = value__;
          instance.scoreSpecified = true;
          continue;
        } else if (num == 3) {
          // "LampUInt64 actionid = 3"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgChoiceCard(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt64 value__ = source.ReadUInt64();
          instance.actionid = value__;
          instance.actionidSpecified = true;
          continue;
        }
        else
        {
          // Every field number not matched above lands here, including numbers this type does not
          // know.
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgChoiceCard(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          // AppendExtensionData keeps the raw unknown field on the instance.
          // ProtoWriter.AppendExtensionData can then write it back, so unknown data survives a
          // read followed by a write.
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgChoiceCard(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgClubListInfo. The instance must be non-null, since GetType is called on it. The
    /// exact-type check throws for any subclass, because only the fields declared for this type
    /// would be written.
    /// </summary>
    private static void Write(SavedMsgData.MsgClubListInfo instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgClubListInfo)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgClubListInfo), type);
      // "LampUInt32 room_id = 1"
      if (instance.room_idSpecified) {
        global::System.UInt32 value__ = instance.room_id;
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 init_time = 2"
      if (instance.init_timeSpecified) {
        global::System.UInt32 value__ = instance.init_time;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt64 owenr_id = 3"
      if (instance.owenr_idSpecified) {
        global::System.UInt64 value__ = instance.owenr_id;
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampMsgCreatePrivateRoom room_info = 4"
      SavedMsgData.MsgCreatePrivateRoom field__ = instance.room_info;
      // A null room_info is skipped entirely. Otherwise header byte 0x22 (field 4 shifted left by
      // 3, wire type 2) precedes a length-prefixed body.
      if (field__ != null) {
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
        // StartSubItem and EndSubItem bracket the nested Write so the writer can produce the
        // body's length prefix. The token must go back to the same writer, and a nested item must
        // end before its parent does.
        pb::SubItemToken token__ = pb::ProtoWriter.StartSubItem(field__, dest);
        Write(field__, dest);
        pb::ProtoWriter.EndSubItem(token__, dest);
      }
      // Unknown fields captured by Read are appended after all known fields, so they come last in
      // the output whatever their field numbers.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads MsgClubListInfo using the same loop as the other Read overloads. It returns a non-null
    /// instance in every case, including input with no fields.
    /// </summary>
    private static SavedMsgData.MsgClubListInfo Read(SavedMsgData.MsgClubListInfo instance, pb::ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          // "LampUInt32 room_id = 1"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubListInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.room_id = value__;
          instance.room_idSpecified = true;
          continue;
        } else if (num == 2) {
          // "LampUInt32 init_time = 2"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubListInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.init_time = value__;
          instance.init_timeSpecified = true;
          continue;
        } else if (num == 3) {
          // "LampUInt64 owenr_id = 3"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubListInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt64 value__ = source.ReadUInt64();
          instance.owenr_id = value__;
          instance.owenr_idSpecified = true;
          continue;
        } else if (num == 4) {
          // "LampMsgCreatePrivateRoom room_info = 4"
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgClubListInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          // The existing room_info is handed to Read so that a second occurrence of field 4 merges
          // into the object already held instead of starting over. When room_info is still null,
          // that Read receives null.
          SavedMsgData.MsgCreatePrivateRoom field__ = instance.room_info;
          // StartSubItem reads the length prefix and limits the reader to the sub-message. Because
          // of this, the nested Read's loop stops at the sub-message boundary instead of consuming
          // the parent's remaining fields. EndSubItem restores the outer limit.
          pb::SubItemToken token__ = pb::ProtoReader.StartSubItem(source);
          SavedMsgData.MsgCreatePrivateRoom value__ = Read(field__, source);
          pb::ProtoReader.EndSubItem(token__, source);
          // room_info is replaced only by a non-null result, so a null result leaves the current
          // value in place.
          if (value__ != null) {
            instance.room_info = value__;
          }
          continue;
        }
        else
        {
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgClubListInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgClubListInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgClubRoomInfo. The four scalar fields are written first, then the list, then
    /// unknown data, and each scalar is gated by its Specified flag.
    /// </summary>
    private static void Write(SavedMsgData.MsgClubRoomInfo instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgClubRoomInfo)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgClubRoomInfo), type);
      // "LampUInt32 room_id = 1"
      if (instance.room_idSpecified) {
        global::System.UInt32 value__ = instance.room_id;
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 game_count = 2"
      if (instance.game_countSpecified) {
        global::System.UInt32 value__ = instance.game_count;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 game_quan = 3"
      if (instance.game_quanSpecified) {
        global::System.UInt32 value__ = instance.game_quan;
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 game_time = 4"
      if (instance.game_timeSpecified) {
        global::System.UInt32 value__ = instance.game_time;
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampMsgTempRoleInfo player_info = 5"
      var list = instance.player_info; global::System.Collections.Generic.List<SavedMsgData.MsgTempRoleInfo> remaining;
      // A null list and an empty list both write nothing for field 5. The list is not packed:
      // three elements produce three separate field-5 entries, each with its own header and
      // length-prefixed body, in list order.
      if (list != null)
      {
        remaining = list;

        foreach (var field__ in remaining) { pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest); pb::SubItemToken token__ = pb::ProtoWriter.StartSubItem(field__, dest); Write(field__, dest); pb::ProtoWriter.EndSubItem(token__, dest); }
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgClubRoomInfo. Fields 1 to 4 are plain unsigned varints, and field 5 gathers
    /// message elements into a list.
    /// </summary>
    private static SavedMsgData.MsgClubRoomInfo Read(SavedMsgData.MsgClubRoomInfo instance, pb::ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          // "LampUInt32 room_id = 1"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.room_id = value__;
          instance.room_idSpecified = true;
          continue;
        } else if (num == 2) {
          // "LampUInt32 game_count = 2"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.game_count = value__;
          instance.game_countSpecified = true;
          continue;
        } else if (num == 3) {
          // "LampUInt32 game_quan = 3"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.game_quan = value__;
          instance.game_quanSpecified = true;
          continue;
        } else if (num == 4) {
          // "LampUInt32 game_time = 4"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.game_time = value__;
          instance.game_timeSpecified = true;
          continue;
        } else if (num == 5) {
            // "LampMsgTempRoleInfo player_info = 5"
            if (instance is null)
            {
              var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
            }
            // value__ starts as the instance's existing player_info list when there is one, so
            // elements read here are added after the ones it already holds.
            var value__ = instance.player_info ?? new global::System.Collections.Generic.List<SavedMsgData.MsgTempRoleInfo>();
					    // assume that defaults don't exist for repeated fields

            int fieldNumber = source.FieldNumber;
            do
            {
            // Each element starts from null, so Read builds a new MsgTempRoleInfo instead of
            // merging into the previous element.
            var fieldInstance = default(SavedMsgData.MsgTempRoleInfo);
            pb::SubItemToken token__ = pb::ProtoReader.StartSubItem(source);
            fieldInstance = Read(fieldInstance, source);
            pb::ProtoReader.EndSubItem(token__, source);

            value__.Add(fieldInstance);
          } while (source.TryReadFieldHeader(fieldNumber));
          continue;
        }
        else
        {
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgClubRoomInfo(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgClubRoomList, which holds only a repeated info field. Each element is written by
    /// the MsgClubListInfo overload above, which calls GetType on it, so a null element in the list
    /// throws.
    /// </summary>
    private static void Write(SavedMsgData.MsgClubRoomList instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgClubRoomList)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgClubRoomList), type);
      // "LampMsgClubListInfo info = 1"
      var list = instance.info; global::System.Collections.Generic.List<SavedMsgData.MsgClubListInfo> remaining;
      if (list != null)
      {
        remaining = list;

        // Every element repeats header byte 0x0A (field 1, wire type 2) before its own
        // length-prefixed body.
        foreach (var field__ in remaining) { pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest); pb::SubItemToken token__ = pb::ProtoWriter.StartSubItem(field__, dest); Write(field__, dest); pb::ProtoWriter.EndSubItem(token__, dest); }
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgClubRoomList. Consecutive field-1 entries are taken in one pass, and any other
    /// field number goes to extension data.
    /// </summary>
    private static SavedMsgData.MsgClubRoomList Read(SavedMsgData.MsgClubRoomList instance, pb::ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
            // "LampMsgClubListInfo info = 1"
            if (instance is null)
            {
              var __newItem = new SavedMsgData.MsgClubRoomList(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
            }
            var value__ = instance.info ?? new global::System.Collections.Generic.List<SavedMsgData.MsgClubListInfo>();
					    // assume that defaults don't exist for repeated fields

            int fieldNumber = source.FieldNumber;
            do
            {
            var fieldInstance = default(SavedMsgData.MsgClubListInfo);
            pb::SubItemToken token__ = pb::ProtoReader.StartSubItem(source);
            // This calls the MsgClubListInfo Read above, which returns a non-null instance even
            // for an empty sub-item, so Add never receives null.
            fieldInstance = Read(fieldInstance, source);
            pb::ProtoReader.EndSubItem(token__, source);

            value__.Add(fieldInstance);
          } while (source.TryReadFieldHeader(fieldNumber));
          continue;
        }
        else
        {
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgClubRoomList(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgClubRoomList(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgClubRoomType in field order 1 to 7. It combines scalars, an optional nested
    /// MsgCreatePrivateRoom and an enum.
    /// </summary>
    private static void Write(SavedMsgData.MsgClubRoomType instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgClubRoomType)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgClubRoomType), type);
      // "LampUInt32 room_id = 1"
      if (instance.room_idSpecified) {
        global::System.UInt32 value__ = instance.room_id;
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt64 owenr_id = 2"
      if (instance.owenr_idSpecified) {
        global::System.UInt64 value__ = instance.owenr_id;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampMsgCreatePrivateRoom room_info = 3"
      SavedMsgData.MsgCreatePrivateRoom field__ = instance.room_info;
      if (field__ != null) {
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.String, dest);
        pb::SubItemToken token__ = pb::ProtoWriter.StartSubItem(field__, dest);
        Write(field__, dest);
        pb::ProtoWriter.EndSubItem(token__, dest);
      }
      // "LampUInt32 player_size = 4"
      if (instance.player_sizeSpecified) {
        global::System.UInt32 value__ = instance.player_size;
        pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampTGameRoomType room_type = 5"
      if (instance.room_typeSpecified) {
        // The enum is mapped to fixed wire numbers: PUBLIC 0, VIP 1, TRY_PLAY 2 and TDK 3. These
        // numbers do not depend on the enum's own underlying values. Any other value, such as one
        // cast from an int, reaches default, and ThrowEnumException runs after the field-5 header
        // has already been written.
        SavedMsgData.TGameRoomType enum__ = instance.room_type;
        pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
        switch (enum__) {
          default:
            pb::ProtoWriter.ThrowEnumException(dest, enum__);
            break;
          case SavedMsgData.TGameRoomType.PUBLIC:
            pb::ProtoWriter.WriteInt32((int) 0, dest);
            break;
          case SavedMsgData.TGameRoomType.VIP:
            pb::ProtoWriter.WriteInt32((int) 1, dest);
            break;
          case SavedMsgData.TGameRoomType.TRY_PLAY:
            pb::ProtoWriter.WriteInt32((int) 2, dest);
            break;
          case SavedMsgData.TGameRoomType.TDK:
            pb::ProtoWriter.WriteInt32((int) 3, dest);
            break;
        }
      }
      // "LampUInt32 game_count = 6"
      if (instance.game_countSpecified) {
        global::System.UInt32 value__ = instance.game_count;
        pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 game_quan = 7"
      if (instance.game_quanSpecified) {
        global::System.UInt32 value__ = instance.game_quan;
        pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgClubRoomType. Each known field sets its value and its Specified flag, and field 3
    /// merges into any room_info already present.
    /// </summary>
    private static SavedMsgData.MsgClubRoomType Read(SavedMsgData.MsgClubRoomType instance, pb::ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          // "LampUInt32 room_id = 1"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.room_id = value__;
          instance.room_idSpecified = true;
          continue;
        } else if (num == 2) {
          // "LampUInt64 owenr_id = 2"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt64 value__ = source.ReadUInt64();
          instance.owenr_id = value__;
          instance.owenr_idSpecified = true;
          continue;
        } else if (num == 3) {
          // "LampMsgCreatePrivateRoom room_info = 3"
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          SavedMsgData.MsgCreatePrivateRoom field__ = instance.room_info;
          pb::SubItemToken token__ = pb::ProtoReader.StartSubItem(source);
          // As in MsgClubListInfo, the current room_info is passed in so that repeated occurrences
          // of field 3 merge.
          SavedMsgData.MsgCreatePrivateRoom value__ = Read(field__, source);
          pb::ProtoReader.EndSubItem(token__, source);
          if (value__ != null) {
            instance.room_info = value__;
          }
          continue;
        } else if (num == 4) {
          // "LampUInt32 player_size = 4"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.player_size = value__;
          instance.player_sizeSpecified = true;
          continue;
        } else if (num == 5) {
          // "LampTGameRoomType room_type = 5"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          // The enum arrives as a signed 32-bit varint and is mapped back through the same fixed
          // table used by Write.
          int enumValue__ = source.ReadInt32();
          SavedMsgData.TGameRoomType value__;
          switch (enumValue__) {
            case 0:
              value__ = SavedMsgData.TGameRoomType.PUBLIC;
              break;
            case 1:
              value__ = SavedMsgData.TGameRoomType.VIP;
              break;
            case 2:
              value__ = SavedMsgData.TGameRoomType.TRY_PLAY;
              break;
            case 3:
              value__ = SavedMsgData.TGameRoomType.TDK;
              break;
            // A wire number outside 0 to 3, for example 7, is rejected through ThrowEnumException
            // instead of being stored as an undefined enum value.
            default:
              source.ThrowEnumException(typeof(SavedMsgData.TGameRoomType), enumValue__);
              // This assignment keeps value__ definitely assigned for the C# compiler, because the
              // language cannot tell that the call before it does not return normally.
              value__ = default(SavedMsgData.TGameRoomType);
              break;
          }
          instance.room_type = value__;
          instance.room_typeSpecified = true;
          continue;
        } else if (num == 6) {
          // "LampUInt32 game_count = 6"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.game_count = value__;
          instance.game_countSpecified = true;
          continue;
        } else if (num == 7) {
          // "LampUInt32 game_quan = 7"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.game_quan = value__;
          instance.game_quanSpecified = true;
          continue;
        }
        else
        {
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgClubRoomType(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgCollectReward with two optional unsigned 64-bit fields, each gated by its
    /// Specified flag.
    /// </summary>
    private static void Write(SavedMsgData.MsgCollectReward instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgCollectReward)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgCollectReward), type);
      // "LampUInt64 pid = 1"
      if (instance.pidSpecified) {
        global::System.UInt64 value__ = instance.pid;
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampUInt64 collect_win = 2"
      if (instance.collect_winSpecified) {
        global::System.UInt64 value__ = instance.collect_win;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgCollectReward. With no fields present, it returns a new instance whose Specified
    /// flags are left as the constructor set them.
    /// </summary>
    private static SavedMsgData.MsgCollectReward Read(SavedMsgData.MsgCollectReward instance, pb::ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          // "LampUInt64 pid = 1"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgCollectReward(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt64 value__ = source.ReadUInt64();
          instance.pid = value__;
          instance.pidSpecified = true;
          continue;
        } else if (num == 2) {
          // "LampUInt64 collect_win = 2"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgCollectReward(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt64 value__ = source.ReadUInt64();
          instance.collect_win = value__;
          instance.collect_winSpecified = true;
          continue;
        }
        else
        {
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgCollectReward(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgCollectReward(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgCollectSymbol with three optional unsigned 32-bit fields in field order.
    /// </summary>
    private static void Write(SavedMsgData.MsgCollectSymbol instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgCollectSymbol)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgCollectSymbol), type);
      // "LampUInt32 symbol_id = 1"
      if (instance.symbol_idSpecified) {
        global::System.UInt32 value__ = instance.symbol_id;
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 need_num = 2"
      if (instance.need_numSpecified) {
        global::System.UInt32 value__ = instance.need_num;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 curr_num = 3"
      if (instance.curr_numSpecified) {
        global::System.UInt32 value__ = instance.curr_num;
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MsgCollectSymbol. A repeated field number overwrites the earlier value, and
    /// unmatched numbers go to extension data.
    /// </summary>
    private static SavedMsgData.MsgCollectSymbol Read(SavedMsgData.MsgCollectSymbol instance, pb::ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (num == 1) {
          // "LampUInt32 symbol_id = 1"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgCollectSymbol(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.symbol_id = value__;
          instance.symbol_idSpecified = true;
          continue;
        } else if (num == 2) {
          // "LampUInt32 need_num = 2"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgCollectSymbol(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.need_num = value__;
          instance.need_numSpecified = true;
          continue;
        } else if (num == 3) {
          // "LampUInt32 curr_num = 3"
          if (instance is null) {
            var __newItem = new SavedMsgData.MsgCollectSymbol(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          global::System.UInt32 value__ = source.ReadUInt32();
          instance.curr_num = value__;
          instance.curr_numSpecified = true;
          continue;
        }
        else
        {
          if (instance is null)
          {
            var __newItem = new SavedMsgData.MsgCollectSymbol(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
          }
          source.AppendExtensionData(instance);
        }
      }
      if (instance is null)
      {
        var __newItem = new SavedMsgData.MsgCollectSymbol(); pb::ProtoReader.NoteObject(__newItem, source); instance = __newItem;
      }
      return instance;
    }

    /// <summary>
    /// Writes a MsgCommonMail with sixteen optional fields in ascending field order, then any kept
    /// unknown data.
    /// </summary>
    private static void Write(SavedMsgData.MsgCommonMail instance, pb::ProtoWriter dest) {
      System.Type type = instance.GetType();
      if (type != typeof(SavedMsgData.MsgCommonMail)) pb::Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SavedMsgData.MsgCommonMail), type);

      // "LampUInt64 mailid = 1"
      if (instance.mailidSpecified) {
        global::System.UInt64 value__ = instance.mailid;
        pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampUInt64 sendid = 2"
      if (instance.sendidSpecified) {
        global::System.UInt64 value__ = instance.sendid;
        pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampUInt64 recvid = 3"
      if (instance.recvidSpecified) {
        global::System.UInt64 value__ = instance.recvid;
        pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampString name = 4"
      if (instance.nameSpecified) {
        global::System.String value__ = instance.name;
        // A string field needs both its flag and a non-null value. A specified null string writes
        // no header at all. Example: name "abc" is written as 0x22 0x03 followed by the three
        // UTF-8 bytes.
        if (value__ != null) {
          pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value__, dest);
        }
      }
      // "LampString title = 5"
      if (instance.titleSpecified) {
        global::System.String value__ = instance.title;
        if (value__ != null) {
          pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value__, dest);
        }
      }
      // "LampString content = 6"
      if (instance.contentSpecified) {
        global::System.String value__ = instance.content;
        if (value__ != null) {
          pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value__, dest);
        }
      }
      // "LampUInt32 sendtime = 7"
      if (instance.sendtimeSpecified) {
        global::System.UInt32 value__ = instance.sendtime;
        pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt64 reward = 8"
      if (instance.rewardSpecified) {
        global::System.UInt64 value__ = instance.reward;
        pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampString sendusername = 9"
      if (instance.sendusernameSpecified) {
        global::System.String value__ = instance.sendusername;
        if (value__ != null) {
          pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.String, dest);
          pb::ProtoWriter.WriteString(value__, dest);
        }
      }
      // "LampUInt32 sendchannelid = 10"
      if (instance.sendchannelidSpecified) {
        global::System.UInt32 value__ = instance.sendchannelid;
        pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 sendheadid = 11"
      if (instance.sendheadidSpecified) {
        global::System.UInt32 value__ = instance.sendheadid;
        pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampTMailType type = 12"
      if (instance.typeSpecified) {
        // TMailType is mapped to fixed wire numbers: NOMAIL 0, COMMON 1, BACKPACK 2, FLOW_BONUS 3
        // and SYSTEM_COMPENSATE 4. Any unlisted value throws after the field-12 header (byte 0x60)
        // has been written.
        SavedMsgData.TMailType enum__ = instance.type;
        pb::ProtoWriter.WriteFieldHeader(12, pb::WireType.Variant, dest);
        switch (enum__) {
          default:
            pb::ProtoWriter.ThrowEnumException(dest, enum__);
            break;
          case SavedMsgData.TMailType.NOMAIL:
            pb::ProtoWriter.WriteInt32((int) 0, dest);
            break;
          case SavedMsgData.TMailType.COMMON:
            pb::ProtoWriter.WriteInt32((int) 1, dest);
            break;
          case SavedMsgData.TMailType.BACKPACK:
            pb::ProtoWriter.WriteInt32((int) 2, dest);
            break;
          case SavedMsgData.TMailType.FLOW_BONUS:
            pb::ProtoWriter.WriteInt32((int) 3, dest);
            break;
          case SavedMsgData.TMailType.SYSTEM_COMPENSATE:
            pb::ProtoWriter.WriteInt32((int) 4, dest);
            break;
        }
      }
      // "LampUInt64 item_id = 13"
      if (instance.item_idSpecified) {
        global::System.UInt64 value__ = instance.item_id;
        pb::ProtoWriter.WriteFieldHeader(13, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }
      // "LampUInt32 template_id = 14"
      if (instance.template_idSpecified) {
        global::System.UInt32 value__ = instance.template_id;
        pb::ProtoWriter.WriteFieldHeader(14, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt32 item_count = 15"
      if (instance.item_countSpecified) {
        global::System.UInt32 value__ = instance.item_count;
        pb::ProtoWriter.WriteFieldHeader(15, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt32(value__, dest);
      }
      // "LampUInt64 reward_rmb = 16"
      if (instance.reward_rmbSpecified) {
        // From field 16 upward, the header no longer fits in one byte. (16 shifted left by 3) with
        // wire type 0 is 128, which encodes as the varint 0x80 0x01.
        global::System.UInt64 value__ = instance.reward_rmb;
        pb::ProtoWriter.WriteFieldHeader(16, pb::WireType.Variant, dest);
        pb::ProtoWriter.WriteUInt64(value__, dest);
      }

      // This appends unknown fields kept by a Read of this type, placing them after field 16.
      pb::ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
  
}
