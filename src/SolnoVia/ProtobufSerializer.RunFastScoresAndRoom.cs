/*
 * Serializes and deserializes the run-fast score, player and room messages field by field with
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method first rejects any object
 * whose runtime type is not exactly the expected type. It then emits only fields whose Specified
 * flag is set or whose reference is non-null, and nests child messages by calling the matching
 * Write overload between StartSubItem and EndSubItem. It ends by re-emitting stored unknown
 * fields. Each Read method loops over field headers until the current message ends, creates its
 * object lazily and registers it with NoteObject, and keeps unrecognised fields as extension data.
 * Writer and reader must agree on every field number and wire type for data to round-trip.
 */
namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Field 1 holds game_count as an unsigned varint and field 2 holds score as a signed
		/// varint. Reading continues until ReadFieldHeader returns 0 at the end of the enclosing
		/// sub-item or stream. A field that appears twice simply overwrites the earlier value.
		/// </summary>
		private static MsgRunFastHistoryScore Read(MsgRunFastHistoryScore message, ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader decodes the tag and returns only the field number. For example, the
			// byte 0x08 is field 1 with wire type varint, and 0x10 is field 2 with wire type
			// varint.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				bool isGameCount = field == 1;
				if (isGameCount)
				{
					// The object is built only when a field actually arrives. NoteObject registers
					// it with the reader right after construction, before any field is assigned to
					// it.
					bool needsMessage = message == null;
					if (needsMessage)
					{
						MsgRunFastHistoryScore created = new MsgRunFastHistoryScore();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Setting the Specified flag is what makes a Write method emit this field
					// again. A game_count of 0 read from the stream is therefore preserved instead
					// of being treated as absent.
					uint gameCount = reader.ReadUInt32();
					message.game_count = gameCount;
					message.game_countSpecified = true;
				}
				else
				{
					bool isScore = field == 2;
					if (isScore)
					{
						bool needsMessage = message == null;
						if (needsMessage)
						{
							MsgRunFastHistoryScore created = new MsgRunFastHistoryScore();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						// Scores travel as plain int64 varints without zigzag encoding. A negative
						// score such as -1 therefore takes ten bytes on the wire, while a small
						// positive score takes one or two.
						long score = reader.ReadInt64();
						message.score = score;
						message.scoreSpecified = true;
					}
					else
					{
						// Any other field number, for example 3, is kept as raw extension data on
						// the message. AppendExtensionData on the write side can then emit it
						// again unchanged.
						bool needsMessage = message == null;
						if (needsMessage)
						{
							MsgRunFastHistoryScore created = new MsgRunFastHistoryScore();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
				}
			}
			// This is reached only when no field at all was read, as with a zero-length sub-item.
			// Callers then still receive a registered empty instance rather than null.
			bool isEmpty = message == null;
			if (isEmpty)
			{
				MsgRunFastHistoryScore emptyMessage = new MsgRunFastHistoryScore();
				ProtoBuf.ProtoReader.NoteObject(emptyMessage, reader);
				message = emptyMessage;
			}
			return message;
		}

		/// <summary>
		/// role_id is written as field 1. Each score_list entry is written as its own
		/// length-delimited field 2 record, serialized through the MsgRunFastHistoryScore Write
		/// overload.
		/// </summary>
		private static void Write(MsgRunFastHistorySingleScore message, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. Passing a subclass makes ThrowUnexpectedSubtype
			// stop serialization before any byte of this message is written.
			bool isSubtype = message.GetType() != typeof(MsgRunFastHistorySingleScore);
			if (isSubtype)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastHistorySingleScore), message.GetType());
			}
			bool role_idSpecified = message.role_idSpecified;
			if (role_idSpecified)
			{
				ulong role_id = message.role_id;
				// The header for field 1 as a varint is the single byte 0x08. A role_id of 300
				// then follows as the two bytes 0xAC 0x02, seven bits per byte, low bits first.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(role_id, writer);
			}
			global::System.Collections.Generic.List<MsgRunFastHistoryScore> score_list = message.score_list;
			// A null list writes nothing, and an empty list also writes nothing. The reading side
			// therefore cannot tell the two apart.
			bool hasScores = score_list != null;
			if (hasScores)
			{
				global::System.Collections.Generic.List<MsgRunFastHistoryScore> list = score_list;
				foreach (MsgRunFastHistoryScore score in list)
				{
					// Every element repeats the header, tag byte 0x12 for field 2 with wire type
					// String. Three scores therefore produce three separate length-prefixed
					// records, which the Read side gathers with its do/while loop.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-prefixed record and EndSubItem closes it once
					// the nested fields are written. The token must go back to the same writer,
					// and each start must be matched by an end.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(score, writer);
					SolnoVia.ProtobufSerializer.Write(score, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unknown fields captured during an earlier Read are appended after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 is role_id as an unsigned 64-bit varint. Field 2 entries are nested
		/// MsgRunFastHistoryScore messages, each parsed into a new instance.
		/// </summary>
		private static MsgRunFastHistorySingleScore Read(MsgRunFastHistorySingleScore message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				bool isRoleId = field == 1;
				if (isRoleId)
				{
					bool needsMessage = message == null;
					if (needsMessage)
					{
						MsgRunFastHistorySingleScore created = new MsgRunFastHistorySingleScore();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					ulong roleId = reader.ReadUInt64();
					message.role_id = roleId;
					message.role_idSpecified = true;
				}
				else
				{
					bool isScoreList = field == 2;
					if (isScoreList)
					{
						bool needsMessage = message == null;
						if (needsMessage)
						{
							MsgRunFastHistorySingleScore created = new MsgRunFastHistorySingleScore();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						var list = message.score_list;
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<MsgRunFastHistoryScore>();
						}
						// The header of the first entry has already been consumed, so FieldNumber
						// is 2 here. TryReadFieldHeader keeps taking back-to-back field-2 headers
						// and stops, without consuming, at the first header with another number.
						// That header is then handled by the outer while loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							var target = list;
							// StartSubItem reads the length prefix and limits the nested Read to
							// those bytes. That limit is why the nested ReadFieldHeader returns 0
							// at the entry's end. EndSubItem returns the reader to the outer
							// message.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// default(MsgRunFastHistoryScore) is null. Each entry therefore gets a
							// fresh object instead of being merged into an earlier one.
							MsgRunFastHistoryScore item = SolnoVia.ProtobufSerializer.Read(default(MsgRunFastHistoryScore), reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							target.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						bool needsMessage = message == null;
						if (needsMessage)
						{
							MsgRunFastHistorySingleScore created = new MsgRunFastHistorySingleScore();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						reader.AppendExtensionData(message);
					}
				}
			}
			bool isEmpty = message == null;
			if (isEmpty)
			{
				MsgRunFastHistorySingleScore emptyMessage = new MsgRunFastHistorySingleScore();
				ProtoBuf.ProtoReader.NoteObject(emptyMessage, reader);
				message = emptyMessage;
			}
			return message;
		}

		/// <summary>
		/// Fields 1 to 8 are written in ascending order. player_base and card_list are nested
		/// messages; state, hand_count, seats and zhadan_count are uint varints; score and
		/// show_down_score are int64 varints.
		/// </summary>
		private static void Write(MsgRunFastPlayer message, ProtoBuf.ProtoWriter writer)
		{
			bool isSubtype = message.GetType() != typeof(MsgRunFastPlayer);
			if (isSubtype)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastPlayer), message.GetType());
			}
			// player_base has no Specified flag. A null reference alone decides whether field 1 is
			// written.
			MsgPlayerInfo player_base = message.player_base;
			bool hasPlayerBase = player_base != null;
			if (hasPlayerBase)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player_base, writer);
				SolnoVia.ProtobufSerializer.Write(player_base, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			bool stateSpecified = message.stateSpecified;
			if (stateSpecified)
			{
				uint state = message.state;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(state, writer);
			}
			bool hand_countSpecified = message.hand_countSpecified;
			if (hand_countSpecified)
			{
				uint hand_count = message.hand_count;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(hand_count, writer);
			}
			global::System.Collections.Generic.List<MsgRunFastCardInfo> card_list = message.card_list;
			bool hasCards = card_list != null;
			if (hasCards)
			{
				global::System.Collections.Generic.List<MsgRunFastCardInfo> list = card_list;
				// Each card is written as its own field 4 record with tag byte 0x22. The order of
				// cards in the list is therefore their order on the wire.
				foreach (MsgRunFastCardInfo card in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
					SolnoVia.ProtobufSerializer.Write(card, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			bool seatsSpecified = message.seatsSpecified;
			if (seatsSpecified)
			{
				uint seats = message.seats;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(seats, writer);
			}
			bool zhadan_countSpecified = message.zhadan_countSpecified;
			if (zhadan_countSpecified)
			{
				uint zhadan_count = message.zhadan_count;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(zhadan_count, writer);
			}
			bool scoreSpecified = message.scoreSpecified;
			if (scoreSpecified)
			{
				// This is signed like score in MsgRunFastHistoryScore. A negative value becomes a
				// ten-byte varint.
				long score = message.score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(score, writer);
			}
			bool show_down_scoreSpecified = message.show_down_scoreSpecified;
			if (show_down_scoreSpecified)
			{
				long show_down_score = message.show_down_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(show_down_score, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 is a nested MsgPlayerInfo, fields 2, 3, 5 and 6 are uint varints, field 4
		/// repeats card entries, and fields 7 and 8 are int64 varints. Numbers 9 and above go to
		/// extension data.
		/// </summary>
		private static MsgRunFastPlayer Read(MsgRunFastPlayer message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				bool isPlayerBase = field == 1;
				if (isPlayerBase)
				{
					bool needsMessage = message == null;
					if (needsMessage)
					{
						MsgRunFastPlayer created = new MsgRunFastPlayer();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Unlike list entries, player_base is not started fresh. The existing object,
					// if any, is handed to the nested Read along with the reader.
					MsgPlayerInfo player_base = message.player_base;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					MsgPlayerInfo readInfo = SolnoVia.ProtobufSerializer.Read(player_base, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					MsgPlayerInfo resultInfo = readInfo;
					// The result is stored only when it is non-null. Reading field 1 therefore
					// never clears a player_base that is already set.
					bool hasInfo = resultInfo != null;
					if (hasInfo)
					{
						message.player_base = resultInfo;
					}
				}
				else
				{
					bool isState = field == 2;
					if (isState)
					{
						bool needsMessage = message == null;
						if (needsMessage)
						{
							MsgRunFastPlayer created = new MsgRunFastPlayer();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						uint state = reader.ReadUInt32();
						message.state = state;
						message.stateSpecified = true;
					}
					else
					{
						bool isHandCount = field == 3;
						if (isHandCount)
						{
							bool needsMessage = message == null;
							if (needsMessage)
							{
								MsgRunFastPlayer created = new MsgRunFastPlayer();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							uint handCount = reader.ReadUInt32();
							message.hand_count = handCount;
							message.hand_countSpecified = true;
						}
						else
						{
							bool isCardList = field == 4;
							if (isCardList)
							{
								bool needsMessage = message == null;
								if (needsMessage)
								{
									MsgRunFastPlayer created = new MsgRunFastPlayer();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									message = created;
								}
								var list = message.card_list;
								if (list == null)
								{
									list = new global::System.Collections.Generic.List<MsgRunFastCardInfo>();
								}
								// Consecutive field-4 records are consumed in one pass here, just
								// as score_list entries are, and each is parsed into a new
								// MsgRunFastCardInfo.
								int fieldNumber = reader.FieldNumber;
								do
								{
									var target = list;
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
									MsgRunFastCardInfo card = SolnoVia.ProtobufSerializer.Read(default(MsgRunFastCardInfo), reader);
									ProtoBuf.ProtoReader.EndSubItem(token, reader);
									target.Add(card);
								}
								while (reader.TryReadFieldHeader(fieldNumber));
							}
							else
							{
								bool isSeats = field == 5;
								if (isSeats)
								{
									bool needsMessage = message == null;
									if (needsMessage)
									{
										MsgRunFastPlayer created = new MsgRunFastPlayer();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										message = created;
									}
									uint seats = reader.ReadUInt32();
									message.seats = seats;
									message.seatsSpecified = true;
								}
								else
								{
									bool isZhadanCount = field == 6;
									if (isZhadanCount)
									{
										bool needsMessage = message == null;
										if (needsMessage)
										{
											MsgRunFastPlayer created = new MsgRunFastPlayer();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											message = created;
										}
										uint zhadanCount = reader.ReadUInt32();
										message.zhadan_count = zhadanCount;
										message.zhadan_countSpecified = true;
									}
									else
									{
										bool isScore = field == 7;
										if (isScore)
										{
											bool needsMessage = message == null;
											if (needsMessage)
											{
												MsgRunFastPlayer created = new MsgRunFastPlayer();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												message = created;
											}
											// ReadInt64 matches the WriteInt64 used for field 7. A
											// score written as -5 therefore reads back as -5.
											long score = reader.ReadInt64();
											message.score = score;
											message.scoreSpecified = true;
										}
										else
										{
											bool isShowDownScore = field == 8;
											if (isShowDownScore)
											{
												bool needsMessage = message == null;
												if (needsMessage)
												{
													MsgRunFastPlayer created = new MsgRunFastPlayer();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													message = created;
												}
												long showDownScore = reader.ReadInt64();
												message.show_down_score = showDownScore;
												message.show_down_scoreSpecified = true;
											}
											else
											{
												// Any number other than 1 to 8 is kept as extension
												// data, including numbers that appear only in newer
												// message definitions.
												bool needsMessage = message == null;
												if (needsMessage)
												{
													MsgRunFastPlayer created = new MsgRunFastPlayer();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													message = created;
												}
												reader.AppendExtensionData(message);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			bool isEmpty = message == null;
			if (isEmpty)
			{
				MsgRunFastPlayer emptyMessage = new MsgRunFastPlayer();
				ProtoBuf.ProtoReader.NoteObject(emptyMessage, reader);
				message = emptyMessage;
			}
			return message;
		}

		/// <summary>
		/// Fields 1 to 8 are written in order, and wik follows as field 10. Field 9 is never
		/// written; MsgRunFastRoom's Read also has no case for field 9.
		/// </summary>
		private static void Write(MsgRunFastRoom message, ProtoBuf.ProtoWriter writer)
		{
			bool isSubtype = message.GetType() != typeof(MsgRunFastRoom);
			if (isSubtype)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastRoom), message.GetType());
			}
			bool room_stateSpecified = message.room_stateSpecified;
			if (room_stateSpecified)
			{
				TRunFastState room_state = message.room_state;
				// The header goes out before the range check, and only values 0 to 7 are written
				// after it.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				TRunFastState trunFastState = room_state;
				int stateValue = (int)trunFastState;
				// room_state is checked against 0 to 7 before writing. For example,
				// (TRunFastState)3 is written as the varint 3, while (TRunFastState)8 goes to
				// ThrowEnumException instead of the stream.
				bool isKnownState = stateValue >= 0 && stateValue <= 7;
				if (isKnownState)
				{
					ProtoBuf.ProtoWriter.WriteInt32(stateValue, writer);
				}
				else
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, trunFastState);
				}
			}
			bool state_timeSpecified = message.state_timeSpecified;
			if (state_timeSpecified)
			{
				uint state_time = message.state_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(state_time, writer);
			}
			global::System.Collections.Generic.List<MsgRunFastPlayer> player_list = message.player_list;
			bool hasPlayers = player_list != null;
			if (hasPlayers)
			{
				global::System.Collections.Generic.List<MsgRunFastPlayer> list = player_list;
				foreach (MsgRunFastPlayer msgRunFastPlayer in list)
				{
					// Each player nests the MsgRunFastPlayer Write above, which in turn nests its
					// cards. One room record can therefore hold three levels of length-prefixed
					// data: room, player and card.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(msgRunFastPlayer, writer);
					SolnoVia.ProtobufSerializer.Write(msgRunFastPlayer, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			bool action_idSpecified = message.action_idSpecified;
			if (action_idSpecified)
			{
				ulong action_id = message.action_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(action_id, writer);
			}
			bool room_idSpecified = message.room_idSpecified;
			if (room_idSpecified)
			{
				ulong room_id = message.room_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(room_id, writer);
			}
			bool game_countSpecified = message.game_countSpecified;
			if (game_countSpecified)
			{
				uint game_count = message.game_count;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(game_count, writer);
			}
			// private_room and last_outcard are nested messages that are written only when their
			// references are non-null. They have no Specified flags.
			MsgCreatePrivateRoom private_room = message.private_room;
			bool hasPrivateRoom = private_room != null;
			if (hasPrivateRoom)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(private_room, writer);
				SolnoVia.ProtobufSerializer.Write(private_room, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			MsgRunFastUserOutCard last_outcard = message.last_outcard;
			bool hasLastOutCard = last_outcard != null;
			if (hasLastOutCard)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(last_outcard, writer);
				SolnoVia.ProtobufSerializer.Write(last_outcard, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			bool wikSpecified = message.wikSpecified;
			if (wikSpecified)
			{
				uint wik = message.wik;
				// The tag for field 10 as a varint is (10 << 3) | 0 = 80, the single byte 0x50.
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(wik, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// The field numbers here match MsgRunFastRoom's Write: 1 room_state, 2 state_time, 3
		/// player_list, 4 action_id, 5 room_id, 6 game_count, 7 private_room, 8 last_outcard, 10
		/// wik.
		/// </summary>
		private static MsgRunFastRoom Read(MsgRunFastRoom message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				bool isRoomState = field == 1;
				if (isRoomState)
				{
					bool needsMessage = message == null;
					if (needsMessage)
					{
						MsgRunFastRoom created = new MsgRunFastRoom();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// The value is read as a signed 32-bit int, so a negative number also reaches
					// the range check. For example, 3 becomes (TRunFastState)3, while 8 or -1 go
					// to ThrowEnumException.
					int stateValue = reader.ReadInt32();
					TRunFastState trunFastState;
					bool isKnownState = stateValue >= 0 && stateValue <= 7;
					if (isKnownState)
					{
						trunFastState = (TRunFastState)stateValue;
					}
					else
					{
						// ThrowEnumException reports the bad value. The default assignment after
						// it only keeps trunFastState definitely assigned for the lines below.
						reader.ThrowEnumException(typeof(TRunFastState), stateValue);
						trunFastState = default(TRunFastState);
					}
					TRunFastState roomState = trunFastState;
					message.room_state = roomState;
					message.room_stateSpecified = true;
				}
				else
				{
					bool isStateTime = field == 2;
					if (isStateTime)
					{
						bool needsMessage = message == null;
						if (needsMessage)
						{
							MsgRunFastRoom created = new MsgRunFastRoom();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							message = created;
						}
						uint stateTime = reader.ReadUInt32();
						message.state_time = stateTime;
						message.state_timeSpecified = true;
					}
					else
					{
						bool isPlayerList = field == 3;
						if (isPlayerList)
						{
							bool needsMessage = message == null;
							if (needsMessage)
							{
								MsgRunFastRoom created = new MsgRunFastRoom();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								message = created;
							}
							var list = message.player_list;
							if (list == null)
							{
								list = new global::System.Collections.Generic.List<MsgRunFastPlayer>();
							}
							// As with card_list, consecutive field-3 records are read in one pass,
							// and each becomes a new MsgRunFastPlayer parsed by the Read overload
							// above.
							int fieldNumber = reader.FieldNumber;
							do
							{
								var target = list;
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								MsgRunFastPlayer msgRunFastPlayer = SolnoVia.ProtobufSerializer.Read(default(MsgRunFastPlayer), reader);
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								target.Add(msgRunFastPlayer);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							bool isActionId = field == 4;
							if (isActionId)
							{
								bool needsMessage = message == null;
								if (needsMessage)
								{
									MsgRunFastRoom created = new MsgRunFastRoom();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									message = created;
								}
								ulong actionId = reader.ReadUInt64();
								message.action_id = actionId;
								message.action_idSpecified = true;
							}
							else
							{
								bool isRoomId = field == 5;
								if (isRoomId)
								{
									bool needsMessage = message == null;
									if (needsMessage)
									{
										MsgRunFastRoom created = new MsgRunFastRoom();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										message = created;
									}
									ulong roomId = reader.ReadUInt64();
									message.room_id = roomId;
									message.room_idSpecified = true;
								}
								else
								{
									bool isGameCount = field == 6;
									if (isGameCount)
									{
										bool needsMessage = message == null;
										if (needsMessage)
										{
											MsgRunFastRoom created = new MsgRunFastRoom();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											message = created;
										}
										uint gameCount = reader.ReadUInt32();
										message.game_count = gameCount;
										message.game_countSpecified = true;
									}
									else
									{
										bool isPrivateRoom = field == 7;
										if (isPrivateRoom)
										{
											bool needsMessage = message == null;
											if (needsMessage)
											{
												MsgRunFastRoom created = new MsgRunFastRoom();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												message = created;
											}
											// As with player_base, the existing private_room is
											// handed to the nested Read. It is replaced only when
											// that Read returns a non-null result.
											MsgCreatePrivateRoom private_room = message.private_room;
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
											MsgCreatePrivateRoom readRoom = SolnoVia.ProtobufSerializer.Read(private_room, reader);
											ProtoBuf.ProtoReader.EndSubItem(token, reader);
											MsgCreatePrivateRoom resultRoom = readRoom;
											bool hasRoom = resultRoom != null;
											if (hasRoom)
											{
												message.private_room = resultRoom;
											}
										}
										else
										{
											bool isLastOutCard = field == 8;
											if (isLastOutCard)
											{
												bool needsMessage = message == null;
												if (needsMessage)
												{
													MsgRunFastRoom created = new MsgRunFastRoom();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													message = created;
												}
												// This merges the same way as private_room. The
												// current last_outcard goes into the nested Read,
												// and only a non-null result is stored back.
												MsgRunFastUserOutCard last_outcard = message.last_outcard;
												ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
												MsgRunFastUserOutCard readOutCard = SolnoVia.ProtobufSerializer.Read(last_outcard, reader);
												ProtoBuf.ProtoReader.EndSubItem(token, reader);
												MsgRunFastUserOutCard resultOutCard = readOutCard;
												bool hasOutCard = resultOutCard != null;
												if (hasOutCard)
												{
													message.last_outcard = resultOutCard;
												}
											}
											else
											{
												bool isWik = field == 10;
												if (isWik)
												{
													bool needsMessage = message == null;
													if (needsMessage)
													{
														MsgRunFastRoom created = new MsgRunFastRoom();
														ProtoBuf.ProtoReader.NoteObject(created, reader);
														message = created;
													}
													uint wik = reader.ReadUInt32();
													message.wik = wik;
													message.wikSpecified = true;
												}
												else
												{
													// A field-9 record has no case, so it lands here
													// with every other unknown number and is kept as
													// extension data.
													bool needsMessage = message == null;
													if (needsMessage)
													{
														MsgRunFastRoom created = new MsgRunFastRoom();
														ProtoBuf.ProtoReader.NoteObject(created, reader);
														message = created;
													}
													reader.AppendExtensionData(message);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			bool isEmpty = message == null;
			if (isEmpty)
			{
				MsgRunFastRoom emptyMessage = new MsgRunFastRoom();
				ProtoBuf.ProtoReader.NoteObject(emptyMessage, reader);
				message = emptyMessage;
			}
			return message;
		}

		/// <summary>
		/// This shares field names with MsgRunFastRoom but not all numbers. Here room_id is 4,
		/// game_count 5, time 6 and over_info 7, whereas MsgRunFastRoom uses 4 for action_id and 5
		/// for room_id. A show-down record read with MsgRunFastRoom's Read would therefore put
		/// room_id into action_id.
		/// </summary>
		private static void Write(MsgRunFastRoomShowDown message, ProtoBuf.ProtoWriter writer)
		{
			bool isSubtype = message.GetType() != typeof(MsgRunFastRoomShowDown);
			if (isSubtype)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastRoomShowDown), message.GetType());
			}
			bool room_stateSpecified = message.room_stateSpecified;
			if (room_stateSpecified)
			{
				TRunFastState room_state = message.room_state;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				TRunFastState trunFastState = room_state;
				int stateValue = (int)trunFastState;
				// This is the same 0 to 7 range check as in MsgRunFastRoom's Write. An
				// out-of-range state reaches ThrowEnumException instead of the stream.
				bool isKnownState = stateValue >= 0 && stateValue <= 7;
				if (isKnownState)
				{
					ProtoBuf.ProtoWriter.WriteInt32(stateValue, writer);
				}
				else
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, trunFastState);
				}
			}
			bool state_timeSpecified = message.state_timeSpecified;
			if (state_timeSpecified)
			{
				uint state_time = message.state_time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(state_time, writer);
			}
			global::System.Collections.Generic.List<MsgRunFastPlayer> player_list = message.player_list;
			bool hasPlayers = player_list != null;
			if (hasPlayers)
			{
				global::System.Collections.Generic.List<MsgRunFastPlayer> list = player_list;
				foreach (MsgRunFastPlayer msgRunFastPlayer in list)
				{
					// Player records here use the same field number 3 and the same nested
					// MsgRunFastPlayer encoding as in MsgRunFastRoom.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(msgRunFastPlayer, writer);
					SolnoVia.ProtobufSerializer.Write(msgRunFastPlayer, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			bool room_idSpecified = message.room_idSpecified;
			if (room_idSpecified)
			{
				ulong room_id = message.room_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(room_id, writer);
			}
			bool game_countSpecified = message.game_countSpecified;
			if (game_countSpecified)
			{
				uint game_count = message.game_count;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(game_count, writer);
			}
			bool timeSpecified = message.timeSpecified;
			if (timeSpecified)
			{
				// time is written as an unsigned 32-bit varint under field 6. A value of 0 is
				// still written when timeSpecified is true.
				uint time = message.time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
			}
			// over_info entries are written as repeated field 7 records with tag byte 0x3A, after
			// all scalar fields. A null or empty list writes no field 7 at all.
			global::System.Collections.Generic.List<MsgRunFastGameOverInfo> over_info = message.over_info;
			bool hasOverInfo = over_info != null;
			if (hasOverInfo)
			{
				global::System.Collections.Generic.List<MsgRunFastGameOverInfo> list = over_info;
				foreach (MsgRunFastGameOverInfo msgRunFastGameOverInfo in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(msgRunFastGameOverInfo, writer);
					SolnoVia.ProtobufSerializer.Write(msgRunFastGameOverInfo, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Stored unknown fields are written last here as well, after over_info.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
