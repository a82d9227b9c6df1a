/*
 * Converts several message types between objects and the protobuf wire format, as pairs of static
 * Write and Read methods on ProtobufSerializer. Each Write first checks the exact runtime type. It
 * then emits every present field as a tag followed by its value, wraps child messages in
 * StartSubItem/EndSubItem while calling the matching Write overload, and finally appends any
 * preserved unknown fields. Each Read loops over field headers until the reader reports none left.
 * It creates the instance lazily and registers it with NoteObject before filling it. Unrecognised
 * field numbers go into extension data so a later Write can reproduce them. Nested reads recurse
 * into the Read overloads for the child types on the same reader.
 */
namespace SolnoVia {
	using pb = global::ProtoBuf;
	using global::System;
	using global::System.Collections.Generic;
	
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Decodes a MsgLimitUseCont from the current message or sub-item of source. The instance
		/// may be null: one is created on the first field, or at the end if there are no fields, so
		/// an empty payload still returns a fresh object rather than null.
		/// </summary>
		private static MsgLimitUseCont Read(MsgLimitUseCont instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 once the enclosing message or
			// sub-item is exhausted, which ends the loop.
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					// The object is created and passed to NoteObject before any child is decoded,
					// so the reader records the parent before its children.
					if(instance == null) { instance=new MsgLimitUseCont(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// An existing list on the instance is reused, so decoding into an object
						// that already holds elements appends to them rather than replacing them.
						List<MsgLimitUse> __mod__msg_limituse = instance.msg_limituse ?? new List<MsgLimitUse>();
						int __mod__pos = source.FieldNumber;
						// Each element is a length-delimited sub-message. StartSubItem limits the
						// reader to its bytes, Read with a null instance builds a new MsgLimitUse,
						// and EndSubItem closes the item. TryReadFieldHeader(pos) keeps looping
						// only while the next header repeats the same field number, so three
						// consecutive field-1 entries become three elements in one pass.
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgLimitUse __pleasename__msg_limituse = Read((MsgLimitUse)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__msg_limituse.Add(__pleasename__msg_limituse); } while(source.TryReadFieldHeader(__mod__pos));
						break;
					default:
						if(instance == null) { instance=new MsgLimitUseCont(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Unknown field numbers are stored in the instance's extension data rather
						// than dropped, which is what lets AppendExtensionData in Write emit them
						// again.
						source.AppendExtensionData(instance); break;
				}
			// Reached when no field was present at all; it guarantees a non-null result for an
			// empty message.
			if(instance == null) { instance=new MsgLimitUseCont(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Encodes a MsgListen into dest. Fields are written only when their Specified flag is set,
		/// so a zero value that was never marked present produces no bytes.
		/// </summary>
		private static void Write(MsgListen __model__one__msglisten, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted; a subclass instance throws instead of being written
			// without its extra members.
			if(__model__one__msglisten.GetType() != typeof(MsgListen)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgListen), __model__one__msglisten.GetType());
			// Field 1 is written as a varint. The header byte is (1 << 3) | 0 = 8, and an id of
			// 300 follows as the two bytes 0xAC 0x02.
			if(__model__one__msglisten.idSpecified) { ulong __mod__id = __model__one__msglisten.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__id, dest); }
			if(__model__one__msglisten.stateSpecified) { uint __mod__state = __model__one__msglisten.state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__state, dest); }
			// Writes back any unknown fields captured by Read, after the known ones, so a
			// decode/encode round trip keeps them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msglisten, dest);
		}
		/// <summary>
		/// Fields may arrive in any order. If the same scalar field number appears twice, the later
		/// value overwrites the earlier one.
		/// </summary>
		private static MsgListen Read(MsgListen instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgListen(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Setting the Specified flag next to the value marks the field as present,
						// so Write re-emits it even when the decoded value is zero.
						instance.id = source.ReadUInt64(); instance.idSpecified = true;
					break;
					case 2:
					if(instance == null) { instance=new MsgListen(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.state = source.ReadUInt32(); instance.stateSpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgListen(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgListen(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Encodes the single optional field player_idx as field 1; nothing is written for it while
		/// player_idxSpecified is false.
		/// </summary>
		private static void Write(MsgLoadPlayer __model__one__msgloadplayer, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgloadplayer.GetType() != typeof(MsgLoadPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgLoadPlayer), __model__one__msgloadplayer.GetType());
			if(__model__one__msgloadplayer.player_idxSpecified) { uint __mod__player_idx = __model__one__msgloadplayer.player_idx; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__player_idx, dest); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgloadplayer, dest);
		}
		/// <summary>
		/// Decoding an empty sub-item returns a MsgLoadPlayer whose player_idxSpecified stays
		/// false.
		/// </summary>
		private static MsgLoadPlayer Read(MsgLoadPlayer instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgLoadPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.player_idx = source.ReadUInt32(); instance.player_idxSpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgLoadPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgLoadPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Encodes a MsgLogin: an optional string token and a fixed-width version, each gated by
		/// its Specified flag.
		/// </summary>
		private static void Write(MsgLogin __model__one__msglogin, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msglogin.GetType() != typeof(MsgLogin)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgLogin), __model__one__msglogin.GetType());
			// The token is written only if the flag is set and the string is also non-null; a set
			// flag with a null token writes nothing for field 1.
			if(__model__one__msglogin.tokenSpecified) {
				string __mod__token = __model__one__msglogin.token;
				 // Wire type String means a length prefix followed by UTF-8 bytes; the header byte
				 // is (1 << 3) | 2 = 10.
				 if (__mod__token != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(__mod__token, dest); }
			}
			// The version uses Fixed32 instead of a varint, so it always takes four little-endian
			// bytes after the header (2 << 3) | 5 = 21. For example, version 7 becomes 07 00 00
			// 00.
			if(__model__one__msglogin.versionSpecified) { uint __mod__version = __model__one__msglogin.version; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__version, dest); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msglogin, dest);
		}
		private static MsgLogin Read(MsgLogin instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					// In the block below, a null string from the reader leaves any existing token
					// untouched, but tokenSpecified is still set to true.
					if(instance == null) { instance=new MsgLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{string __mod__token = source.ReadString(); if (__mod__token != null) { instance.token = __mod__token; } instance.tokenSpecified = true; }
					break;
					case 2:
					if(instance == null) { instance=new MsgLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// ReadUInt32 decodes according to the wire type in the field header, so it
						// reads the four fixed bytes written for field 2.
						instance.version = source.ReadUInt32(); instance.versionSpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgLogin(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// idx is a 64-bit unsigned varint, which takes from one byte for small values up to ten
		/// bytes for the largest.
		/// </summary>
		private static void Write(MsgLookMail __model__one__msglookmail, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msglookmail.GetType() != typeof(MsgLookMail)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgLookMail), __model__one__msglookmail.GetType());
			if(__model__one__msglookmail.idxSpecified) { ulong __mod__idx = __model__one__msglookmail.idx; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__idx, dest); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msglookmail, dest);
		}
		/// <summary>
		/// Reads only field 1 as a 64-bit value; any other field number goes to extension data.
		/// </summary>
		private static MsgLookMail Read(MsgLookMail instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgLookMail(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.idx = source.ReadUInt64(); instance.idxSpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgLookMail(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgLookMail(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes fields in ascending number order from 1 to 13, with no field 9. A nested message
		/// or list is skipped entirely when it is null, and an empty list also writes nothing. The
		/// uint lists are written unpacked, with one header per element.
		/// </summary>
		private static void Write(MsgMahJongPlayer __model__one__msgmahjongplayer, global::ProtoBuf.ProtoWriter dest)
		{
			// Subtypes are rejected before any byte is written, so a throw here leaves dest
			// untouched for this message.
			if(__model__one__msgmahjongplayer.GetType() != typeof(MsgMahJongPlayer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMahJongPlayer), __model__one__msgmahjongplayer.GetType());
			{ MsgPlayerInfo __mod__player_info = __model__one__msgmahjongplayer.player_info; if(__mod__player_info != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__mod__player_info, dest); Write(__mod__player_info, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } }
			if(__model__one__msgmahjongplayer.stateSpecified) { uint __mod__state = __model__one__msgmahjongplayer.state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__state, dest); }
			if(__model__one__msgmahjongplayer.hand_numSpecified) { uint __mod__hand_num = __model__one__msgmahjongplayer.hand_num; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__hand_num, dest); }
			{ List<uint> __mod__river_card = __model__one__msgmahjongplayer.river_card; if (__mod__river_card != null) { foreach (uint __pleasename__river_card in __mod__river_card) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__river_card, dest); } } }
			{ List<MsgCardData> __mod__weave_card = __model__one__msgmahjongplayer.weave_card; if (__mod__weave_card != null) { foreach (MsgCardData __pleasename__weave_card in __mod__weave_card) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__weave_card, dest); Write(__pleasename__weave_card, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			if(__model__one__msgmahjongplayer.flower_numSpecified) { uint __mod__flower_num = __model__one__msgmahjongplayer.flower_num; global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__flower_num, dest); }
			if(__model__one__msgmahjongplayer.wikSpecified) { uint __mod__wik = __model__one__msgmahjongplayer.wik; global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__wik, dest); }
			// The enum is written through an explicit mapping to the numbers 0 to 4 rather than a
			// cast, so its wire values do not depend on the C# enum's underlying values. Any other
			// value reaches ThrowEnumException after the field 8 header has already been written.
			if(__model__one__msgmahjongplayer.tdSpecified) { TDirection __mod__td = __model__one__msgmahjongplayer.td; global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				switch(__mod__td) {
					case TDirection.TD_SELECT: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
					case TDirection.TD_EAST: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
					case TDirection.TD_SOUTH: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
					case TDirection.TD_WEST: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
					case TDirection.TD_NORTH: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
					default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, __mod__td); break;
				}
			}
			{ List<uint> __mod__listen_card = __model__one__msgmahjongplayer.listen_card; if (__mod__listen_card != null) { foreach (uint __pleasename__listen_card in __mod__listen_card) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__listen_card, dest); } } }
			// Field 11 follows the same optional varint pattern as fields 2, 3, 6 and 7.
			if(__model__one__msgmahjongplayer.CathCountSpecified) { uint __mod__CathCount = __model__one__msgmahjongplayer.CathCount; global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__CathCount, dest); }
			if(__model__one__msgmahjongplayer.listen_indexSpecified) { uint __mod__listen_index = __model__one__msgmahjongplayer.listen_index; global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__listen_index, dest); }
			{ List<uint> __mod__flower_bar = __model__one__msgmahjongplayer.flower_bar; if (__mod__flower_bar != null) { foreach (uint __pleasename__flower_bar in __mod__flower_bar) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__flower_bar, dest); } } }
			// Unknown fields preserved from a previous Read, including any field 9, are appended
			// after field 13.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmahjongplayer, dest);
		}
		/// <summary>
		/// Accepts both packed and unpacked encodings for the three uint lists. Field 9 has no
		/// case, so it falls through to extension data.
		/// </summary>
		private static MsgMahJongPlayer Read(MsgMahJongPlayer instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					// For field 1, the block below passes the current player_info into Read so the
					// incoming fields merge into it. The property is reassigned only when Read
					// returns non-null.
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{ MsgPlayerInfo __mod__player_info = instance.player_info; ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgPlayerInfo __pleasename__player_info = Read(__mod__player_info, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); if (__pleasename__player_info != null) { instance.player_info = __pleasename__player_info; } }
					break;
					case 2:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.state = source.ReadUInt32(); instance.stateSpecified = true;
					break;
					case 3:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.hand_num = source.ReadUInt32(); instance.hand_numSpecified = true;
					break;
					case 4:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// River cards, listen cards and flower bars are all decoded with this same
						// pattern.
						List<uint> __mod__river_card = instance.river_card ?? new List<uint>();
						// Wire type String marks a packed list: one length prefix, then
						// back-to-back varints read until HasSubValue reports the end of the
						// sub-item. For example, header 34 ((4 << 3) | 2), length 3, then bytes 1,
						// 2, 3 yields three cards.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__river_card.Add(source.ReadUInt32()); }
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							// In the unpacked form, each value carries its own header, and
							// TryReadFieldHeader collects the consecutive field-4 entries.
							int __mod__pos = source.FieldNumber;
							do { __mod__river_card.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					break;
					case 5:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Each weave entry is decoded into a fresh MsgCardData, passed as null to
						// Read, rather than merged into an existing element.
						List<MsgCardData> __mod__weave_card = instance.weave_card ?? new List<MsgCardData>();
						int __mod__pos = source.FieldNumber;
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgCardData __pleasename__weave_card = Read((MsgCardData)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__weave_card.Add(__pleasename__weave_card); } while(source.TryReadFieldHeader(__mod__pos));
					}
						break;
					case 6:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.flower_num = source.ReadUInt32(); instance.flower_numSpecified = true;
					break;
					case 7:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.wik = source.ReadUInt32(); instance.wikSpecified = true;
					break;
					case 8:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// The value is read as a signed int and mapped case by case. An unknown
						// number such as 5 throws and fails the whole decode rather than storing
						// an undefined enum value.
						int __mod__td = source.ReadInt32();
						switch(__mod__td) {
							case 0: instance.td = TDirection.TD_SELECT; break;
							case 1: instance.td = TDirection.TD_EAST; break;
							case 2: instance.td = TDirection.TD_SOUTH; break;
							case 3: instance.td = TDirection.TD_WEST; break;
							case 4: instance.td = TDirection.TD_NORTH; break;
							default: source.ThrowEnumException(typeof(TDirection), __mod__td); break;
						}
						// Reached only after a successful mapping, because the default branch
						// throws.
						instance.tdSpecified = true;
					break;
					// Case 10 directly follows case 8, which is why field 9 is handled by the
					// default branch.
					case 10:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						List<uint> __mod__listen_card = instance.listen_card ?? new List<uint>();
						// The packed form is detected by the String wire type, exactly as for
						// river_card.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__listen_card.Add(source.ReadUInt32()); }
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							int __mod__pos = source.FieldNumber;
							do { __mod__listen_card.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					break;
					case 11:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// CathCount is stored as read; no range check is applied.
						instance.CathCount = source.ReadUInt32(); instance.CathCountSpecified = true;
					break;
					case 12:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.listen_index = source.ReadUInt32(); instance.listen_indexSpecified = true;
					break;
					case 13:
					if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// This flower_bar list uses the same reuse-or-create step as the other
						// uint lists.
						List<uint> __mod__flower_bar = instance.flower_bar ?? new List<uint>();
						// The reader accepts packed input here, even though Write always emits
						// this field unpacked.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__flower_bar.Add(source.ReadUInt32()); }
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							int __mod__pos = source.FieldNumber;
							do { __mod__flower_bar.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					break;
					default:
						if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Field numbers with no case, such as 9 or anything above 13, are
						// preserved as extension data.
						source.AppendExtensionData(instance); break;
				}
			// An empty sub-item still yields a MsgMahJongPlayer, with every Specified flag false
			// and every list left as constructed.
			if(instance == null) { instance=new MsgMahJongPlayer(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes three optional varints (special_kind, consume_id and score), then the repeated
		/// other_info_kind as nested messages. Each nested message is length-prefixed through
		/// StartSubItem and encoded by the MsgOtherInfo Write overload.
		/// </summary>
		private static void Write(MsgMahJongPrivateRoom __model__one__msgpmahjongprivateroom, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgpmahjongprivateroom.GetType() != typeof(MsgMahJongPrivateRoom)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMahJongPrivateRoom), __model__one__msgpmahjongprivateroom.GetType());
			if(__model__one__msgpmahjongprivateroom.special_kindSpecified) { uint __mod__special_kind = __model__one__msgpmahjongprivateroom.special_kind; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__special_kind, dest); }
			if(__model__one__msgpmahjongprivateroom.consume_idSpecified) { uint __mod__consume_id = __model__one__msgpmahjongprivateroom.consume_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__consume_id, dest); }
			// A score of 0 is written only when scoreSpecified is true, which keeps an explicit
			// zero distinguishable from an absent field.
			if(__model__one__msgpmahjongprivateroom.scoreSpecified) { uint __mod__score = __model__one__msgpmahjongprivateroom.score; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__score, dest); }
			{ List<MsgOtherInfo> __mod__other_info_kind = __model__one__msgpmahjongprivateroom.other_info_kind; if (__mod__other_info_kind != null) { foreach (MsgOtherInfo __pleasename__other_info_kind in __mod__other_info_kind) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__other_info_kind, dest); Write(__pleasename__other_info_kind, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			// Extension data goes after field 4's elements, matching the ordering used by the
			// other writers.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgpmahjongprivateroom, dest);
		}
		/// <summary>
		/// Mirrors Write: cases 1 to 3 set a value and its flag, case 4 collects sub-messages, and
		/// everything else is kept as extension data.
		/// </summary>
		private static MsgMahJongPrivateRoom Read(MsgMahJongPrivateRoom instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgMahJongPrivateRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.special_kind = source.ReadUInt32(); instance.special_kindSpecified = true;
					break;
					case 2:
					if(instance == null) { instance=new MsgMahJongPrivateRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.consume_id = source.ReadUInt32(); instance.consume_idSpecified = true;
					break;
					case 3:
					if(instance == null) { instance=new MsgMahJongPrivateRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.score = source.ReadUInt32(); instance.scoreSpecified = true;
					break;
					case 4:
					if(instance == null) { instance=new MsgMahJongPrivateRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// An existing other_info_kind list is reused, so decoding into a populated
						// object appends the new elements after the old ones.
						List<MsgOtherInfo> __mod__other_info_kind = instance.other_info_kind ?? new List<MsgOtherInfo>();
						int __mod__pos = source.FieldNumber;
						// Consecutive field-4 entries are consumed in one pass, each as its own
						// bounded sub-item decoded into a new MsgOtherInfo.
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgOtherInfo __pleasename__other_info_kind = Read((MsgOtherInfo)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__other_info_kind.Add(__pleasename__other_info_kind); } while(source.TryReadFieldHeader(__mod__pos));
						break;
					default:
						if(instance == null) { instance=new MsgMahJongPrivateRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			// This check guarantees that a caller passing null always receives an object, even for
			// a zero-length payload.
			if(instance == null) { instance=new MsgMahJongPrivateRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
	}
}
