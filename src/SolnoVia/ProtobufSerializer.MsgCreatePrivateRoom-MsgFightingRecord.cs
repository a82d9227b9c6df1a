/*
 * Hand-written protobuf-net routines for a TypeModel subclass that convert several game message
 * types to and from the protobuf wire format. Each Write method rejects subclasses, writes only
 * the fields whose Specified flag is set, in ascending field-number order, and then appends any
 * stored extension data. Each Read method loops over field headers, creates the instance when the
 * first field arrives, and stores unknown fields as extension data so a later Write emits them
 * again. Nested messages are framed with StartSubItem/EndSubItem token pairs. The Read and Write
 * overloads for nested types are chosen by the declared static type of the argument.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
        /// the enclosing sub-item. A caller that passes an existing instance has fields merged into
        /// it. A caller that passes null gets a new object. NoteObject registers that new object
        /// with the reader.
        /// </summary>
        private static global::SolnoVia.MsgCreatePrivateRoom Read(global::SolnoVia.MsgCreatePrivateRoom instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
// Every case repeats this null check. The object is therefore created only once, on the first
// field of any number, and a caller-supplied instance is never replaced.
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
instance.consume_id = (uint)source.ReadUInt32();
// The flag is set even when the value read is 0. Write then emits the field again, which keeps
// "sent as 0" distinct from "not sent".
instance.consume_idSpecified = true;
continue;
case 2:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
var roomType = source.ReadString();
// A null from ReadString leaves the previous room_type in place. The field is still marked as
// specified.
if (roomType != null) instance.room_type = roomType;
instance.room_typeSpecified = true;
continue;
case 3:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
var gameKind = source.ReadInt32();
// A number that is not a declared TGameRoomKind member throws through ThrowEnumException, so an
// undeclared value never reaches game_kind. For example, if 99 is not declared, reading game_kind
// 99 aborts the whole read.
if (!global::System.Enum.IsDefined(typeof(TGameRoomKind), gameKind)) source.ThrowEnumException(typeof(TGameRoomKind), gameKind);
instance.game_kind = (TGameRoomKind)gameKind;
instance.game_kindSpecified = true;
continue;
case 4:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
instance.special_kind = (uint)source.ReadUInt32();
instance.special_kindSpecified = true;
continue;
case 5:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
instance.score = (uint)source.ReadUInt32();
instance.scoreSpecified = true;
continue;
case 6:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
instance.game_versione = (uint)source.ReadUInt32();
instance.game_versioneSpecified = true;
continue;
case 7:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
// An existing list is reused, so merging into an instance that already holds entries appends to
// them rather than replacing them.
var oldList = instance.other_info_kind == null ? new global::System.Collections.Generic.List<global::SolnoVia.MsgOtherInfo>() : instance.other_info_kind;
{
// TryReadFieldHeader consumes the next header only when it carries this same field number.
// Otherwise the header is left for the outer loop. With fields 7, 7, 7, 2 on the wire, this loop
// adds three items and the outer loop then handles field 2.
var field = source.FieldNumber;
do
{
// StartSubItem reads the length prefix and limits the reader to that many bytes. The returned
// token must reach EndSubItem, which moves the reader past the nested message.
var tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
// Passing null forces a fresh MsgOtherInfo for each entry, so entries never share one object.
var item = Read((global::SolnoVia.MsgOtherInfo)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, source);
oldList.Add(item);
}
while (source.TryReadFieldHeader(field));
}
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}
// Any field number not listed above is kept as extension data on the instance, so an unchanged
// round trip through Write preserves it.
source.AppendExtensionData(instance);
continue;
}
}
// A message with no fields at all still produces a new instance, so callers never receive null
// from a null input.
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgCreatePrivateRoom(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgDataHead instance, global::ProtoBuf.ProtoWriter dest)
{
// The check compares exact types, so a subclass instance throws here instead of being written with
// only the base layout.
if (instance.GetType() != typeof(global::SolnoVia.MsgDataHead)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgDataHead), instance.GetType());
if (instance.control_flagSpecified)
{
// Variant wire type means varint encoding. The field 1 header is the single byte 0x08, and a value
// of 300 follows as the two bytes 0xAC 0x02.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.control_flag, dest);
}
if (instance.control_cmdSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.control_cmd, dest);
}
if (instance.ack_idxSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.ack_idx, dest);
}
if (instance.msg_idxSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.msg_idx, dest);
}
// Extension data is appended after the known fields, so unknown fields captured by Read come out
// last.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Follows the same pattern as the other Read methods. Fields 1 to 4 are unsigned 32-bit varints,
/// and every other field number goes to extension data.
/// </summary>
private static global::SolnoVia.MsgDataHead Read(global::SolnoVia.MsgDataHead instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDataHead(), source);}
instance.control_flag = (uint)source.ReadUInt32();
instance.control_flagSpecified = true;
continue;
case 2:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDataHead(), source);}
instance.control_cmd = (uint)source.ReadUInt32();
instance.control_cmdSpecified = true;
continue;
case 3:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDataHead(), source);}
instance.ack_idx = (uint)source.ReadUInt32();
instance.ack_idxSpecified = true;
continue;
case 4:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDataHead(), source);}
instance.msg_idx = (uint)source.ReadUInt32();
instance.msg_idxSpecified = true;
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDataHead(), source);}
source.AppendExtensionData(instance);
continue;
}
}
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDataHead(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgDeleteMail instance, global::ProtoBuf.ProtoWriter dest)
{
if (instance.GetType() != typeof(global::SolnoVia.MsgDeleteMail)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgDeleteMail), instance.GetType());
if (instance.idxSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
// idx is written as a 64-bit varint, so values above 32 bits survive, at a cost of up to ten bytes
// on the wire.
global::ProtoBuf.ProtoWriter.WriteUInt64(instance.idx, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::SolnoVia.MsgDeleteMail Read(global::SolnoVia.MsgDeleteMail instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeleteMail(), source);}
// The uint64 read matches the WriteUInt64 call above, so the full 64-bit range round-trips.
instance.idx = (ulong)source.ReadUInt64();
instance.idxSpecified = true;
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeleteMail(), source);}
source.AppendExtensionData(instance);
continue;
}
}
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeleteMail(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgDeskGroup instance, global::ProtoBuf.ProtoWriter dest)
{
if (instance.GetType() != typeof(global::SolnoVia.MsgDeskGroup)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgDeskGroup), instance.GetType());
if (instance.desk_idSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.desk_id, dest);
}
if (instance.nameSpecified)
{
// A string is written only when it is both flagged as specified and non-null. A specified null
// writes nothing.
string s = instance.name;
if (s != null)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(s, dest);
}
}
// cards has no Specified flag. An empty list and a null list both write nothing, so a reader
// cannot tell them apart.
if (instance.cards != null)
{
var list = instance.cards;
foreach (var item in list)
{
// Each card is its own field-3 entry, not a packed block. The String wire type here means
// length-delimited, which is what a nested message uses.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
// StartSubItem reserves the length prefix and EndSubItem fills it in once the nested Write has
// finished. The two calls must stay paired.
var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); 
Write(item, dest);
global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
}
}
if (instance.cards_typeSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.cards_type, dest);
}
if (instance.bIsWinSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
// Booleans go out as varints 0 or 1, with one byte of value after the header.
global::ProtoBuf.ProtoWriter.WriteBoolean(instance.bIsWin, dest);
}
if (instance.bIsBankerSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteBoolean(instance.bIsBanker, dest);
}
if (instance.put_betsSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt64(instance.put_bets, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::SolnoVia.MsgDeskGroup Read(global::SolnoVia.MsgDeskGroup instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
instance.desk_id = (uint)source.ReadUInt32();
instance.desk_idSpecified = true;
continue;
case 2:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
var nameValue = source.ReadString();
if (nameValue != null) instance.name = nameValue;
instance.nameSpecified = true;
continue;
case 3:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
// Same repeated-message pattern as other_info_kind. Consecutive field-3 entries are each read as a
// length-delimited MsgNiuNiuCard.
var oldList = instance.cards == null ? new global::System.Collections.Generic.List<global::SolnoVia.MsgNiuNiuCard>() : instance.cards;
{
var field = source.FieldNumber;
do
{
var tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
var item = Read((global::SolnoVia.MsgNiuNiuCard)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, source);
oldList.Add(item);
}
while (source.TryReadFieldHeader(field));
}
continue;
case 4:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
instance.cards_type = (uint)source.ReadUInt32();
instance.cards_typeSpecified = true;
continue;
case 5:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
// ReadBoolean pairs with the WriteBoolean in the Write method above.
instance.bIsWin = source.ReadBoolean();
instance.bIsWinSpecified = true;
continue;
case 6:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
instance.bIsBanker = source.ReadBoolean();
instance.bIsBankerSpecified = true;
continue;
case 7:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
// put_bets is read as a 64-bit unsigned value, matching the WriteUInt64 call above.
instance.put_bets = (ulong)source.ReadUInt64();
instance.put_betsSpecified = true;
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}
source.AppendExtensionData(instance);
continue;
}
}
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDeskGroup(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgDissRoomInfo instance, global::ProtoBuf.ProtoWriter dest)
{
if (instance.GetType() != typeof(global::SolnoVia.MsgDissRoomInfo)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgDissRoomInfo), instance.GetType());
if (instance.apply_role_idSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt64(instance.apply_role_id, dest);
}
if (instance.agree_role_list != null)
{
var list = instance.agree_role_list;
foreach (var item in list)
{
// Ids are written unpacked, with one header per entry. The ids [5, 9] become 0x10 0x05 0x10 0x09.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt64(item, dest);
}
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::SolnoVia.MsgDissRoomInfo Read(global::SolnoVia.MsgDissRoomInfo instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDissRoomInfo(), source);}
instance.apply_role_id = (ulong)source.ReadUInt64();
instance.apply_role_idSpecified = true;
continue;
case 2:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDissRoomInfo(), source);}
var oldList = instance.agree_role_list == null ? new global::System.Collections.Generic.List<ulong>() : instance.agree_role_list;
// Read accepts both layouts. A String wire type means a packed block: a length prefix followed by
// back-to-back varints. HasSubValue keeps reading until that block is used up. The packed bytes
// 0x12 0x02 0x05 0x09 yield [5, 9].
if(source.WireType == global::ProtoBuf.WireType.String)
{
var tmpToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
{
oldList.Add(source.ReadUInt64());
}
global::ProtoBuf.ProtoReader.EndSubItem(tmpToken, source);
}
else
{
// This is the unpacked layout, where each id carries its own field-2 header. The do-while collects
// consecutive field-2 headers and stops at any other field number.
var field = source.FieldNumber;
do
{
oldList.Add(source.ReadUInt64());
}
while (source.TryReadFieldHeader(field));
}
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDissRoomInfo(), source);}
source.AppendExtensionData(instance);
continue;
}
}
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgDissRoomInfo(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgEnterGame instance, global::ProtoBuf.ProtoWriter dest)
{
if (instance.GetType() != typeof(global::SolnoVia.MsgEnterGame)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgEnterGame), instance.GetType());
if (instance.room_typeSpecified)
{
// room_type follows the same rule as other strings: it is written only when flagged as specified
// and non-null.
string s = instance.room_type;
if (s != null)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(s, dest);
}
}
if (instance.param_0Specified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.param_0, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::SolnoVia.MsgEnterGame Read(global::SolnoVia.MsgEnterGame instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterGame(), source);}
// As in MsgCreatePrivateRoom, a null string keeps the existing room_type but still sets the flag.
var roomType = source.ReadString();
if (roomType != null) instance.room_type = roomType;
instance.room_typeSpecified = true;
continue;
case 2:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterGame(), source);}
instance.param_0 = (uint)source.ReadUInt32();
instance.param_0Specified = true;
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterGame(), source);}
source.AppendExtensionData(instance);
continue;
}
}
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterGame(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgEnterPrivateRoom instance, global::ProtoBuf.ProtoWriter dest)
{
if (instance.GetType() != typeof(global::SolnoVia.MsgEnterPrivateRoom)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgEnterPrivateRoom), instance.GetType());
if (instance.room_idSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
// room_id is a 64-bit varint, while game_versione below is 32-bit, matching the widths used in
// Read.
global::ProtoBuf.ProtoWriter.WriteUInt64(instance.room_id, dest);
}
if (instance.app_nameSpecified)
{
string s = instance.app_name;
if (s != null)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(s, dest);
}
}
if (instance.game_versioneSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.game_versione, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::SolnoVia.MsgEnterPrivateRoom Read(global::SolnoVia.MsgEnterPrivateRoom instance, global::ProtoBuf.ProtoReader source)
{
while (source.ReadFieldHeader() > 0)
{
switch (source.FieldNumber)
{
case 1:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterPrivateRoom(), source);}
instance.room_id = (ulong)source.ReadUInt64();
instance.room_idSpecified = true;
continue;
case 2:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterPrivateRoom(), source);}
// A null app_name from the reader leaves any earlier value untouched.
var appName = source.ReadString();
if (appName != null) instance.app_name = appName;
instance.app_nameSpecified = true;
continue;
case 3:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterPrivateRoom(), source);}
instance.game_versione = (uint)source.ReadUInt32();
instance.game_versioneSpecified = true;
continue;
default:
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterPrivateRoom(), source);}
source.AppendExtensionData(instance);
continue;
}
}
if(instance == null) {global::ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgEnterPrivateRoom(), source);}

return instance;
}
        private static void Write(global::SolnoVia.MsgFightingRecord instance, global::ProtoBuf.ProtoWriter dest)
{
// Writes up to eight fields in field-number order. Both strings, room_type and content, are
// skipped when null even if flagged as specified.
if (instance.GetType() != typeof(global::SolnoVia.MsgFightingRecord)) ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgFightingRecord), instance.GetType());
if (instance.room_typeSpecified)
{
string s = instance.room_type;
if (s != null)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(s, dest);
}
}
if (instance.room_idSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt64(instance.room_id, dest);
}
if (instance.timeSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.time, dest);
}
if (instance.contentSpecified)
{
string s = instance.content;
if (s != null)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(s, dest);
}
}
if (instance.consume_idSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.consume_id, dest);
}
if (instance.record_idSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
// record_id and room_id are 64-bit. time, game_count, consume_id and consume_type are 32-bit
// unsigned varints.
global::ProtoBuf.ProtoWriter.WriteUInt64(instance.record_id, dest);
}
if (instance.game_countSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.game_count, dest);
}
if (instance.consume_typeSpecified)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteUInt32(instance.consume_type, dest);
}
// Extension data is appended last, as in the other Write methods.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
