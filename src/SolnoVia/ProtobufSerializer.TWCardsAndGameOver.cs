/*
 * Reads and writes protocol buffer encodings for card, hand-layout, give-up, game-over and player
 * messages, using protobuf-net's low-level ProtoReader and ProtoWriter. Each Write overload checks
 * the exact runtime type. It then emits fields in ascending field-number order, skipping scalars
 * whose Specified flag is false and null lists or sub-objects, and appends any stored extension
 * data last. Each Read overload loops over field headers until the reader reports zero and
 * dispatches on the field number. Nested MsgTWCardInfo entries go through the overloads here, each
 * bracketed by StartSubItem and EndSubItem as a length-delimited sub-message. Unrecognized field
 * numbers land in the object's extension data, which the Write overloads here append again, so
 * such fields survive a read-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : TypeModel
	{
		/// <summary>
		/// obj may be null. The instance is created lazily, inside whichever branch handles the
		/// first field, and registered with NoteObject before any value is stored so the reader's
		/// object tracking sees it. Every branch repeats this creation step because any field
		/// number can arrive first.
		/// </summary>
		private static MsgTWCardData Read(MsgTWCardData obj, ProtoReader reader)
		{
			// Assigned only in the field-2 switch. An out-of-range value goes to
			// ThrowEnumException before obj.card_type is assigned, so an unmapped number is never
			// stored.
			TTWCardType item=default(TTWCardType);
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
			// which ends the loop. Any positive result is the next field number.
			while ((num = reader.ReadFieldHeader())>0)
			{
				if (num==1)
				{
					if (obj == null)
					{
						MsgTWCardData value=new MsgTWCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					List<MsgTWCardInfo> card_info=obj.card_info;
					if (card_info==null)
					{
						card_info=new List<MsgTWCardInfo>();
					}

					// The field number is kept so the do/while can consume a run of consecutive
					// field-1 entries. TryReadFieldHeader advances only when the next header
					// carries the same number; otherwise it leaves the header for the outer loop.
					// A field-1 entry that arrives later, after other fields, re-enters this block
					// on a later outer iteration.
					int field=reader.FieldNumber;
					do
					{
						List<MsgTWCardInfo> value=card_info;
						// StartSubItem reads the length prefix and confines the reader to that
						// sub-message. EndSubItem must follow the nested Read so reading resumes
						// exactly after the entry.
						SubItemToken token=ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read build a fresh MsgTWCardInfo for every
						// entry, so no two entries share an instance.
						MsgTWCardInfo value2=Read((MsgTWCardInfo)null,reader);
						ProtoReader.EndSubItem(token,reader);
						value.Add(value2);
					}
					while (reader.TryReadFieldHeader(field));
				}
				else if (num==2)
				{
					if (obj == null)
					{
						MsgTWCardData value=new MsgTWCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// The enum arrives as a plain varint and is mapped by number. For example,
					// wire value 4 becomes emBLADE_TYPE and 10 becomes emDOUBLE_TYPE.
					int value3=reader.ReadInt32();
					switch (value3)
					{
						case 0: item = TTWCardType.emNT_BOMB_TYPE; break;
						case 1: item = TTWCardType.emUT_BOMB_TYPE; break;
						case 2: item = TTWCardType.emNT_FOUREBACK_TYPE; break;
						case 3: item = TTWCardType.emUT_FOUREBACK_TYPE; break;
						case 4: item = TTWCardType.emBLADE_TYPE; break;
						case 5: item = TTWCardType.emSPIKE_TYPE; break;
						case 6: item = TTWCardType.emEIGHT_CARD_TYPE; break;
						case 7: item = TTWCardType.emTHREE_CARD_TYPE; break;
						case 8: item = TTWCardType.emKING_BOMB_TYPE; break;
						case 9: item = TTWCardType.emSINGLE_TYPE; break;
						case 10: item = TTWCardType.emDOUBLE_TYPE; break;
						default: reader.ThrowEnumException(typeof(TTWCardType), value3); break;
					}
					obj.card_type = item;
					// The Specified flags record presence separately from the value, because a
					// stored value of 0 or false would otherwise look the same as an absent field.
					obj.card_typeSpecified = true;
				}
				else if (num==3)
				{
					if (obj == null)
					{
						MsgTWCardData value=new MsgTWCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// Booleans travel as a varint of 0 or 1.
					bool is_win=reader.ReadBoolean();
					obj.is_win = is_win;
					obj.is_winSpecified = true;
				}
				else if (num==4)
				{
					if (obj == null)
					{
						MsgTWCardData value=new MsgTWCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// The hint switches the next read to zigzag decoding, so the single byte 5
					// decodes to -3. It must match a writer that uses WireType.SignedVariant for
					// this field, or signs come out wrong.
					reader.Hint(WireType.SignedVariant);
					int single_score=reader.ReadInt32();
					obj.single_score = single_score;
					obj.single_scoreSpecified = true;
				}
				else if (num==5)
				{
					if (obj == null)
					{
						MsgTWCardData value=new MsgTWCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// Ranking uses a plain unsigned varint, with no zigzag step.
					uint ranking=reader.ReadUInt32();
					obj.ranking = ranking;
					obj.rankingSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MsgTWCardData value=new MsgTWCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// The raw bytes of the unknown field are kept in obj's extension storage
					// rather than dropped, so a later Write can emit them again.
					reader.AppendExtensionData(obj);
				}
			}
			// A message with no fields reaches this point with obj still null. Creating the
			// instance here means a call that starts from null never returns null.
			if (obj == null)
			{
				MsgTWCardData value=new MsgTWCardData();
				ProtoReader.NoteObject(value,reader);
				obj=value;
			}

			return obj;
		}

		/// <summary>
		/// obj must be non-null, because GetType is called on it first. Only the repeated card list
		/// and the extension data are written.
		/// </summary>
		private static void Write(MsgTWCardDataCSC obj, ProtoWriter writer)
		{
			// This is an exact type check, so an instance of a derived type is rejected through
			// ThrowUnexpectedSubtype instead of being written as its base type.
			if (obj.GetType() != typeof(MsgTWCardDataCSC))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWCardDataCSC), obj.GetType());
			}

			// A null list and an empty list both write nothing. Each element gets its own field-1
			// header with wire type String (length-delimited) rather than a packed block, so three
			// cards produce three field-1 entries.
			if (obj.card_info != null)
			{
				List<MsgTWCardInfo> card_info=obj.card_info;
				foreach (MsgTWCardInfo item in card_info)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem opens a length-delimited region for the element, and EndSubItem
					// closes it with the length once the nested Write has produced the element's
					// bytes.
					SubItemToken token=ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}

			// Extension data goes last, after all known fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors the Write overload above: field 1 is the repeated card list, and every other
		/// field number goes to extension data.
		/// </summary>
		private static MsgTWCardDataCSC Read(MsgTWCardDataCSC obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader())>0)
			{
				if (num==1)
				{
					if (obj == null)
					{
						MsgTWCardDataCSC value=new MsgTWCardDataCSC();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					List<MsgTWCardInfo> card_info=obj.card_info;
					if (card_info==null)
					{
						card_info=new List<MsgTWCardInfo>();
					}

					int field=reader.FieldNumber;
					do
					{
						List<MsgTWCardInfo> value=card_info;
						SubItemToken token=ProtoReader.StartSubItem(reader);
						MsgTWCardInfo value2=Read((MsgTWCardInfo)null,reader);
						ProtoReader.EndSubItem(token,reader);
						value.Add(value2);
					}
					while (reader.TryReadFieldHeader(field));
				}
				else
				{
					if (obj == null)
					{
						MsgTWCardDataCSC value=new MsgTWCardDataCSC();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MsgTWCardDataCSC value=new MsgTWCardDataCSC();
				ProtoReader.NoteObject(value,reader);
				obj=value;
			}

			return obj;
		}

		/// <summary>
		/// The card is written only when cardSpecified is true, so a card of 0 with the flag set is
		/// still sent. Example: card 300 produces the header byte 0x08 (field 1, varint), followed
		/// by 0xAC 0x02.
		/// </summary>
		private static void Write(MsgTWCardInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgTWCardInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWCardInfo), obj.GetType());
			}

			if (obj.cardSpecified)
			{
				uint card=obj.card;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(card, writer);
			}

			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Called with null once per entry from the list loops in this file, so each call fills and
		/// returns a new object.
		/// </summary>
		private static MsgTWCardInfo Read(MsgTWCardInfo obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader())>0)
			{
				if (num==1)
				{
					if (obj == null)
					{
						MsgTWCardInfo value=new MsgTWCardInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// This is a plain unsigned varint. Values above 127 take several bytes, as in
					// the 300 example above.
					uint card=reader.ReadUInt32();
					obj.card = card;
					obj.cardSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MsgTWCardInfo value=new MsgTWCardInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MsgTWCardInfo value=new MsgTWCardInfo();
				ProtoReader.NoteObject(value,reader);
				obj=value;
			}

			return obj;
		}

		/// <summary>
		/// Writes three repeated card groups as fields 1, 2 and 3, each element as its own
		/// length-delimited entry, followed by role_id as field 4.
		/// </summary>
		private static void Write(MsgTWClientCardData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgTWClientCardData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWClientCardData), obj.GetType());
			}

			if (obj.front_card != null)
			{
				List<MsgTWCardInfo> front_card=obj.front_card;
				foreach (MsgTWCardInfo item in front_card)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token=ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}

			if (obj.middle_card != null)
			{
				List<MsgTWCardInfo> middle_card=obj.middle_card;
				foreach (MsgTWCardInfo item2 in middle_card)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token2=ProtoWriter.StartSubItem(item2, writer);
					Write(item2, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}

			if (obj.back_card != null)
			{
				List<MsgTWCardInfo> back_card=obj.back_card;
				foreach (MsgTWCardInfo item3 in back_card)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token3=ProtoWriter.StartSubItem(item3, writer);
					Write(item3, writer);
					ProtoWriter.EndSubItem(token3, writer);
				}
			}

			// role_id is a 64-bit unsigned varint, so large identifiers can take up to ten bytes.
			if (obj.role_idSpecified)
			{
				ulong role_id=obj.role_id;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(role_id, writer);
			}

			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads the three card groups and role_id written by the overload above. Each group field
		/// has its own run-consuming loop, so entries of fields 1, 2 and 3 are kept apart by field
		/// number.
		/// </summary>
		private static MsgTWClientCardData Read(MsgTWClientCardData obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader())>0)
			{
				if (num==1)
				{
					if (obj == null)
					{
						MsgTWClientCardData value=new MsgTWClientCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					List<MsgTWCardInfo> front_card=obj.front_card;
					if (front_card==null)
					{
						front_card=new List<MsgTWCardInfo>();
					}

					int field=reader.FieldNumber;
					do
					{
						List<MsgTWCardInfo> value=front_card;
						SubItemToken token=ProtoReader.StartSubItem(reader);
						MsgTWCardInfo value2=Read((MsgTWCardInfo)null,reader);
						ProtoReader.EndSubItem(token,reader);
						value.Add(value2);
					}
					while (reader.TryReadFieldHeader(field));
				}
				else if (num==2)
				{
					if (obj == null)
					{
						MsgTWClientCardData value=new MsgTWClientCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					List<MsgTWCardInfo> middle_card=obj.middle_card;
					if (middle_card==null)
					{
						middle_card=new List<MsgTWCardInfo>();
					}

					// The remembered number is 2 here, so a run of middle-group entries stops at
					// the first header of any other field.
					int field2=reader.FieldNumber;
					do
					{
						List<MsgTWCardInfo> value=middle_card;
						SubItemToken token2=ProtoReader.StartSubItem(reader);
						MsgTWCardInfo value3=Read((MsgTWCardInfo)null,reader);
						ProtoReader.EndSubItem(token2,reader);
						value.Add(value3);
					}
					while (reader.TryReadFieldHeader(field2));
				}
				else if (num==3)
				{
					if (obj == null)
					{
						MsgTWClientCardData value=new MsgTWClientCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					List<MsgTWCardInfo> back_card=obj.back_card;
					if (back_card==null)
					{
						back_card=new List<MsgTWCardInfo>();
					}

					// The same run handling applies to field 3, the back group.
					int field3=reader.FieldNumber;
					do
					{
						List<MsgTWCardInfo> value=back_card;
						SubItemToken token3=ProtoReader.StartSubItem(reader);
						MsgTWCardInfo value4=Read((MsgTWCardInfo)null,reader);
						ProtoReader.EndSubItem(token3,reader);
						value.Add(value4);
					}
					while (reader.TryReadFieldHeader(field3));
				}
				else if (num==4)
				{
					if (obj == null)
					{
						MsgTWClientCardData value=new MsgTWClientCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// This read must stay unsigned and unhinted to match the plain WriteUInt64 on
					// the writer side.
					ulong role_id=reader.ReadUInt64();
					obj.role_id = role_id;
					obj.role_idSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MsgTWClientCardData value=new MsgTWClientCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MsgTWClientCardData value=new MsgTWClientCardData();
				ProtoReader.NoteObject(value,reader);
				obj=value;
			}

			return obj;
		}

		/// <summary>
		/// Writes seven optional fields, each gated by its Specified flag. Scores are signed and
		/// zigzag-encoded, so -1 is sent as 1 and 1 as 2. Small negatives therefore stay one byte,
		/// where a plain varint would spend ten bytes on a negative int.
		/// </summary>
		private static void Write(MsgTWGameOverInfo obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgTWGameOverInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWGameOverInfo), obj.GetType());
			}

			if (obj.role_idSpecified)
			{
				ulong role_id=obj.role_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(role_id, writer);
			}

			if (obj.all_scoreSpecified)
			{
				int all_score=obj.all_score;
				// The wire type SignedVariant selects zigzag encoding for WriteInt32. The reader
				// must apply the same hint for field 2.
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(all_score, writer);
			}

			if (obj.win_countSpecified)
			{
				// Counts are unsigned and use plain varints, with no zigzag step.
				uint win_count=obj.win_count;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(win_count, writer);
			}

			if (obj.lose_countSpecified)
			{
				uint lose_count=obj.lose_count;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(lose_count, writer);
			}

			if (obj.win_scoreSpecified)
			{
				int win_score=obj.win_score;
				ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(win_score, writer);
			}

			if (obj.fail_scoreSpecified)
			{
				int fail_score=obj.fail_score;
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(fail_score, writer);
			}

			if (obj.special_scoreSpecified)
			{
				int special_score=obj.special_score;
				ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(special_score, writer);
			}

			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Each signed score branch calls Hint(SignedVariant) before ReadInt32, matching the
		/// writer. The unsigned fields 1, 3 and 4 are read without a hint.
		/// </summary>
		private static MsgTWGameOverInfo Read(MsgTWGameOverInfo obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader())>0)
			{
				if (num==1)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					ulong role_id=reader.ReadUInt64();
					obj.role_id = role_id;
					obj.role_idSpecified = true;
				}
				else if (num==2)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					// Zigzag decoding: wire value 7 becomes -4, and wire value 8 becomes 4.
					reader.Hint(WireType.SignedVariant);
					int all_score=reader.ReadInt32();
					obj.all_score = all_score;
					obj.all_scoreSpecified = true;
				}
				else if (num==3)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					uint win_count=reader.ReadUInt32();
					obj.win_count = win_count;
					obj.win_countSpecified = true;
				}
				else if (num==4)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					uint lose_count=reader.ReadUInt32();
					obj.lose_count = lose_count;
					obj.lose_countSpecified = true;
				}
				else if (num==5)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.Hint(WireType.SignedVariant);
					int win_score=reader.ReadInt32();
					obj.win_score = win_score;
					obj.win_scoreSpecified = true;
				}
				else if (num==6)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.Hint(WireType.SignedVariant);
					int fail_score=reader.ReadInt32();
					obj.fail_score = fail_score;
					obj.fail_scoreSpecified = true;
				}
				else if (num==7)
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.Hint(WireType.SignedVariant);
					int special_score=reader.ReadInt32();
					obj.special_score = special_score;
					obj.special_scoreSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MsgTWGameOverInfo value=new MsgTWGameOverInfo();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MsgTWGameOverInfo value=new MsgTWGameOverInfo();
				ProtoReader.NoteObject(value,reader);
				obj=value;
			}

			return obj;
		}

		/// <summary>
		/// Writes the repeated card list as field 1 and role_id as field 2, in that order. Null
		/// lists and an unset role_id are omitted.
		/// </summary>
		private static void Write(MsgTWGiveUpCardData obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgTWGiveUpCardData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWGiveUpCardData), obj.GetType());
			}

			if (obj.card_info != null)
			{
				List<MsgTWCardInfo> card_info=obj.card_info;
				foreach (MsgTWCardInfo item in card_info)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token=ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}

			if (obj.role_idSpecified)
			{
				ulong role_id=obj.role_id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(role_id, writer);
			}

			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors the Write overload above: field 1 entries are consumed in runs as sub-messages,
		/// field 2 is an unsigned 64-bit varint, and any other number goes to extension data.
		/// </summary>
		private static MsgTWGiveUpCardData Read(MsgTWGiveUpCardData obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader())>0)
			{
				if (num==1)
				{
					if (obj == null)
					{
						MsgTWGiveUpCardData value=new MsgTWGiveUpCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					List<MsgTWCardInfo> card_info=obj.card_info;
					if (card_info==null)
					{
						card_info=new List<MsgTWCardInfo>();
					}

					int field=reader.FieldNumber;
					do
					{
						List<MsgTWCardInfo> value=card_info;
						SubItemToken token=ProtoReader.StartSubItem(reader);
						MsgTWCardInfo value2=Read((MsgTWCardInfo)null,reader);
						ProtoReader.EndSubItem(token,reader);
						value.Add(value2);
					}
					while (reader.TryReadFieldHeader(field));
				}
				else if (num==2)
				{
					if (obj == null)
					{
						MsgTWGiveUpCardData value=new MsgTWGiveUpCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					ulong role_id=reader.ReadUInt64();
					obj.role_id = role_id;
					obj.role_idSpecified = true;
				}
				else
				{
					if (obj == null)
					{
						MsgTWGiveUpCardData value=new MsgTWGiveUpCardData();
						ProtoReader.NoteObject(value,reader);
						obj=value;
					}

					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MsgTWGiveUpCardData value=new MsgTWGiveUpCardData();
				ProtoReader.NoteObject(value,reader);
				obj=value;
			}

			return obj;
		}

		/// <summary>
		/// Writes up to fourteen fields. Field 1 is a single nested MsgPlayerInfo, fields 7, 9 and
		/// 13 are repeated sub-messages, and the rest are scalars gated by Specified flags. Signed
		/// score fields use zigzag encoding, and unsigned ones use plain varints.
		/// </summary>
		private static void Write(MsgTWPlayer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgTWPlayer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWPlayer), obj.GetType());
			}

			// A null player_base writes no header at all. A non-null one becomes one
			// length-delimited field-1 entry, serialized by the MsgPlayerInfo Write overload.
			if (obj.player_base != null)
			{
				MsgPlayerInfo player_base=obj.player_base;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token=ProtoWriter.StartSubItem(player_base, writer);
				Write(player_base, writer);
				ProtoWriter.EndSubItem(token, writer);
			}

			if (obj.stateSpecified)
			{
				uint state=obj.state;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(state, writer);
			}

			if (obj.seatsSpecified)
			{
				uint seats=obj.seats;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(seats, writer);
			}

			// score, show_down_score, special_score, kill_score and allkill_score all use
			// SignedVariant, so a reader must hint zigzag decoding for fields 4, 5, 6, 11 and 12.
			if (obj.scoreSpecified)
			{
				int score=obj.score;
				ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(score, writer);
			}

			if (obj.show_down_scoreSpecified)
			{
				int show_down_score=obj.show_down_score;
				ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(show_down_score, writer);
			}

			if (obj.special_scoreSpecified)
			{
				int special_score=obj.special_score;
				ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(special_score, writer);
			}

			if (obj.card_info != null)
			{
				List<MsgTWCardInfo> card_info=obj.card_info;
				foreach (MsgTWCardInfo item in card_info)
				{
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					SubItemToken token=ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}

			if (obj.special_card_typeSpecified)
			{
				uint special_card_type=obj.special_card_type;
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(special_card_type, writer);
			}

			// Each MsgTWCardData is serialized by its own Write overload as a separate field-9
			// entry, so the order of the list is kept on the wire.
			if (obj.card_data != null)
			{
				List<MsgTWCardData> card_data=obj.card_data;
				foreach (MsgTWCardData item2 in card_data)
				{
					ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
					SubItemToken token2=ProtoWriter.StartSubItem(item2, writer);
					Write(item2, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}

			// The flag is written as a one-byte varint of 0 or 1 whenever submit_cardSpecified is
			// true, including when the value is false.
			if (obj.submit_cardSpecified)
			{
				bool submit_card=obj.submit_card;
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(submit_card, writer);
			}

			if (obj.kill_scoreSpecified)
			{
				int kill_score=obj.kill_score;
				ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(kill_score, writer);
			}

			if (obj.allkill_scoreSpecified)
			{
				int allkill_score=obj.allkill_score;
				ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(allkill_score, writer);
			}

			// Kill records are repeated field-13 entries, each written through the
			// MsgPlayerKillInfo Write overload.
			if (obj.kill_info != null)
			{
				List<MsgPlayerKillInfo> kill_info=obj.kill_info;
				foreach (MsgPlayerKillInfo item3 in kill_info)
				{
					ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
					SubItemToken token3=ProtoWriter.StartSubItem(item3, writer);
					Write(item3, writer);
					ProtoWriter.EndSubItem(token3, writer);
				}
			}

			if (obj.special_cardSpecified)
			{
				bool special_card=obj.special_card;
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(special_card, writer);
			}

			// Extension data is appended after field 14, so the extra fields follow all known
			// ones.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
