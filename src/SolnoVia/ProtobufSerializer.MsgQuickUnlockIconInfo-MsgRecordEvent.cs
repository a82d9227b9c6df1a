/*
 * Converts a set of message classes to and from the protocol buffers wire format, through static
 * Read and Write overloads on the partial ProtobufSerializer type model. Each Write first rejects
 * any runtime subclass, then emits each set field in ascending field-number order, and finally
 * appends any unknown fields kept from an earlier read. Each Read loops over field headers until
 * the reader reports zero. It creates the target object on the first field if none was passed in,
 * assigns decoded values, sets the matching Specified flags, and routes unrecognised field numbers
 * into the object's extension data. List-bearing messages call the element type's overload between
 * sub-item start and end calls, so each nested message is length-prefixed. A type's Read and Write
 * must agree on field numbers and wire types, so changing one means changing the other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Decodes MsgQuickUnlockIconInfo from the reader's current message. If obj is non-null,
		/// fields are merged into it and it is returned. Otherwise an instance is created lazily,
		/// on the first field or at the end. Field 1 is a ulong and field 2 a uint, both
		/// varint-encoded.
		/// </summary>
		private static MsgQuickUnlockIconInfo Read(MsgQuickUnlockIconInfo obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns the next field number, or zero at the end of the message or
			// of the enclosing sub-item, which ends the loop. If the same field appears twice, the
			// later value overwrites the earlier one.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					// Creation is deferred until a field actually arrives. NoteObject registers
					// the new instance with the reader before any value is stored. This block
					// repeats in every case so the object exists no matter which field comes
					// first.
					if (obj == null)
					{
						MsgQuickUnlockIconInfo created = new MsgQuickUnlockIconInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.rmb = value;
					// The Specified flag records that field 1 was present, even when its value is
					// zero. The matching Write checks this flag rather than the value, so a
					// received zero is sent on again.
					obj.rmbSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MsgQuickUnlockIconInfo created = new MsgQuickUnlockIconInfo();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.id = value;
					obj.idSpecified = true;
					continue;
				}
				}
				// Every known case ends with continue, so control only reaches this point for a
				// field number the switch does not handle.
				if (obj == null)
				{
					MsgQuickUnlockIconInfo created = new MsgQuickUnlockIconInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The unrecognised field is kept on the object as extension data instead of being
				// discarded. ProtoWriter.AppendExtensionData in the Write methods emits it again
				// after the known fields, so unknown fields survive a read-then-write round trip.
				reader.AppendExtensionData(obj);
			}
			// An empty message, such as a zero-length sub-item, never enters the loop. This
			// fallback therefore still returns a fresh instance rather than null.
			if (obj == null)
			{
				MsgQuickUnlockIconInfo created = new MsgQuickUnlockIconInfo();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRaisePour as three optional varint ulong fields, numbered 1 to 3. Each is
		/// written only when its Specified flag is set, so an unset field costs no bytes at all.
		/// </summary>
		private static void Write(MsgRaisePour obj, global::ProtoBuf.ProtoWriter writer)
		{
			// The exact-type check makes a subclass instance fail with an exception instead of
			// being written silently as its base type, which would drop any members the subclass
			// adds.
			if (obj.GetType() != typeof(MsgRaisePour))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRaisePour), obj.GetType());
			}
			if (obj.roleidSpecified)
			{
				ulong roleid = obj.roleid;
				// The header byte combines the field number and the wire type as (number << 3) |
				// type. Here that is (1 << 3) | 0 = 0x08 for field 1 as a varint.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(roleid, writer);
			}
			if (obj.pourSpecified)
			{
				ulong pour = obj.pour;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				// Varints store seven bits per byte, so the byte count depends on the value. For
				// example, pour = 300 encodes as the two bytes 0xAC 0x02, while any value below
				// 128 takes one byte.
				global::ProtoBuf.ProtoWriter.WriteUInt64(pour, writer);
			}
			if (obj.coinsSpecified)
			{
				ulong coins = obj.coins;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(coins, writer);
			}
			// Unknown fields captured by a previous Read are appended last, after all known
			// fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MsgRaisePour using the same lazy-creation and merge rules as the other Read
		/// overloads. Fields 1, 2 and 3 map to roleid, pour and coins, and each sets its Specified
		/// flag when read.
		/// </summary>
		private static MsgRaisePour Read(MsgRaisePour obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (obj == null)
					{
						MsgRaisePour created = new MsgRaisePour();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.roleid = value;
					obj.roleidSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MsgRaisePour created = new MsgRaisePour();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.pour = value;
					obj.pourSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						MsgRaisePour created = new MsgRaisePour();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.coins = value;
					obj.coinsSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					MsgRaisePour created = new MsgRaisePour();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgRaisePour created = new MsgRaisePour();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRankingPlayer's twelve optional fields in order, numbered 1 to 12. Strings
		/// use the length-delimited wire type. Every other field is a varint of 32 or 64 bits,
		/// matching the property type.
		/// </summary>
		private static void Write(MsgRankingPlayer obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgRankingPlayer))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRankingPlayer), obj.GetType());
			}
			if (obj.nameSpecified)
			{
				string name = obj.name;
				// A string field whose Specified flag is set but whose value is null writes
				// nothing. The receiving side will then see the field as absent.
				if (name != null)
				{
					// For field 1 with the length-delimited type (2), the header byte is (1 << 3)
					// | 2 = 0x0A. WriteString then emits a varint byte length followed by the
					// UTF-8 bytes.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(name, writer);
				}
			}
			if (obj.scoreSpecified)
			{
				ulong score = obj.score;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(score, writer);
			}
			if (obj.rewardSpecified)
			{
				ulong reward = obj.reward;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(reward, writer);
			}
			if (obj.usernameSpecified)
			{
				string username = obj.username;
				if (username != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(username, writer);
				}
			}
			if (obj.channel_idSpecified)
			{
				uint channel_id = obj.channel_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(channel_id, writer);
			}
			if (obj.roleidSpecified)
			{
				ulong roleid = obj.roleid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(roleid, writer);
			}
			if (obj.head_portraitSpecified)
			{
				uint head_portrait = obj.head_portrait;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(head_portrait, writer);
			}
			if (obj.rankingSpecified)
			{
				uint ranking = obj.ranking;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(ranking, writer);
			}
			if (obj.levelSpecified)
			{
				uint level = obj.level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
			}
			if (obj.vip_expSpecified)
			{
				uint vip_exp = obj.vip_exp;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(vip_exp, writer);
			}
			if (obj.last_ipSpecified)
			{
				uint last_ip = obj.last_ip;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(last_ip, writer);
			}
			if (obj.vip_levelSpecified)
			{
				uint vip_level = obj.vip_level;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(vip_level, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MsgRankingPlayer. Each case number matches the field number used by the Write
		/// overload above, and each case reads with the same width, ulong or uint, that Write used.
		/// </summary>
		private static MsgRankingPlayer Read(MsgRankingPlayer obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// A null result leaves the existing name untouched, but nameSpecified is still
					// set. An empty string on the wire, with length zero, is stored as an empty
					// string.
					string text = reader.ReadString();
					if (text != null)
					{
						obj.name = text;
					}
					obj.nameSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.score = value;
					obj.scoreSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.reward = value;
					obj.rewardSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.username = text;
					}
					obj.usernameSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.channel_id = value;
					obj.channel_idSpecified = true;
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.roleid = value;
					obj.roleidSpecified = true;
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.head_portrait = value;
					obj.head_portraitSpecified = true;
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.ranking = value;
					obj.rankingSpecified = true;
					continue;
				}
				case 9:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.level = value;
					obj.levelSpecified = true;
					continue;
				}
				case 10:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.vip_exp = value;
					obj.vip_expSpecified = true;
					continue;
				}
				case 11:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.last_ip = value;
					obj.last_ipSpecified = true;
					continue;
				}
				case 12:
				{
					if (obj == null)
					{
						MsgRankingPlayer created = new MsgRankingPlayer();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.vip_level = value;
					obj.vip_levelSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					MsgRankingPlayer created = new MsgRankingPlayer();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Any field number outside 1 to 12 is preserved as extension data rather than
				// rejected.
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgRankingPlayer created = new MsgRankingPlayer();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRankingTop. The two player lists are not gated by Specified flags but by null
		/// checks. Each element gets its own field header, so the lists are repeated, unpacked
		/// fields.
		/// </summary>
		private static void Write(MsgRankingTop obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgRankingTop))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRankingTop), obj.GetType());
			}
			if (obj.player_list != null)
			{
				foreach (MsgRankingPlayer player in obj.player_list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested player so that its bytes are
					// framed as one length-prefixed value under field 1. The token must be passed
					// back to EndSubItem for that frame to be closed.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player, writer);
					// This recurses into the MsgRankingPlayer overload. The nested message
					// therefore gets the same exact-type check and extension data handling.
					ProtobufSerializer.Write(player, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// The scalar fields between the two lists keep their own numbers 2 to 4, so the output
			// order is the player_list elements, then fields 2 to 4, then the player_near
			// elements, then room_type.
			if (obj.my_rankSpecified)
			{
				uint my_rank = obj.my_rank;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(my_rank, writer);
			}
			if (obj.my_rewardSpecified)
			{
				ulong my_reward = obj.my_reward;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(my_reward, writer);
			}
			if (obj.prize_poolSpecified)
			{
				ulong prize_pool = obj.prize_pool;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(prize_pool, writer);
			}
			if (obj.player_near != null)
			{
				foreach (MsgRankingPlayer player in obj.player_near)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player, writer);
					ProtobufSerializer.Write(player, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (obj.room_typeSpecified)
			{
				string room_type = obj.room_type;
				if (room_type != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(room_type, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MsgRankingTop. Fields 1 and 5 are repeated nested players, fields 2 to 4 are
		/// varints, and field 6 is a string.
		/// </summary>
		private static MsgRankingTop Read(MsgRankingTop obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (obj == null)
					{
						MsgRankingTop created = new MsgRankingTop();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When obj already holds a player_list, decoded players are appended to it, so
					// merging into a populated object extends the list rather than replacing it.
					global::System.Collections.Generic.List<MsgRankingPlayer> list = obj.player_list;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<MsgRankingPlayer>();
					}
					// The current field number is captured so the do-while can take consecutive
					// entries in one pass. TryReadFieldHeader only consumes the next header if it
					// matches. For the field sequence 1,1,2,1, the first two players are read
					// here, field 2 goes to its own case, and case 1 is entered again for the
					// third.
					int fieldNumber = reader.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null forces a fresh MsgRankingPlayer for every element.
						// StartSubItem bounds the reader to that element's length, so the nested
						// loop's ReadFieldHeader returns zero at the element's end instead of
						// running into the parent's fields.
						MsgRankingPlayer item = ProtobufSerializer.Read((MsgRankingPlayer)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MsgRankingTop created = new MsgRankingTop();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.my_rank = value;
					obj.my_rankSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						MsgRankingTop created = new MsgRankingTop();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.my_reward = value;
					obj.my_rewardSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						MsgRankingTop created = new MsgRankingTop();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.prize_pool = value;
					obj.prize_poolSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						MsgRankingTop created = new MsgRankingTop();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					global::System.Collections.Generic.List<MsgRankingPlayer> list = obj.player_near;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<MsgRankingPlayer>();
					}
					// Field 5 follows the same consecutive-entry loop as field 1, appending to
					// player_near.
					int fieldNumber = reader.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						MsgRankingPlayer item = ProtobufSerializer.Read((MsgRankingPlayer)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						MsgRankingTop created = new MsgRankingTop();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.room_type = text;
					}
					obj.room_typeSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					MsgRankingTop created = new MsgRankingTop();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgRankingTop created = new MsgRankingTop();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRankQualifying. Field 4 is an enum whose wire numbers are fixed by the switch
		/// below rather than taken from the enum's numeric value.
		/// </summary>
		private static void Write(MsgRankQualifying obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgRankQualifying))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRankQualifying), obj.GetType());
			}
			if (obj.idSpecified)
			{
				ulong id = obj.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(id, writer);
			}
			if (obj.rankSpecified)
			{
				uint rank = obj.rank;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
			}
			if (obj.nameSpecified)
			{
				string name = obj.name;
				if (name != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(name, writer);
				}
			}
			if (obj.resultSpecified)
			{
				enQualifyingResult result = obj.result;
				// The header for field 4 is written before the value is checked. An unmapped enum
				// value therefore throws after the header is already in the output.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				switch (result)
				{
				// NO_INIT is sent as 1 and END as 2. Any other value, including one cast in from
				// an unlisted number, goes to ThrowEnumException.
				case enQualifyingResult.NO_INIT:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case enQualifyingResult.END:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
					break;
				}
			}
			if (obj.scoreSpecified)
			{
				uint score = obj.score;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(score, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MsgRankQualifying with the same lazy-creation pattern. Field 4 turns its raw
		/// integer back into enQualifyingResult through the inverse of Write's mapping.
		/// </summary>
		private static MsgRankQualifying Read(MsgRankQualifying obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (obj == null)
					{
						MsgRankQualifying created = new MsgRankQualifying();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.id = value;
					obj.idSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MsgRankQualifying created = new MsgRankQualifying();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.rank = value;
					obj.rankSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						MsgRankQualifying created = new MsgRankQualifying();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.name = text;
					}
					obj.nameSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						MsgRankQualifying created = new MsgRankQualifying();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Only the raw values 1 and 2 are accepted. Any other number, such as 3, makes
					// the whole read fail through ThrowEnumException, rather than being kept as
					// extension data.
					int rawValue = reader.ReadInt32();
					switch (rawValue)
					{
					case 1:
						obj.result = enQualifyingResult.NO_INIT;
						break;
					case 2:
						obj.result = enQualifyingResult.END;
						break;
					default:
						reader.ThrowEnumException(typeof(enQualifyingResult), rawValue);
						break;
					}
					// resultSpecified is set only after a successful mapping. An unknown value
					// throws before reaching this line.
					obj.resultSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						MsgRankQualifying created = new MsgRankQualifying();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.score = value;
					obj.scoreSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					MsgRankQualifying created = new MsgRankQualifying();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgRankQualifying created = new MsgRankQualifying();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRecommend as five optional fields: a ulong, two uints and two strings,
		/// numbered 1 to 5. The strings carry the same null rule as the other overloads, so a null
		/// value writes nothing even when flagged.
		/// </summary>
		private static void Write(MsgRecommend obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgRecommend))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecommend), obj.GetType());
			}
			if (obj.tarIDSpecified)
			{
				ulong tarID = obj.tarID;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt64(tarID, writer);
			}
			if (obj.head_portraitSpecified)
			{
				uint head_portrait = obj.head_portrait;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(head_portrait, writer);
			}
			if (obj.channel_idSpecified)
			{
				uint channel_id = obj.channel_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(channel_id, writer);
			}
			if (obj.usernameSpecified)
			{
				string username = obj.username;
				if (username != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(username, writer);
				}
			}
			if (obj.nameSpecified)
			{
				string name = obj.name;
				if (name != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(name, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MsgRecommend, with case numbers and read widths matching the Write overload
		/// above. Duplicate fields leave the last value read.
		/// </summary>
		private static MsgRecommend Read(MsgRecommend obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
				{
					if (obj == null)
					{
						MsgRecommend created = new MsgRecommend();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					ulong value = reader.ReadUInt64();
					obj.tarID = value;
					obj.tarIDSpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						MsgRecommend created = new MsgRecommend();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.head_portrait = value;
					obj.head_portraitSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						MsgRecommend created = new MsgRecommend();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					uint value = reader.ReadUInt32();
					obj.channel_id = value;
					obj.channel_idSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						MsgRecommend created = new MsgRecommend();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.username = text;
					}
					obj.usernameSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						MsgRecommend created = new MsgRecommend();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.name = text;
					}
					obj.nameSpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					MsgRecommend created = new MsgRecommend();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgRecommend created = new MsgRecommend();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRecommendList as a repeated field 1. Each element is framed as its own
		/// length-prefixed MsgRecommend. A null list writes no field 1 entries, while an empty list
		/// likewise produces no bytes for it.
		/// </summary>
		private static void Write(MsgRecommendList obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgRecommendList))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecommendList), obj.GetType());
			}
			if (obj.list != null)
			{
				foreach (MsgRecommend recommend in obj.list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(recommend, writer);
					ProtobufSerializer.Write(recommend, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Decodes MsgRecommendList. Because only field 1 is known, an if/else replaces the switch;
		/// every other field number takes the else branch into extension data.
		/// </summary>
		private static MsgRecommendList Read(MsgRecommendList obj, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (obj == null)
					{
						MsgRecommendList created = new MsgRecommendList();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When obj already holds a list, decoded entries are appended to it rather
					// than replacing it.
					global::System.Collections.Generic.List<MsgRecommend> list = obj.list;
					if (list == null)
					{
						list = new global::System.Collections.Generic.List<MsgRecommend>();
					}
					// Consecutive field 1 entries are consumed in one pass. A later, non-adjacent
					// field 1 re-enters this branch through the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each entry is read into a new MsgRecommend, confined by StartSubItem to
						// that entry's length prefix.
						MsgRecommend item = ProtobufSerializer.Read((MsgRecommend)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (obj == null)
					{
						MsgRecommendList created = new MsgRecommendList();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				MsgRecommendList created = new MsgRecommendList();
				global::ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			return obj;
		}

		/// <summary>
		/// Encodes MsgRecordEvent as two optional uint varints: event_id as field 1 and count as
		/// field 2. Each is written only when its Specified flag is set.
		/// </summary>
		private static void Write(MsgRecordEvent obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(MsgRecordEvent))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordEvent), obj.GetType());
			}
			if (obj.event_idSpecified)
			{
				uint event_id = obj.event_id;
				// Field 1 as a varint gives the header byte 0x08, and a value of 5 then adds the
				// single byte 0x05.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(event_id, writer);
			}
			if (obj.countSpecified)
			{
				uint count = obj.count;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteUInt32(count, writer);
			}
			// Any extension data held by the object is written after both known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
