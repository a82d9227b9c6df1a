/*
 * Converts a set of game message types to and from the protobuf wire format, with one hand-written
 * Read and Write overload per type inside the TypeModel-derived serializer. Each Write rejects
 * subclasses, then emits each present field in field-number order. Nested messages are wrapped in
 * StartSubItem/EndSubItem and written by the matching overload, and any stored extension data is
 * appended last. Each Read loops over field headers, creates and registers its instance on first
 * use, and keeps unknown fields as extension data. Nesting runs MsgFightingRecordCount to
 * MsgFightingRecord, MsgFishHitInfo to MsgFishGroup, MsgFishHitResult to MsgItem, and
 * MsgFishRoomInfo to MsgFishPlayerInfo to MsgPlayerInfo, so every sub-item start must be paired
 * with its end before the parent loop continues.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia {
  public sealed partial class ProtobufSerializer : TypeModel 
    {
    /// <summary>
    /// Fills obj, or a fresh MsgFightingRecord when obj is null, from the fields of the current
    /// message scope. When called from a list read it is always passed null, so each record is a
    /// new instance. It stops when the reader reports no further field inside the caller's
    /// sub-item.
    /// </summary>
    private static MsgFightingRecord Read(MsgFightingRecord obj, ProtoReader reader)
      {
      int num;
      // ReadFieldHeader returns the next field number, or 0 at the end of the stream or of the
      // enclosing sub-item. That is what ends this loop for nested records.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        string str;
        switch (num)
        {
          case 1:
            // Each case repeats this null check, so the instance is created at the first field of
            // whatever number. NoteObject registers it with the reader immediately after
            // construction, before any field value is assigned.
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            // A null string leaves any earlier room_type in place, but the Specified flag below is
            // still set to true.
            str = reader.ReadString();
            if (str != null)
              obj.room_type = str;
            // The Specified flag records that the field was present on the wire. The Write
            // overloads here emit scalar fields only when their flag is true, so a zero that was
            // actually sent is kept rather than treated as absent.
            obj.room_typeSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            // Field 2 is a 64-bit varint. Fields 3, 5, 7 and 8 use the 32-bit reader and field 6
            // the 64-bit one.
            ulong num1 = reader.ReadUInt64();
            obj.room_id = num1;
            obj.room_idSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            uint num2 = reader.ReadUInt32();
            obj.time = num2;
            obj.timeSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            str = reader.ReadString();
            if (str != null)
              obj.content = str;
            obj.contentSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            uint num3 = reader.ReadUInt32();
            obj.consume_id = num3;
            obj.consume_idSpecified = true;
            continue;
          case 6:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num4 = reader.ReadUInt64();
            obj.record_id = num4;
            obj.record_idSpecified = true;
            continue;
          case 7:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            uint num5 = reader.ReadUInt32();
            obj.game_count = num5;
            obj.game_countSpecified = true;
            continue;
          case 8:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            uint num6 = reader.ReadUInt32();
            obj.consume_type = num6;
            obj.consume_typeSpecified = true;
            continue;
          // An unrecognised field number is not dropped. Its raw data is stored on the instance,
          // and the Write overloads replay such data through AppendExtensionData.
          default:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecord();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      // A message with no fields at all still produces a new, registered instance, so this method
      // does not return null.
      if (obj == null)
      {
        object key = obj = new MsgFightingRecord();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Writes each record of recordlist as its own field-1 entry. A null list writes no field 1,
    /// and so does an empty list.
    /// </summary>
    private static void Write(MsgFightingRecordCount obj, ProtoWriter writer)
      {
      // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
      // instead of being written as its base shape.
      if (obj.GetType() != typeof (MsgFightingRecordCount))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFightingRecordCount), obj.GetType());
      if (obj.recordlist != null)
      {
        foreach (MsgFightingRecord current in obj.recordlist)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          // The token brackets the nested write so the writer can produce the length prefix that
          // wire type String needs. Start and end must pair, in this order, around the recursive
          // Write.
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          SolnoVia.ProtobufSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      // Extension data is appended after every known field, so unknown fields read earlier are
      // written back at the end of the message.
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads the field-1 entries as length-prefixed MsgFightingRecord messages. Other fields go to
    /// extension data.
    /// </summary>
    private static MsgFightingRecordCount Read(MsgFightingRecordCount obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecordCount();
              ProtoReader.NoteObject(key, reader);
            }
            List<MsgFightingRecord> recordlist = obj.recordlist;
            if (recordlist == null)
              recordlist = new List<MsgFightingRecord>();
            // The current field number is saved so that the do/while consumes consecutive entries
            // with the same number in one pass. TryReadFieldHeader advances only when the next
            // header matches. For example, three field-1 entries in a row are read here, and a
            // following field 5 falls back to the outer switch.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<MsgFightingRecord> repeated = recordlist;
              // StartSubItem limits the reader to this element's length prefix. The inner Read
              // loop therefore ends at that boundary, and EndSubItem moves past it.
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              MsgFightingRecord obj1 = SolnoVia.ProtobufSerializer.Read((MsgFightingRecord) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              repeated.Add(obj1);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFightingRecordCount();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFightingRecordCount();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Writes the optional fish_id as a varint, then each client_id_str string as its own field-2
    /// entry. A null list writes nothing for field 2.
    /// </summary>
    private static void Write(MsgFishGroup obj, ProtoWriter writer)
      {
      if (obj.GetType() != typeof (MsgFishGroup))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFishGroup), obj.GetType());
      if (obj.fish_idSpecified)
      {
        uint num = obj.fish_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
      }
      if (obj.client_id_str != null)
      {
        foreach (string current in obj.client_id_str)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(current, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads fish_id from field 1 and collects field-2 strings. Other fields go to extension data.
    /// </summary>
    private static MsgFishGroup Read(MsgFishGroup obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFishGroup();
              ProtoReader.NoteObject(key, reader);
            }
            uint num1 = reader.ReadUInt32();
            obj.fish_id = num1;
            obj.fish_idSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFishGroup();
              ProtoReader.NoteObject(key, reader);
            }
            List<string> client_id_str = obj.client_id_str;
            if (client_id_str == null)
              client_id_str = new List<string>();
            // As with the message lists, repeated field-2 headers are consumed in one pass. Each
            // entry holds exactly one string.
            int fieldNumber = reader.FieldNumber;
            do
              client_id_str.Add(reader.ReadString());
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFishGroup();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFishGroup();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Writes the nested hit_group messages first, then gun_id, bullet_id and skill_id, each only
    /// when its Specified flag is set.
    /// </summary>
    private static void Write(MsgFishHitInfo obj, ProtoWriter writer)
      {
      if (obj.GetType() != typeof (MsgFishHitInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFishHitInfo), obj.GetType());
      if (obj.hit_group != null)
      {
        foreach (MsgFishGroup current in obj.hit_group)
        {
          // Each group is a separate length-prefixed field-1 entry. Its body comes from the
          // MsgFishGroup overload above.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          SolnoVia.ProtobufSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      // Fields 2 to 4 are plain uint32 varints, written only when their flags are set.
      if (obj.gun_idSpecified)
      {
        uint num = obj.gun_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
      }
      if (obj.bullet_idSpecified)
      {
        uint num = obj.bullet_id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
      }
      if (obj.skill_idSpecified)
      {
        uint num = obj.skill_id;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads the hit groups from field 1 and the three optional uint32 fields from fields 2 to 4.
    /// Other field numbers become extension data.
    /// </summary>
    private static MsgFishHitInfo Read(MsgFishHitInfo obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFishHitInfo();
              ProtoReader.NoteObject(key, reader);
            }
            List<MsgFishGroup> hitGroup = obj.hit_group;
            if (hitGroup == null)
              hitGroup = new List<MsgFishGroup>();
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<MsgFishGroup> repeated = hitGroup;
              // Each group is read inside its own sub-item with a null target, so the MsgFishGroup
              // Read builds a new group per entry.
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              MsgFishGroup obj1 = SolnoVia.ProtobufSerializer.Read((MsgFishGroup) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              repeated.Add(obj1);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFishHitInfo();
              ProtoReader.NoteObject(key, reader);
            }
            uint num1 = reader.ReadUInt32();
            obj.gun_id = num1;
            obj.gun_idSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object key = obj = new MsgFishHitInfo();
              ProtoReader.NoteObject(key, reader);
            }
            uint num2 = reader.ReadUInt32();
            obj.bullet_id = num2;
            obj.bullet_idSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object key = obj = new MsgFishHitInfo();
              ProtoReader.NoteObject(key, reader);
            }
            uint num3 = reader.ReadUInt32();
            obj.skill_id = num3;
            obj.skill_idSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFishHitInfo();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFishHitInfo();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Writes up to nine optional scalar fields in order 1 to 9, then the item_list messages as
    /// field 10, then extension data.
    /// </summary>
    private static void Write(MsgFishHitResult obj, ProtoWriter writer)
      {
      if (obj.GetType() != typeof (MsgFishHitResult))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFishHitResult), obj.GetType());
      // The string is written only when the flag is set and the value is not null. A flag that was
      // set from a null read string therefore emits nothing.
      if (obj.client_id_strSpecified && obj.client_id_str != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(obj.client_id_str, writer);
      }
      // Fields 2, 3, 4, 7, 8 and 9 are 64-bit varints, and fields 5 and 6 are 32-bit varints. The
      // reader side uses the same widths per field.
      if (obj.base_moneySpecified)
      {
        ulong num = obj.base_money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.reward_moneySpecified)
      {
        ulong num = obj.reward_money;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.reward_rmbSpecified)
      {
        ulong num = obj.reward_rmb;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.reward_skillSpecified)
      {
        uint num = obj.reward_skill;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
      }
      if (obj.reward_couponSpecified)
      {
        uint num = obj.reward_coupon;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(num, writer);
      }
      if (obj.ply_moneySpecified)
      {
        ulong num = obj.ply_money;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.ply_rmbSpecified)
      {
        ulong num = obj.ply_rmb;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.ply_couponSpecified)
      {
        ulong num = obj.ply_coupon;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.item_list != null)
      {
        foreach (MsgItem current in obj.item_list)
        {
          // Each MsgItem becomes a length-prefixed field-10 entry written by the MsgItem overload.
          ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          SolnoVia.ProtobufSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads the same ten fields that the Write overload above emits. Fields 1 to 9 set their
    /// Specified flags, field 10 collects items, and unknown numbers become extension data.
    /// </summary>
    private static MsgFishHitResult Read(MsgFishHitResult obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        string str;
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            // As in the record reader, a null string keeps the old client_id_str, while the flag
            // is still set to true.
            str = reader.ReadString();
            if (str != null)
              obj.client_id_str = str;
            obj.client_id_strSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num1 = reader.ReadUInt64();
            obj.base_money = num1;
            obj.base_moneySpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num2 = reader.ReadUInt64();
            obj.reward_money = num2;
            obj.reward_moneySpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num3 = reader.ReadUInt64();
            obj.reward_rmb = num3;
            obj.reward_rmbSpecified = true;
            continue;
          case 5:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            uint num4 = reader.ReadUInt32();
            obj.reward_skill = num4;
            obj.reward_skillSpecified = true;
            continue;
          case 6:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            uint num5 = reader.ReadUInt32();
            obj.reward_coupon = num5;
            obj.reward_couponSpecified = true;
            continue;
          case 7:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num6 = reader.ReadUInt64();
            obj.ply_money = num6;
            obj.ply_moneySpecified = true;
            continue;
          case 8:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num7 = reader.ReadUInt64();
            obj.ply_rmb = num7;
            obj.ply_rmbSpecified = true;
            continue;
          case 9:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num8 = reader.ReadUInt64();
            obj.ply_coupon = num8;
            obj.ply_couponSpecified = true;
            continue;
          case 10:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            List<MsgItem> itemList = obj.item_list;
            if (itemList == null)
              itemList = new List<MsgItem>();
            // Consecutive field-10 headers are consumed here. Each item sits in its own sub-item
            // and is read into a fresh instance.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<MsgItem> repeated = itemList;
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              MsgItem obj1 = SolnoVia.ProtobufSerializer.Read((MsgItem) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              repeated.Add(obj1);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFishHitResult();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFishHitResult();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Presence of the nested player_base is decided by it being non-null, not by a flag. The
    /// energy field still uses its Specified flag.
    /// </summary>
    private static void Write(MsgFishPlayerInfo obj, ProtoWriter writer)
      {
      if (obj.GetType() != typeof (MsgFishPlayerInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFishPlayerInfo), obj.GetType());
      if (obj.player_base != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem(obj.player_base, writer);
        SolnoVia.ProtobufSerializer.Write(obj.player_base, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      if (obj.energySpecified)
      {
        ulong num = obj.energy;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads the nested player_base from field 1 and energy from field 2. Other fields become
    /// extension data.
    /// </summary>
    private static MsgFishPlayerInfo Read(MsgFishPlayerInfo obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFishPlayerInfo();
              ProtoReader.NoteObject(key, reader);
            }
            // The existing player_base is passed in, so if field 1 appears more than once the
            // later entries are read into that same instance rather than a new one.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            MsgPlayerInfo msgPlayerInfo = SolnoVia.ProtobufSerializer.Read(obj.player_base, reader);
            ProtoReader.EndSubItem(token, reader);
            // The result is stored back only when the nested Read returns non-null. Otherwise the
            // field keeps its previous value.
            if (msgPlayerInfo != null)
            {
              obj.player_base = msgPlayerInfo;
              continue;
            }
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFishPlayerInfo();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num1 = reader.ReadUInt64();
            obj.energy = num1;
            obj.energySpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFishPlayerInfo();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFishPlayerInfo();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Writes each player entry as a separate field 1, then room_id as a 64-bit varint, then the
    /// nested room_info as field 3 when it is non-null.
    /// </summary>
    private static void Write(MsgFishRoomInfo obj, ProtoWriter writer)
      {
      if (obj.GetType() != typeof (MsgFishRoomInfo))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFishRoomInfo), obj.GetType());
      if (obj.player_list != null)
      {
        foreach (MsgFishPlayerInfo current in obj.player_list)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
          SolnoVia.ProtobufSerializer.Write(current, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      if (obj.room_idSpecified)
      {
        ulong num = obj.room_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.room_info != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken subItemToken = ProtoWriter.StartSubItem(obj.room_info, writer);
        SolnoVia.ProtobufSerializer.Write(obj.room_info, writer);
        ProtoWriter.EndSubItem(subItemToken, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads the player list, room_id and the nested room_info. Other fields become extension data.
    /// </summary>
    private static MsgFishRoomInfo Read(MsgFishRoomInfo obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFishRoomInfo();
              ProtoReader.NoteObject(key, reader);
            }
            List<MsgFishPlayerInfo> playerList = obj.player_list;
            if (playerList == null)
              playerList = new List<MsgFishPlayerInfo>();
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<MsgFishPlayerInfo> repeated = playerList;
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              // Each player entry is read with a null target inside its own sub-item. The nested
              // player_base inside it is then handled by the MsgFishPlayerInfo reader.
              MsgFishPlayerInfo obj1 = SolnoVia.ProtobufSerializer.Read((MsgFishPlayerInfo) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              repeated.Add(obj1);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFishRoomInfo();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num1 = reader.ReadUInt64();
            obj.room_id = num1;
            obj.room_idSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object key = obj = new MsgFishRoomInfo();
              ProtoReader.NoteObject(key, reader);
            }
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // The current room_info is handed to the nested Read, so a repeated field 3 reads into
            // the same instance. The outcome is assigned back only if it is non-null.
            MsgBaseRoomInfo msgBaseRoomInfo = SolnoVia.ProtobufSerializer.Read(obj.room_info, reader);
            ProtoReader.EndSubItem(token, reader);
            MsgBaseRoomInfo msgBaseRoomInfo1 = msgBaseRoomInfo;
            if (msgBaseRoomInfo1 != null)
            {
              obj.room_info = msgBaseRoomInfo1;
              continue;
            }
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFishRoomInfo();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFishRoomInfo();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }

    /// <summary>
    /// Writes roleid as a 64-bit varint, then each card value as its own field-2 varint. That is
    /// the unpacked form, with one header per value.
    /// </summary>
    private static void Write(MsgFlowerData obj, ProtoWriter writer)
      {
      if (obj.GetType() != typeof (MsgFlowerData))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgFlowerData), obj.GetType());
      if (obj.roleidSpecified)
      {
        ulong num = obj.roleid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt64(num, writer);
      }
      if (obj.card != null)
      {
        foreach (uint current in obj.card)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(current, writer);
        }
      }
      ProtoWriter.AppendExtensionData(obj, writer);
      }

    /// <summary>
    /// Reads roleid from field 1 and card values from field 2. Other fields become extension data.
    /// </summary>
    private static MsgFlowerData Read(MsgFlowerData obj, ProtoReader reader)
      {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object key = obj = new MsgFlowerData();
              ProtoReader.NoteObject(key, reader);
            }
            ulong num1 = reader.ReadUInt64();
            obj.roleid = num1;
            obj.roleidSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object key = obj = new MsgFlowerData();
              ProtoReader.NoteObject(key, reader);
            }
            List<uint> card = obj.card;
            if (card == null)
              card = new List<uint>();
            // Card values are accepted in both encodings. A non-String wire type means unpacked
            // entries, read one per header as in the other repeated fields. Wire type String means
            // a packed block of varints behind a single header.
            if (reader.WireType != WireType.String)
            {
              int fieldNumber = reader.FieldNumber;
              do
                card.Add(reader.ReadUInt32());
              while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
              // For a packed block, for example a length of 3 followed by bytes 01 02 03,
              // HasSubValue keeps returning true until the three bytes are used. The values 1, 2
              // and 3 are added, then EndSubItem closes the block.
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                card.Add(reader.ReadUInt32());
              ProtoReader.EndSubItem(token, reader);
            }
            continue;
          default:
            if (obj == null)
            {
              object key = obj = new MsgFlowerData();
              ProtoReader.NoteObject(key, reader);
            }
            reader.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        object key = obj = new MsgFlowerData();
        ProtoReader.NoteObject(key, reader);
      }
      return obj;
      }
    }
}
