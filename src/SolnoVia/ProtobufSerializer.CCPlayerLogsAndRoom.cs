/*
 * Converts a set of card-game messages (players, rooms, game-over results and per-game play logs)
 * to and from the protobuf wire format, using one hand-written Read and Write method per type on
 * protobuf-net's ProtoReader and ProtoWriter. Each writer first checks for an exact runtime type.
 * It then emits a field only when its Specified flag is set or its reference is non-null, and it
 * frames every nested message or list item as a length-prefixed sub-item handled by the matching
 * overload. Each reader loops over field headers, dispatches on the field number and sets both the
 * value and its Specified flag, so fields that never arrived stay unset. Unknown numbers go into
 * extension data, which the writers append back after the known fields. The overloads call each
 * other along the nesting: room info holds players, and the all-game log holds game logs, which
 * hold card logs, which hold card data. Every nested call must sit between StartSubItem and
 * EndSubItem.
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
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message
		/// or sub-item. A non-null message has incoming fields merged into it. Otherwise an
		/// instance is created on the first field, or at the end if the body is empty, and
		/// registered with NoteObject. Fields 1 to 13 go to named members, and any other number is
		/// kept as extension data.
		/// </summary>
		private static MsgCCPlayer Read(MsgCCPlayer message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer, reader);
						message = msgCCPlayer;
					}
					// The current player_base is passed into the nested Read, so a second
					// occurrence of field 1 merges into the same object instead of starting over.
					// The result is stored back only when it is non-null.
					MsgPlayerInfo msgPlayerInfo = message.player_base;
					// StartSubItem reads the length prefix and limits the reader to the nested
					// message. EndSubItem must follow so the outer loop resumes right after it;
					// dropping it would leave the reader out of step with the stream.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					MsgPlayerInfo msgPlayerInfo2 = ProtobufSerializer.Read(msgPlayerInfo, reader);
					ProtoReader.EndSubItem(token, reader);
					MsgPlayerInfo msgPlayerInfo3 = msgPlayerInfo2;
					if (msgPlayerInfo3 != null)
					{
						message.player_base = msgPlayerInfo3;
					}
				}
				else if (num == 2)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer2 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer2, reader);
						message = msgCCPlayer2;
					}
					// Plain unsigned varint, matching a Variant header; no Hint is needed for
					// unsigned values.
					uint state = reader.ReadUInt32();
					message.state = state;
					message.stateSpecified = true;
				}
				else if (num == 3)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer3 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer3, reader);
						message = msgCCPlayer3;
					}
					uint seats = reader.ReadUInt32();
					message.seats = seats;
					message.seatsSpecified = true;
				}
				else if (num == 4)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer4 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer4, reader);
						message = msgCCPlayer4;
					}
					// The Hint makes the following ReadInt32 undo zigzag encoding, matching the
					// SignedVariant headers the writers use. Without it a wire value of 5 would
					// come back as 5 instead of -3.
					reader.Hint(WireType.SignedVariant);
					int score = reader.ReadInt32();
					message.score = score;
					message.scoreSpecified = true;
				}
				else if (num == 5)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer5 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer5, reader);
						message = msgCCPlayer5;
					}
					reader.Hint(WireType.SignedVariant);
					int show_down_score = reader.ReadInt32();
					message.show_down_score = show_down_score;
					message.show_down_scoreSpecified = true;
				}
				else if (num == 6)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer6 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer6, reader);
						message = msgCCPlayer6;
					}
					reader.Hint(WireType.SignedVariant);
					int happy_score = reader.ReadInt32();
					message.happy_score = happy_score;
					message.happy_scoreSpecified = true;
				}
				else if (num == 7)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer7 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer7, reader);
						message = msgCCPlayer7;
					}
					// Field 7 is repeated and unpacked: each pass reads one length-prefixed
					// MsgCCCardInfo and adds it to the list. TryReadFieldHeader consumes the next
					// header only when it carries the same number, so a run of consecutive items
					// is read here. A different number is left for the outer loop.
					List<MsgCCCardInfo> list = message.card_info;
					if (list == null)
					{
						list = new List<MsgCCCardInfo>();
					}
					// The number is captured before the loop because each TryReadFieldHeader call
					// compares the next header against it.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgCCCardInfo> target = list;
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						// Each item is read with a null target, so every element is a fresh object
						// rather than merged into the previous one.
						MsgCCCardInfo msgCCCardInfo = ProtobufSerializer.Read((MsgCCCardInfo)null, reader);
						ProtoReader.EndSubItem(token2, reader);
						target.Add(msgCCCardInfo);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 8)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer8 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer8, reader);
						message = msgCCPlayer8;
					}
					uint happy_card_type = reader.ReadUInt32();
					message.happy_card_type = happy_card_type;
					message.happy_card_typeSpecified = true;
				}
				else if (num == 9)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer9 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer9, reader);
						message = msgCCPlayer9;
					}
					// Same repeated-item loop as field 7, for field 9 with MsgCCCardData elements.
					List<MsgCCCardData> list2 = message.card_data;
					if (list2 == null)
					{
						list2 = new List<MsgCCCardData>();
					}
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						List<MsgCCCardData> target = list2;
						SubItemToken token3 = ProtoReader.StartSubItem(reader);
						MsgCCCardData msgCCCardData = ProtobufSerializer.Read((MsgCCCardData)null, reader);
						ProtoReader.EndSubItem(token3, reader);
						target.Add(msgCCCardData);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else if (num == 10)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer10 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer10, reader);
						message = msgCCPlayer10;
					}
					// ReadBoolean decodes a varint. The Specified flag still records presence when
					// the value is false.
					bool submit_card = reader.ReadBoolean();
					message.submit_card = submit_card;
					message.submit_cardSpecified = true;
				}
				else if (num == 11)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer11 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer11, reader);
						message = msgCCPlayer11;
					}
					reader.Hint(WireType.SignedVariant);
					// Zigzag-decoded like the other signed score fields; for example, wire 4
					// becomes 2 and wire 1 becomes -1.
					int three_win_score = reader.ReadInt32();
					message.three_win_score = three_win_score;
					message.three_win_scoreSpecified = true;
				}
				else if (num == 12)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer12 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer12, reader);
						message = msgCCPlayer12;
					}
					reader.Hint(WireType.SignedVariant);
					int three_fali_score = reader.ReadInt32();
					message.three_fali_score = three_fali_score;
					message.three_fali_scoreSpecified = true;
				}
				else if (num == 13)
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer13 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer13, reader);
						message = msgCCPlayer13;
					}
					bool giveup_card = reader.ReadBoolean();
					message.giveup_card = giveup_card;
					message.giveup_cardSpecified = true;
				}
				else
				{
					if (message == null)
					{
						MsgCCPlayer msgCCPlayer14 = new MsgCCPlayer();
						ProtoReader.NoteObject(msgCCPlayer14, reader);
						message = msgCCPlayer14;
					}
					// Unrecognised field numbers are stored on the message's extension object. A
					// later Write appends them again, so data from newer senders survives a read
					// and write round trip.
					reader.AppendExtensionData(message);
				}
			}
			// With no fields at all, a null input still yields a new, noted instance, so this
			// method does not return null.
			if (message == null)
			{
				MsgCCPlayer msgCCPlayer15 = new MsgCCPlayer();
				ProtoReader.NoteObject(msgCCPlayer15, reader);
				message = msgCCPlayer15;
			}
			return message;
		}

		/// <summary>
		/// Writes each element of play_game_log as its own field 1 sub-item, then appends any
		/// extension data. A null list and an empty list both produce no field 1 output.
		/// </summary>
		private static void Write(MsgCCPlayerAllGameLog message, ProtoWriter writer)
		{
			IExtensible extensible = message;
			// Exact-type check: a subclass could carry members this method does not write, so
			// ThrowUnexpectedSubtype stops the write instead of producing a partial message.
			if (extensible.GetType() != typeof(MsgCCPlayerAllGameLog))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCPlayerAllGameLog), extensible.GetType());
			}
			List<MsgCCPlayerGameLog> play_game_log = message.play_game_log;
			if (play_game_log != null)
			{
				foreach (MsgCCPlayerGameLog current in play_game_log)
				{
					// Each element gets its own header and length prefix. This unpacked layout is
					// what the reader's TryReadFieldHeader loop consumes.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					ProtobufSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Fields captured earlier under unknown numbers are written after the known ones.
			IExtensible instance = message;
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Mirrors the Write above. Field 1 items are read one sub-item at a time through the
		/// MsgCCPlayerGameLog overload, and every other number goes to extension data.
		/// </summary>
		private static MsgCCPlayerAllGameLog Read(MsgCCPlayerAllGameLog message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgCCPlayerAllGameLog msgCCPlayerAllGameLog = new MsgCCPlayerAllGameLog();
						ProtoReader.NoteObject(msgCCPlayerAllGameLog, reader);
						message = msgCCPlayerAllGameLog;
					}
					IExtensible extensible = message;
					reader.AppendExtensionData(extensible);
				}
				else
				{
					if (message == null)
					{
						MsgCCPlayerAllGameLog msgCCPlayerAllGameLog2 = new MsgCCPlayerAllGameLog();
						ProtoReader.NoteObject(msgCCPlayerAllGameLog2, reader);
						message = msgCCPlayerAllGameLog2;
					}
					List<MsgCCPlayerGameLog> list = message.play_game_log;
					if (list == null)
					{
						list = new List<MsgCCPlayerGameLog>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgCCPlayerGameLog> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// A null target gives each log entry its own new instance.
						MsgCCPlayerGameLog msgCCPlayerGameLog = ProtobufSerializer.Read((MsgCCPlayerGameLog)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(msgCCPlayerGameLog);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			// An empty body still produces a registered, empty log object.
			if (message == null)
			{
				MsgCCPlayerAllGameLog msgCCPlayerAllGameLog3 = new MsgCCPlayerAllGameLog();
				ProtoReader.NoteObject(msgCCPlayerAllGameLog3, reader);
				message = msgCCPlayerAllGameLog3;
			}
			return message;
		}

		/// <summary>
		/// Writes the seven known card-log fields in number order, each guarded by its Specified
		/// flag, with card_data guarded by a null check instead. action_id is an unsigned varint.
		/// The three score fields are zigzag-encoded: for example, score -3 goes out as a field 2
		/// header followed by the varint 5.
		/// </summary>
		private static void Write(MsgCCPlayerCardLog message, ProtoWriter writer)
		{
			IExtensible extensible = message;
			if (extensible.GetType() != typeof(MsgCCPlayerCardLog))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCPlayerCardLog), extensible.GetType());
			}
			if (message.action_idSpecified)
			{
				ulong num = message.action_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(num, writer);
			}
			if (message.scoreSpecified)
			{
				int num2 = message.score;
				// With the SignedVariant wire type, WriteInt32 zigzag-encodes the value, so small
				// negatives stay short: -1 becomes 1, 2 becomes 4 and -3 becomes 5. Readers must
				// apply the matching Hint.
				ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num2, writer);
			}
			if (message.show_down_scoreSpecified)
			{
				int num3 = message.show_down_score;
				ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num3, writer);
			}
			if (message.happy_scoreSpecified)
			{
				int num4 = message.happy_score;
				ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
				ProtoWriter.WriteInt32(num4, writer);
			}
			if (message.happy_card_typeSpecified)
			{
				uint num5 = message.happy_card_type;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num5, writer);
			}
			// card_data has no Specified flag; each element is written as a separate field 6
			// sub-item through the MsgCCCardData overload.
			List<MsgCCCardData> card_data = message.card_data;
			if (card_data != null)
			{
				foreach (MsgCCCardData current in card_data)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					ProtobufSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Written whenever giveup_cardSpecified is set, including when the value is false, so
			// presence survives the round trip.
			if (message.giveup_cardSpecified)
			{
				bool flag = message.giveup_card;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(flag, writer);
			}
			IExtensible instance = message;
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Inverse of the Write above, with the same field numbers 1 to 7. Signed score fields need
		/// the SignedVariant hint before ReadInt32, and unknown numbers are kept as extension data.
		/// </summary>
		private static MsgCCPlayerCardLog Read(MsgCCPlayerCardLog message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog, reader);
						message = msgCCPlayerCardLog;
					}
					// ReadUInt64 matches the unsigned varint written for action_id.
					ulong action_id = reader.ReadUInt64();
					message.action_id = action_id;
					message.action_idSpecified = true;
				}
				else if (num == 2)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog2 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog2, reader);
						message = msgCCPlayerCardLog2;
					}
					reader.Hint(WireType.SignedVariant);
					int score = reader.ReadInt32();
					message.score = score;
					message.scoreSpecified = true;
				}
				else if (num == 3)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog3 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog3, reader);
						message = msgCCPlayerCardLog3;
					}
					reader.Hint(WireType.SignedVariant);
					int show_down_score = reader.ReadInt32();
					message.show_down_score = show_down_score;
					message.show_down_scoreSpecified = true;
				}
				else if (num == 4)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog4 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog4, reader);
						message = msgCCPlayerCardLog4;
					}
					reader.Hint(WireType.SignedVariant);
					int happy_score = reader.ReadInt32();
					message.happy_score = happy_score;
					message.happy_scoreSpecified = true;
				}
				else if (num == 5)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog5 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog5, reader);
						message = msgCCPlayerCardLog5;
					}
					uint happy_card_type = reader.ReadUInt32();
					message.happy_card_type = happy_card_type;
					message.happy_card_typeSpecified = true;
				}
				else if (num == 6)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog6 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog6, reader);
						message = msgCCPlayerCardLog6;
					}
					// Repeated field 6: consecutive MsgCCCardData sub-items are read in this loop
					// until the next header has another number.
					List<MsgCCCardData> list = message.card_data;
					if (list == null)
					{
						list = new List<MsgCCCardData>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgCCCardData> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MsgCCCardData msgCCCardData = ProtobufSerializer.Read((MsgCCCardData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(msgCCCardData);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else if (num == 7)
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog7 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog7, reader);
						message = msgCCPlayerCardLog7;
					}
					bool giveup_card = reader.ReadBoolean();
					message.giveup_card = giveup_card;
					message.giveup_cardSpecified = true;
				}
				else
				{
					if (message == null)
					{
						MsgCCPlayerCardLog msgCCPlayerCardLog8 = new MsgCCPlayerCardLog();
						ProtoReader.NoteObject(msgCCPlayerCardLog8, reader);
						message = msgCCPlayerCardLog8;
					}
					IExtensible extensible = message;
					reader.AppendExtensionData(extensible);
				}
			}
			// Returns a fresh, noted instance when no field arrived and no target was given.
			if (message == null)
			{
				MsgCCPlayerCardLog msgCCPlayerCardLog9 = new MsgCCPlayerCardLog();
				ProtoReader.NoteObject(msgCCPlayerCardLog9, reader);
				message = msgCCPlayerCardLog9;
			}
			return message;
		}

		/// <summary>
		/// Writes each entry of play_card_log as a field 1 sub-item using the card-log Write above,
		/// then appends extension data. Nothing is written for a null list.
		/// </summary>
		private static void Write(MsgCCPlayerGameLog message, ProtoWriter writer)
		{
			IExtensible extensible = message;
			if (extensible.GetType() != typeof(MsgCCPlayerGameLog))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCPlayerGameLog), extensible.GetType());
			}
			List<MsgCCPlayerCardLog> play_card_log = message.play_card_log;
			if (play_card_log != null)
			{
				foreach (MsgCCPlayerCardLog current in play_card_log)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					ProtobufSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			IExtensible instance = message;
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads repeated field 1 entries through the card-log Read, each into a new object, and
		/// sends every other field number to extension data.
		/// </summary>
		private static MsgCCPlayerGameLog Read(MsgCCPlayerGameLog message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgCCPlayerGameLog msgCCPlayerGameLog = new MsgCCPlayerGameLog();
						ProtoReader.NoteObject(msgCCPlayerGameLog, reader);
						message = msgCCPlayerGameLog;
					}
					IExtensible extensible = message;
					reader.AppendExtensionData(extensible);
				}
				else
				{
					if (message == null)
					{
						MsgCCPlayerGameLog msgCCPlayerGameLog2 = new MsgCCPlayerGameLog();
						ProtoReader.NoteObject(msgCCPlayerGameLog2, reader);
						message = msgCCPlayerGameLog2;
					}
					List<MsgCCPlayerCardLog> list = message.play_card_log;
					if (list == null)
					{
						list = new List<MsgCCPlayerCardLog>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgCCPlayerCardLog> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// A null target means each card-log entry is read into its own instance.
						MsgCCPlayerCardLog msgCCPlayerCardLog = ProtobufSerializer.Read((MsgCCPlayerCardLog)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(msgCCPlayerCardLog);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if (message == null)
			{
				MsgCCPlayerGameLog msgCCPlayerGameLog3 = new MsgCCPlayerGameLog();
				ProtoReader.NoteObject(msgCCPlayerGameLog3, reader);
				message = msgCCPlayerGameLog3;
			}
			return message;
		}

		/// <summary>
		/// Writes over_info as repeated field 1 sub-items through the MsgCCGameOverInfo overload,
		/// followed by extension data.
		/// </summary>
		private static void Write(MsgCCRoomGameOver message, ProtoWriter writer)
		{
			IExtensible extensible = message;
			if (extensible.GetType() != typeof(MsgCCRoomGameOver))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCRoomGameOver), extensible.GetType());
			}
			List<MsgCCGameOverInfo> over_info = message.over_info;
			if (over_info != null)
			{
				foreach (MsgCCGameOverInfo current in over_info)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					ProtobufSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			IExtensible instance = message;
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads repeated field 1 into MsgCCGameOverInfo items, one new instance each. Other
		/// numbers are kept as extension data, and an empty body yields an empty message.
		/// </summary>
		private static MsgCCRoomGameOver Read(MsgCCRoomGameOver message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgCCRoomGameOver msgCCRoomGameOver = new MsgCCRoomGameOver();
						ProtoReader.NoteObject(msgCCRoomGameOver, reader);
						message = msgCCRoomGameOver;
					}
					IExtensible extensible = message;
					reader.AppendExtensionData(extensible);
				}
				else
				{
					if (message == null)
					{
						MsgCCRoomGameOver msgCCRoomGameOver2 = new MsgCCRoomGameOver();
						ProtoReader.NoteObject(msgCCRoomGameOver2, reader);
						message = msgCCRoomGameOver2;
					}
					List<MsgCCGameOverInfo> list = message.over_info;
					if (list == null)
					{
						list = new List<MsgCCGameOverInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgCCGameOverInfo> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MsgCCGameOverInfo msgCCGameOverInfo = ProtobufSerializer.Read((MsgCCGameOverInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(msgCCGameOverInfo);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if (message == null)
			{
				MsgCCRoomGameOver msgCCRoomGameOver3 = new MsgCCRoomGameOver();
				ProtoReader.NoteObject(msgCCRoomGameOver3, reader);
				message = msgCCRoomGameOver3;
			}
			return message;
		}

		/// <summary>
		/// Writes room info fields 1 to 7 in order. Scalars are guarded by Specified flags,
		/// player_list and private_room by null checks. room_state goes through a fixed
		/// enum-to-number table instead of a cast.
		/// </summary>
		private static void Write(MsgCCRoomInfo message, ProtoWriter writer)
		{
			IExtensible extensible = message;
			if (extensible.GetType() != typeof(MsgCCRoomInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCRoomInfo), extensible.GetType());
			}
			if (message.room_stateSpecified)
			{
				// Each named state maps to a fixed wire number in this order: Unknow 0, Ready 1,
				// Wait 2, Dispatch 3, Rob 4, Locate 5, CompleteMark 6, Play 7, Wait2 8, GameOver
				// 9. For example, RoomStateWait2 is sent as 8. A value matching none of them calls
				// ThrowEnumException.
				TCCRoomState tCCRoomState = message.room_state;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				TCCRoomState tCCRoomState2 = tCCRoomState;
				if (tCCRoomState2 != TCCRoomState.RoomStateUnknow)
				{
					if (tCCRoomState2 != TCCRoomState.RoomStateReady)
					{
						if (tCCRoomState2 != TCCRoomState.RoomStateWait)
						{
							if (tCCRoomState2 != TCCRoomState.RoomStateDispatch)
							{
								if (tCCRoomState2 != TCCRoomState.RoomStateRob)
								{
									if (tCCRoomState2 != TCCRoomState.RoomStateLocate)
									{
										if (tCCRoomState2 != TCCRoomState.RoomStateCompleteMark)
										{
											if (tCCRoomState2 != TCCRoomState.RoomStatePlay)
											{
												if (tCCRoomState2 != TCCRoomState.RoomStateWait2)
												{
													if (tCCRoomState2 != TCCRoomState.RoomStateGameOver)
													{
														ProtoWriter.ThrowEnumException(writer, tCCRoomState);
													}
													else
													{
														// The state is written as a plain varint with
														// WriteInt32 under a Variant header; the reader
														// reads it back without a zigzag hint.
														ProtoWriter.WriteInt32(9, writer);
													}
												}
												else
												{
													ProtoWriter.WriteInt32(8, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(7, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(6, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(5, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(4, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(3, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(2, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(1, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(0, writer);
				}
			}
			if (message.state_timeSpecified)
			{
				uint num = message.state_time;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num, writer);
			}
			// Each player is written as a separate field 3 sub-item through the MsgCCPlayer Write
			// overload. The using block disposes the list enumerator when the loop ends or throws.
			List<MsgCCPlayer> player_list = message.player_list;
			if (player_list != null)
			{
				using (List<MsgCCPlayer>.Enumerator enumerator = player_list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						MsgCCPlayer current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(current, writer);
						ProtobufSerializer.Write(current, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			if (message.action_idSpecified)
			{
				ulong num2 = message.action_id;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(num2, writer);
			}
			if (message.room_idSpecified)
			{
				ulong num3 = message.room_id;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteUInt64(num3, writer);
			}
			if (message.game_countSpecified)
			{
				uint num4 = message.game_count;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(num4, writer);
			}
			// The nested room-creation message is written as field 7 only when it is non-null.
			MsgCreatePrivateRoom private_room = message.private_room;
			if (private_room != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(private_room, writer);
				ProtobufSerializer.Write(private_room, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			IExtensible instance = message;
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Inverse of the Write above: it decodes field 1 through the reverse enum table, reads
		/// scalars and sets their Specified flags, and collects players from repeated field 3. It
		/// merges field 7 into any existing private_room and keeps unknown numbers as extension
		/// data.
		/// </summary>
		private static MsgCCRoomInfo Read(MsgCCRoomInfo message, ProtoReader reader)
		{
			// Holds the decoded state. Every accepted wire value overwrites it before it is stored
			// on the message.
			TCCRoomState tccroomState = TCCRoomState.RoomStateUnknow;
			int num2;
			while ((num2 = reader.ReadFieldHeader()) > 0)
			{
				if (num2 == 1)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo, reader);
						message = msgCCRoomInfo;
					}
					// Maps wire numbers 0 to 9 back to enum members, the reverse of Write's table.
					// For example, 7 becomes RoomStatePlay and 3 becomes RoomStateDispatch. Any
					// other value, such as 10 or -1, reaches ThrowEnumException with the enum type
					// and the number.
					int num = reader.ReadInt32();
					if (num != 0)
					{
						if (num != 1)
						{
							if (num != 2)
							{
								if (num != 3)
								{
									if (num != 4)
									{
										if (num != 5)
										{
											if (num != 6)
											{
												if (num != 7)
												{
													if (num != 8)
													{
														if (num != 9)
														{
															reader.ThrowEnumException(typeof(TCCRoomState), num);
														}
														else
														{
															tccroomState = TCCRoomState.RoomStateGameOver;
														}
													}
													else
													{
														tccroomState = TCCRoomState.RoomStateWait2;
													}
												}
												else
												{
													tccroomState = TCCRoomState.RoomStatePlay;
												}
											}
											else
											{
												tccroomState = TCCRoomState.RoomStateCompleteMark;
											}
										}
										else
										{
											tccroomState = TCCRoomState.RoomStateLocate;
										}
									}
									else
									{
										tccroomState = TCCRoomState.RoomStateRob;
									}
								}
								else
								{
									tccroomState = TCCRoomState.RoomStateDispatch;
								}
							}
							else
							{
								tccroomState = TCCRoomState.RoomStateWait;
							}
						}
						else
						{
							tccroomState = TCCRoomState.RoomStateReady;
						}
					}
					else
					{
						tccroomState = TCCRoomState.RoomStateUnknow;
					}
					TCCRoomState tccroomState2 = tccroomState;
					message.room_state = tccroomState2;
					message.room_stateSpecified = true;
				}
				else if (num2 == 2)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo2 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo2, reader);
						message = msgCCRoomInfo2;
					}
					uint state_time = reader.ReadUInt32();
					message.state_time = state_time;
					message.state_timeSpecified = true;
				}
				else if (num2 == 3)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo3 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo3, reader);
						message = msgCCRoomInfo3;
					}
					List<MsgCCPlayer> list = message.player_list;
					if (list == null)
					{
						list = new List<MsgCCPlayer>();
					}
					// Repeated field 3: consecutive players are read through the MsgCCPlayer Read
					// with a null target, one new object per item.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgCCPlayer> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						MsgCCPlayer msgCCPlayer = ProtobufSerializer.Read((MsgCCPlayer)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(msgCCPlayer);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else if (num2 == 4)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo4 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo4, reader);
						message = msgCCRoomInfo4;
					}
					ulong action_id = reader.ReadUInt64();
					message.action_id = action_id;
					message.action_idSpecified = true;
				}
				else if (num2 == 5)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo5 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo5, reader);
						message = msgCCRoomInfo5;
					}
					ulong room_id = reader.ReadUInt64();
					message.room_id = room_id;
					message.room_idSpecified = true;
				}
				else if (num2 == 6)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo6 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo6, reader);
						message = msgCCRoomInfo6;
					}
					uint game_count = reader.ReadUInt32();
					message.game_count = game_count;
					message.game_countSpecified = true;
				}
				else if (num2 == 7)
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo7 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo7, reader);
						message = msgCCRoomInfo7;
					}
					// The existing private_room is passed in so that repeated field 7 data merges
					// into one object. A non-null result replaces the stored reference.
					MsgCreatePrivateRoom private_room = message.private_room;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					MsgCreatePrivateRoom msgCreatePrivateRoom = ProtobufSerializer.Read(private_room, reader);
					ProtoReader.EndSubItem(token2, reader);
					MsgCreatePrivateRoom msgCreatePrivateRoom2 = msgCreatePrivateRoom;
					if (msgCreatePrivateRoom2 != null)
					{
						message.private_room = msgCreatePrivateRoom2;
					}
				}
				else
				{
					if (message == null)
					{
						MsgCCRoomInfo msgCCRoomInfo8 = new MsgCCRoomInfo();
						ProtoReader.NoteObject(msgCCRoomInfo8, reader);
						message = msgCCRoomInfo8;
					}
					IExtensible extensible = message;
					reader.AppendExtensionData(extensible);
				}
			}
			// When the reader held no fields, a new, noted MsgCCRoomInfo is returned with every
			// Specified flag unset.
			if (message == null)
			{
				MsgCCRoomInfo msgCCRoomInfo9 = new MsgCCRoomInfo();
				ProtoReader.NoteObject(msgCCRoomInfo9, reader);
				message = msgCCRoomInfo9;
			}
			return message;
		}
	}
}
