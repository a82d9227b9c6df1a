/*
 * Converts several message classes to and from the Protocol Buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write or Read overload per class,
 * chosen by the parameter type. Each Write emits fields in ascending field-number order. It emits
 * a field only when its Specified flag is set (strings also only when non-null, lists only when
 * non-null), recurses into the element type's Write for nested messages, and ends by replaying
 * stored extension data. Each Read loops over field headers until the reader reports none left,
 * creates the target instance on first need, and sets the value and its Specified flag for each
 * known field. It hands unknown fields to the instance's extension data so that a later Write can
 * reproduce them. Nested messages are read by calling the element type's Read with null inside a
 * StartSubItem/EndSubItem pair, and every Read returns a non-null instance, a default one for
 * empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SolnoVia {
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads a MsgUserOperate from the current message or sub-item. When obj is non-null,
		/// fields present in the input overwrite its values and the rest are kept. When obj is
		/// null, a new instance is made once the first field or the end of input is reached.
		/// </summary>
		private static SolnoVia.MsgUserOperate Read(SolnoVia.MsgUserOperate obj, global::ProtoBuf.ProtoReader reader) {
						int num; uint tmpNumber;
			// ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item,
			// which ends the loop. Each known case ends with continue, so only unmatched field
			// numbers reach the code after the switch.
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
							// NoteObject registers the new instance with the reader before its
							// fields are filled. The same create-and-note block repeats in every
							// case, so whichever field arrives first creates the object.
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.wik = tmpNumber;
						// Setting wikSpecified records that the field was present on the wire, so
						// a zero read here still counts as set, unlike a field that never
						// appeared.
						obj.wikSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.card = tmpNumber;
						obj.cardSpecified = true;
						continue;
					case 3:
						if (obj == null) {
							SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						List<uint> tmpGangCard = obj.gang_card;
						if (tmpGangCard == null) tmpGangCard = new List<uint>();
						// Repeated uint field 3 can arrive in two forms. Unpacked, each value
						// carries its own header with a varint wire type. Packed, one
						// length-delimited (String wire type) block holds all the values. Both
						// forms append to tmpGangCard.
						if (reader.WireType != global::ProtoBuf.WireType.String) {
							// Despite its name, length holds the field number, here 3.
							// TryReadFieldHeader(length) consumes the next header only if it
							// carries that same number, so a run of three field-3 entries is read
							// in one pass and any other header is left for the outer loop.
							int length = reader.FieldNumber;
							do {
								tmpGangCard.Add(reader.ReadUInt32());
							}
							while (reader.TryReadFieldHeader(length));
						} else { // packed
							// StartSubItem reads the block's length prefix, and HasSubValue then
							// returns true until that many bytes are consumed. For example, a
							// block holding the single-byte varints 5, 7 and 9 adds three entries.
							// EndSubItem closes the block and restores the outer message's bounds.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
								tmpGangCard.Add(reader.ReadUInt32());
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						}

						continue;
					case 4:
						if (obj == null) {
							SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						List<uint> tmpAholdCard = obj.ahold_card;
						if (tmpAholdCard == null) tmpAholdCard = new List<uint>();
						// Field 4 uses the same packed-or-unpacked handling as field 3.
						if (reader.WireType != global::ProtoBuf.WireType.String) {
							int length = reader.FieldNumber;
							do {
								tmpAholdCard.Add(reader.ReadUInt32());
							}
							while (reader.TryReadFieldHeader(length));
						} else { // packed
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
								tmpAholdCard.Add(reader.ReadUInt32());
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						}

						continue;
					case 5:
						if (obj == null) {
							SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						List<SolnoVia.ListenList> tmpListenCard = obj.listen_card;
						if (tmpListenCard == null) tmpListenCard = new List<SolnoVia.ListenList>();
						// Field 5 holds embedded ListenList messages, which are never packed: each
						// element is its own length-delimited entry with header 5, and the
						// do/while gathers consecutive entries.
						int length1 = reader.FieldNumber;
						do {
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes the ListenList Read build a fresh element.
							// StartSubItem bounds that nested Read to the element's bytes, so its
							// header loop stops at the element's end instead of consuming the rest
							// of the outer message.
							SolnoVia.ListenList tmp = Read((SolnoVia.ListenList)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							tmpListenCard.Add(tmp);
						}
						while (reader.TryReadFieldHeader(length1));

						continue;
				}
				// Field numbers not handled above, such as a field 6 sent by a peer with a wider
				// schema, land here, and the instance is created if this is the first field seen.
				if (obj == null) {
					SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				// AppendExtensionData stores the unknown field's data on obj, which lets the
				// AppendExtensionData call in a Write reproduce it.
				reader.AppendExtensionData(obj);
			}
			// Input with no fields at all still produces a default instance, so callers never
			// receive null.
			if (obj == null) {
				SolnoVia.MsgUserOperate tmp = new SolnoVia.MsgUserOperate();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes MsgUserOutCard fields 1 to 8 in field-number order, each scalar only when its
		/// Specified flag is set. Unset fields produce no bytes, so a reader sees them as absent
		/// rather than as zero.
		/// </summary>
		private static void Write(MsgUserOutCard obj, global::ProtoBuf.ProtoWriter writer) {
						// Only the exact type is accepted. A derived instance throws through
						// ThrowUnexpectedSubtype because this method writes only MsgUserOutCard's
						// own fields.
						if(obj.GetType() != typeof(MsgUserOutCard)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgUserOutCard), obj.GetType());
			if(obj.old_actionidSpecified) {
				// Action ids are 64-bit varints, so size depends on value: 300 takes two bytes,
				// while the largest ulong takes ten.
				ulong val = obj.old_actionid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
			}			if(obj.new_actionidSpecified) {
				ulong val = obj.new_actionid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
			}			List<SolnoVia.MsgCardInfo> outcard = obj.out_card;
			// A null or empty out_card writes nothing for field 3.
			if(outcard != null) {
				foreach(var subItem in outcard) {
					// Each card is written as its own field-3 entry with the String wire type.
					// StartSubItem and EndSubItem wrap the nested Write so the element's byte
					// length is prefixed, which the Read side relies on to bound each element.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
					// Overload resolution on the MsgCardInfo element type selects that type's
					// Write.
					Write(subItem, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}			if(obj.out_kindSpecified) {
				uint val = obj.out_kind;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.hand_countSpecified) {
				uint val = obj.hand_count;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.auto_cardSpecified) {
				// The bool goes out as a one-byte varint, 1 for true and 0 for false, and
				// ReadBoolean reads it back in case 6.
				bool val = obj.auto_card;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
			}			if(obj.wikSpecified) {
				uint val = obj.wik;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.check_sumSpecified) {
				uint val = obj.check_sum;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads MsgUserOutCard with the same loop shape as the other Read overloads. Fields may
		/// arrive in any order, and a scalar field seen twice keeps the last value: two field-4
		/// entries of 2 then 5 leave out_kind as 5.
		/// </summary>
		private static SolnoVia.MsgUserOutCard Read(SolnoVia.MsgUserOutCard obj, global::ProtoBuf.ProtoReader reader) {
						int num; uint tmpNumber;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						ulong tmpOldActionID = reader.ReadUInt64();
						obj.old_actionid = tmpOldActionID;
						obj.old_actionidSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						ulong tmpNewActionID = reader.ReadUInt64();
						obj.new_actionid = tmpNewActionID;
						obj.new_actionidSpecified = true;
						continue;
					case 3:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						List<SolnoVia.MsgCardInfo> tmpOutCard = obj.out_card;
						if (tmpOutCard == null) tmpOutCard = new List<SolnoVia.MsgCardInfo>();
						// length holds field number 3, so the do/while reads further MsgCardInfo
						// elements only while the following headers are also field 3.
						int length = reader.FieldNumber;
						do {
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							SolnoVia.MsgCardInfo tmp = Read((SolnoVia.MsgCardInfo)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							tmpOutCard.Add(tmp);
						}
						while (reader.TryReadFieldHeader(length));

						continue;
					case 4:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.out_kind = tmpNumber;
						obj.out_kindSpecified = true;
						continue;
					case 5:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.hand_count = tmpNumber;
						obj.hand_countSpecified = true;
						continue;
					case 6:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						bool tmpAutocard = reader.ReadBoolean();
						obj.auto_card = tmpAutocard;
						obj.auto_cardSpecified = true;
						continue;
					case 7:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.wik = tmpNumber;
						obj.wikSpecified = true;
						continue;
					case 8:
						if (obj == null) {
							SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.check_sum = tmpNumber;
						obj.check_sumSpecified = true;
						continue;
				}
				if (obj == null) {
					SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				SolnoVia.MsgUserOutCard tmp = new SolnoVia.MsgUserOutCard();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes MsgUserPower: the 64-bit id as field 1, then wik, handle_card and new_card as
		/// 32-bit varints in fields 2 to 4, each gated by its Specified flag.
		/// </summary>
		private static void Write(MsgUserPower obj, global::ProtoBuf.ProtoWriter writer) {
						if(obj.GetType() != typeof(MsgUserPower)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgUserPower), obj.GetType());
			if(obj.idSpecified) {
				ulong val = obj.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
			}			if(obj.wikSpecified) {
				uint val = obj.wik;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.handle_cardSpecified) {
				uint val = obj.handle_card;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.new_cardSpecified) {
				uint val = obj.new_card;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static SolnoVia.MsgUserPower Read(SolnoVia.MsgUserPower obj, global::ProtoBuf.ProtoReader reader) {
						int num; uint tmpNumber;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgUserPower tmp = new SolnoVia.MsgUserPower();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						// id is 64-bit, so it gets its own ulong local; the shared tmpNumber is a
						// uint and could not hold it.
						ulong tmpNumber2 = reader.ReadUInt64();
						obj.id = tmpNumber2;
						obj.idSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgUserPower tmp = new SolnoVia.MsgUserPower();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.wik = tmpNumber;
						obj.wikSpecified = true;
						continue;
					case 3:
						if (obj == null) {
							SolnoVia.MsgUserPower tmp = new SolnoVia.MsgUserPower();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.handle_card = tmpNumber;
						obj.handle_cardSpecified = true;
						continue;
					case 4:
						if (obj == null) {
							SolnoVia.MsgUserPower tmp = new SolnoVia.MsgUserPower();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						tmpNumber = reader.ReadUInt32();
						obj.new_card = tmpNumber;
						obj.new_cardSpecified = true;
						continue;
				}
				if (obj == null) {
					SolnoVia.MsgUserPower tmp = new SolnoVia.MsgUserPower();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				SolnoVia.MsgUserPower tmp = new SolnoVia.MsgUserPower();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes MsgUseSkill: skill_tid as field 1 when specified, then each MsgItem in item_info
		/// as a separate length-prefixed field-2 entry. A null list writes nothing.
		/// </summary>
		private static void Write(MsgUseSkill obj, global::ProtoBuf.ProtoWriter writer) {
						if(obj.GetType() != typeof(MsgUseSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgUseSkill), obj.GetType());
			if(obj.skill_tidSpecified) {
				uint val = obj.skill_tid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			List<SolnoVia.MsgItem> iteminfo = obj.item_info;
			if(iteminfo != null) {
				foreach(var subItem in iteminfo) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
					Write(subItem, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads MsgUseSkill. Field-2 entries are parsed one MsgItem at a time through that type's
		/// Read, each bounded by its own sub-item.
		/// </summary>
		private static SolnoVia.MsgUseSkill Read(SolnoVia.MsgUseSkill obj, global::ProtoBuf.ProtoReader reader) {
						int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgUseSkill tmp = new SolnoVia.MsgUseSkill();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						uint tmpSkillTid = reader.ReadUInt32();
						obj.skill_tid = tmpSkillTid;
						obj.skill_tidSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgUseSkill tmp = new SolnoVia.MsgUseSkill();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						List<SolnoVia.MsgItem> tmpItemInfo = obj.item_info;
						if (tmpItemInfo == null) tmpItemInfo = new List<SolnoVia.MsgItem>();
						// length holds field number 2, so TryReadFieldHeader continues the loop
						// only while the next header is also field 2.
						int length = reader.FieldNumber;
						do {
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							SolnoVia.MsgItem tmp = Read((SolnoVia.MsgItem)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							tmpItemInfo.Add(tmp);
						}
						while (reader.TryReadFieldHeader(length));

						continue;
				}
				if (obj == null) {
					SolnoVia.MsgUseSkill tmp = new SolnoVia.MsgUseSkill();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				SolnoVia.MsgUseSkill tmp = new SolnoVia.MsgUseSkill();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes a MsgVector. For example, with only x = 5 specified, just field 1 is written, and
		/// reading it back gives xSpecified true and ySpecified false, so presence survives the
		/// round trip.
		/// </summary>
		private static void Write(MsgVector obj, global::ProtoBuf.ProtoWriter writer) {
						if(obj.GetType() != typeof(MsgVector)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgVector), obj.GetType());
			if(obj.xSpecified) {
				uint val = obj.x;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.ySpecified) {
				uint val = obj.y;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a MsgVector. A coordinate missing from the input leaves its value and Specified
		/// flag as they were on the passed-in or newly made instance.
		/// </summary>
		private static SolnoVia.MsgVector Read(SolnoVia.MsgVector obj, global::ProtoBuf.ProtoReader reader) {
						int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgVector tmp = new SolnoVia.MsgVector();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						uint tmpX = reader.ReadUInt32();
						obj.x = tmpX;
						obj.xSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgVector tmp = new SolnoVia.MsgVector();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						uint tmpY = reader.ReadUInt32();
						obj.y = tmpY;
						obj.ySpecified = true;
						continue;
				}
				if (obj == null) {
					SolnoVia.MsgVector tmp = new SolnoVia.MsgVector();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				SolnoVia.MsgVector tmp = new SolnoVia.MsgVector();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes MsgViewerlist as zero or more field-1 entries, each one length-prefixed
		/// MsgPlayerInfo, followed by any stored extension data.
		/// </summary>
		private static void Write(MsgViewerlist obj, global::ProtoBuf.ProtoWriter writer) {
						if(obj.GetType() != typeof(MsgViewerlist)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgViewerlist), obj.GetType());
			List<SolnoVia.MsgPlayerInfo> playerList = obj.player_list;
			if(playerList != null) {
				foreach(var subItem in playerList) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
					Write(subItem, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads MsgViewerlist. Every field-1 entry becomes one MsgPlayerInfo through that type's
		/// Read, and the do/while on TryReadFieldHeader collects consecutive entries.
		/// </summary>
		private static SolnoVia.MsgViewerlist Read(SolnoVia.MsgViewerlist obj, global::ProtoBuf.ProtoReader reader) {
						int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgViewerlist tmp = new SolnoVia.MsgViewerlist();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						List<SolnoVia.MsgPlayerInfo> tmpPlayerList = obj.player_list;
						if (tmpPlayerList == null) tmpPlayerList = new List<SolnoVia.MsgPlayerInfo>();
						int length = reader.FieldNumber;
						do {
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							SolnoVia.MsgPlayerInfo tmp = Read((SolnoVia.MsgPlayerInfo)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							tmpPlayerList.Add(tmp);
						}
						while (reader.TryReadFieldHeader(length));

						continue;
				}
				if (obj == null) {
					SolnoVia.MsgViewerlist tmp = new SolnoVia.MsgViewerlist();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				SolnoVia.MsgViewerlist tmp = new SolnoVia.MsgViewerlist();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes MsgViewPlayersList: pid as a 64-bit varint in field 1 and head_portrait as a
		/// 32-bit varint in field 2, each only when specified.
		/// </summary>
		private static void Write(MsgViewPlayersList obj, global::ProtoBuf.ProtoWriter writer) {
						if(obj.GetType() != typeof(MsgViewPlayersList)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgViewPlayersList), obj.GetType());
			if(obj.pidSpecified) {
				ulong val = obj.pid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(val, writer);
			}			if(obj.head_portraitSpecified) {
				uint val = obj.head_portrait;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads MsgViewPlayersList. pid uses ReadUInt64 to match the 64-bit write, and any field
		/// other than 1 or 2 goes to extension data.
		/// </summary>
		private static SolnoVia.MsgViewPlayersList Read(SolnoVia.MsgViewPlayersList obj, global::ProtoBuf.ProtoReader reader) {
						int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgViewPlayersList tmp = new SolnoVia.MsgViewPlayersList();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						ulong tmpPid = reader.ReadUInt64();
						obj.pid = tmpPid;
						obj.pidSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgViewPlayersList tmp = new SolnoVia.MsgViewPlayersList();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						uint tmpHeadportrait = reader.ReadUInt32();
						obj.head_portrait = tmpHeadportrait;
						obj.head_portraitSpecified = true;
						continue;
				}
				if (obj == null) {
					SolnoVia.MsgViewPlayersList tmp = new SolnoVia.MsgViewPlayersList();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null) {
				SolnoVia.MsgViewPlayersList tmp = new SolnoVia.MsgViewPlayersList();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
		/// <summary>
		/// Writes MsgVLP: two strings, a fixed-width version and a TChannel value, then extension
		/// data.
		/// </summary>
		private static void Write(MsgVLP obj, global::ProtoBuf.ProtoWriter writer) {
						if(obj.GetType() != typeof(MsgVLP)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgVLP), obj.GetType());
			if(obj.usernameSpecified) {
				string val = obj.username;
                // A string is written only when its flag is set and its value is non-null, so
                // usernameSpecified true with a null username emits no field 1.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
			}			if(obj.passwordSpecified) {
				string val = obj.password;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
			}			if(obj.versionSpecified) {
				uint val = obj.version;
				// version uses Fixed32, so it always takes four bytes after the header whatever
				// its value, unlike the varint integers written above.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
			}			if(obj.auth_typeSpecified) {
				TChannel val = obj.auth_type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				// Values that are not defined members of TChannel are rejected through
				// ThrowEnumException; defined values go out as their int32 number.
				if (!Enum.IsDefined(typeof(TChannel), val)) global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
				global::ProtoBuf.ProtoWriter.WriteInt32((int) val, writer);
			}			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads MsgVLP: the strings come from length-delimited fields 1 and 2, version from field
		/// 3 and the TChannel value from field 4.
		/// </summary>
		private static SolnoVia.MsgVLP Read(SolnoVia.MsgVLP obj, global::ProtoBuf.ProtoReader reader) {
						int num; SolnoVia.TChannel tmpAuthType;
			while ((num = reader.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1:
						if (obj == null) {
							SolnoVia.MsgVLP tmp = new SolnoVia.MsgVLP();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						string tmpUsername = reader.ReadString();
                        // A null from ReadString leaves any existing username untouched, but the
                        // Specified flag is set either way.
                        if (tmpUsername != null)
                        {
                            obj.username = tmpUsername;
                        }
						obj.usernameSpecified = true;
						continue;
					case 2:
						if (obj == null) {
							SolnoVia.MsgVLP tmp = new SolnoVia.MsgVLP();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						string tmpPassword = reader.ReadString();
                        if (tmpPassword != null)
                        {
                            obj.password = tmpPassword;
                        }
						obj.passwordSpecified = true;
						continue;
					case 3:
						if (obj == null) {
							SolnoVia.MsgVLP tmp = new SolnoVia.MsgVLP();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						// ReadUInt32 decodes according to the header's wire type, so it reads the
						// Fixed32 encoding written for field 3 as a four-byte value.
						uint tmpVersion = reader.ReadUInt32();
						obj.version = tmpVersion;
						obj.versionSpecified = true;
						continue;
					case 4:
						if (obj == null) {
							SolnoVia.MsgVLP tmp = new SolnoVia.MsgVLP();
							global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
							obj = tmp;
						}
						// The enum arrives as an int32 and is checked with Enum.IsDefined before
						// the cast. A number that matches no TChannel member throws instead of
						// being stored as an unnamed enum value.
						int tmpAuthValue = reader.ReadInt32();
						if (!Enum.IsDefined(typeof(SolnoVia.TChannel), tmpAuthValue)) reader.ThrowEnumException(typeof(SolnoVia.TChannel), tmpAuthValue);
						tmpAuthType = (SolnoVia.TChannel)tmpAuthValue; obj.auth_type = tmpAuthType;
						obj.auth_typeSpecified = true;
						continue;
				}
				if (obj == null) {
					SolnoVia.MsgVLP tmp = new SolnoVia.MsgVLP();
					global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
			}
			// As in the other Read overloads, empty input still yields a new MsgVLP.
			if (obj == null) {
				SolnoVia.MsgVLP tmp = new SolnoVia.MsgVLP();
				global::ProtoBuf.ProtoReader.NoteObject((object)(tmp), reader);
				obj = tmp;
			}
			return obj;
		}
		
	}
	
}
