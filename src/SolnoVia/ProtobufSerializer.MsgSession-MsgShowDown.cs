/*
 * Converts several game messages to and from the protocol buffers wire format on top of
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write first rejects any runtime
 * subtype of its message type. It then emits a scalar field only when its matching Specified flag
 * is set, writes each non-null list entry by entry, and finishes with any retained unknown fields.
 * Each Read loops over field headers, creates its message on the first field it sees and sets the
 * Specified flag for every scalar it reads. Nested lists are handed to the element type's own Read
 * or Write overload inside a length-prefixed sub-item.
 */
using System;
using System.Collections.Generic;

namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// The caller may pass an existing message to merge into, or null. The instance is created
		/// only when a field arrives, and NoteObject registers it with the reader so reference
		/// tracking sees it. Setting sessionSpecified alongside the value lets a received zero be
		/// told apart from an absent field.
		/// </summary>
		private static MsgSession Read(MsgSession message, ProtoBuf.ProtoReader reader)
		{
			ulong sessionValue;
			uint number;
			int field;
			// ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
			// sub-item, which is what stops this loop when the method is called for a nested
			// message.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (message == null)
					{
						MsgSession msgSession = new MsgSession();
						ProtoBuf.ProtoReader.NoteObject(msgSession, reader);
						message = msgSession;
					}
					// The reader decodes according to the wire type in the header just read, so a
					// session sent as varint or as fixed64 both land here as a ulong.
					sessionValue = reader.ReadUInt64();
					message.session = sessionValue;
					message.sessionSpecified = true;
				}
				else if (field == 2)
				{
					if (message == null)
					{
						MsgSession msgSession = new MsgSession();
						ProtoBuf.ProtoReader.NoteObject(msgSession, reader);
						message = msgSession;
					}
					number = reader.ReadUInt32();
					message.check = number;
					message.checkSpecified = true;
				}
				else if (field == 3)
				{
					if (message == null)
					{
						MsgSession msgSession = new MsgSession();
						ProtoBuf.ProtoReader.NoteObject(msgSession, reader);
						message = msgSession;
					}
					number = reader.ReadUInt32();
					message.index = number;
					message.indexSpecified = true;
				}
				else
				{
					if (message == null)
					{
						MsgSession msgSession = new MsgSession();
						ProtoBuf.ProtoReader.NoteObject(msgSession, reader);
						message = msgSession;
					}
					// Fields with unrecognised numbers are kept in the message's extension data,
					// so a later Write can emit them again instead of losing them.
					reader.AppendExtensionData(message);
				}
			}
			// With no fields at all, for example a zero-length sub-item, the method still returns
			// a fresh registered instance rather than null.
			if (message == null)
			{
				MsgSession msgSession = new MsgSession();
				ProtoBuf.ProtoReader.NoteObject(msgSession, reader);
				message = msgSession;
			}
			return message;
		}

		/// <summary>
		/// The exact-type check makes a subclass fail loudly instead of being serialised as if it
		/// were the base message. Seed and session use fixed-width encodings, so seed always takes
		/// 4 bytes and session 8 bytes, whatever their values.
		/// </summary>
		private static void Write(MsgSetSession message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(MsgSetSession))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSetSession), ((object)message).GetType());
			}
			if (message.seedSpecified)
			{
				uint seed = message.seed;
				// The header for field 1 with wire type Fixed32 (5) is the single byte 0x0D, since
				// a tag is the field number shifted left by three, ORed with the wire type.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(seed, writer);
			}
			if (message.sessionSpecified)
			{
				ulong session = message.session;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed64, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(session, writer);
			}
			// Retained unknown fields are appended after all known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Mirrors the Write above. ReadUInt32 and ReadUInt64 follow the header's wire type, so the
		/// fixed-width values written there decode correctly, and so would varint-encoded ones.
		/// </summary>
		private static MsgSetSession Read(MsgSetSession message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (message == null)
					{
						MsgSetSession msgSetSession = new MsgSetSession();
						ProtoBuf.ProtoReader.NoteObject(msgSetSession, reader);
						message = msgSetSession;
					}
					uint seed = reader.ReadUInt32();
					message.seed = seed;
					message.seedSpecified = true;
				}
				else if (field == 2)
				{
					if (message == null)
					{
						MsgSetSession msgSetSession = new MsgSetSession();
						ProtoBuf.ProtoReader.NoteObject(msgSetSession, reader);
						message = msgSetSession;
					}
					ulong session = reader.ReadUInt64();
					message.session = session;
					message.sessionSpecified = true;
				}
				else
				{
					if (message == null)
					{
						MsgSetSession msgSetSession = new MsgSetSession();
						ProtoBuf.ProtoReader.NoteObject(msgSetSession, reader);
						message = msgSetSession;
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				MsgSetSession msgSetSession = new MsgSetSession();
				ProtoBuf.ProtoReader.NoteObject(msgSetSession, reader);
				message = msgSetSession;
			}
			return message;
		}

		/// <summary>
		/// Fields mix encodings: the integer fields are varints, bonus is a 4-byte float and
		/// rmb_bonus an 8-byte double. label_type is written as its explicit wire number.
		/// </summary>
		private static void Write(MsgShopBonusInfo message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(MsgShopBonusInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShopBonusInfo), ((object)message).GetType());
			}
			if (message.item_idSpecified)
			{
				uint itemId = message.item_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(itemId, writer);
			}
			if (message.weightSpecified)
			{
				uint weight = message.weight;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(weight, writer);
			}
			if (message.bonusSpecified)
			{
				float bonus = message.bonus;
				// A float has to go out as Fixed32. Here the header byte for field 3 is 0x1D.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(bonus, writer);
			}
			if (message.timeSpecified)
			{
				uint time = message.time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
			}
			if (message.base_rmbSpecified)
			{
				ulong baseRmb = message.base_rmb;
				// As a varint, a small value stays short. For example 300 is encoded as the two
				// bytes 0xAC 0x02, while values below 128 take one byte.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(baseRmb, writer);
			}
			if (message.rmb_bonusSpecified)
			{
				double rmbBonus = message.rmb_bonus;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed64, writer);
				ProtoBuf.ProtoWriter.WriteDouble(rmbBonus, writer);
			}
			if (message.label_typeSpecified)
			{
				TShopLabelType label_type = message.label_type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				// Only the three listed enum members map to wire numbers 0, 1 and 2. Any other
				// value, such as one produced by casting an unlisted integer, goes to
				// ThrowEnumException, so it does not reach the stream.
				switch (label_type)
				{
				case TShopLabelType.TSHOP_LT_NONE:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case TShopLabelType.TSHOP_LT_RECOMMEND:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case TShopLabelType.TSHOP_LT_POPULAR:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)label_type);
					break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		private static MsgShopBonusInfo Read(MsgShopBonusInfo message, ProtoBuf.ProtoReader reader)
		{
			// Declared once outside the loop and assigned only in the field 7 branch, before it is
			// copied into the message.
			TShopLabelType labelType = default(TShopLabelType);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					uint itemId = reader.ReadUInt32();
					message.item_id = itemId;
					message.item_idSpecified = true;
				}
				else if (field == 2)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					uint weight = reader.ReadUInt32();
					message.weight = weight;
					message.weightSpecified = true;
				}
				else if (field == 3)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					float bonus = reader.ReadSingle();
					message.bonus = bonus;
					message.bonusSpecified = true;
				}
				else if (field == 4)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					uint time = reader.ReadUInt32();
					message.time = time;
					message.timeSpecified = true;
				}
				else if (field == 5)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					ulong baseRmb = reader.ReadUInt64();
					message.base_rmb = baseRmb;
					message.base_rmbSpecified = true;
				}
				else if (field == 6)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					double rmbBonus = reader.ReadDouble();
					message.rmb_bonus = rmbBonus;
					message.rmb_bonusSpecified = true;
				}
				else if (field == 7)
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					// The wire carries a plain integer. It is read first and translated through
					// the same 0/1/2 table that Write uses, so both sides agree on the numbering.
					int rawLabelType = reader.ReadInt32();
					switch (rawLabelType)
					{
					case 0:
						labelType = TShopLabelType.TSHOP_LT_NONE;
						break;
					case 1:
						labelType = TShopLabelType.TSHOP_LT_RECOMMEND;
						break;
					case 2:
						labelType = TShopLabelType.TSHOP_LT_POPULAR;
						break;
					default:
						// An unknown number such as 3 causes ThrowEnumException to be called
						// instead of storing an unmapped enum value.
						reader.ThrowEnumException(typeof(TShopLabelType), rawLabelType);
						break;
					}
					message.label_type = labelType;
					message.label_typeSpecified = true;
				}
				else
				{
					if (message == null)
					{
						MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
						message = msgShopBonusInfo;
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				MsgShopBonusInfo msgShopBonusInfo = new MsgShopBonusInfo();
				ProtoBuf.ProtoReader.NoteObject(msgShopBonusInfo, reader);
				message = msgShopBonusInfo;
			}
			return message;
		}

		/// <summary>
		/// Each list element becomes its own length-delimited field 1 entry. A null list and an
		/// empty list both produce no bytes for this field.
		/// </summary>
		private static void Write(MsgShopInfo message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(MsgShopInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShopInfo), ((object)message).GetType());
			}
			if (message.shop_bonus_info != null)
			{
				foreach (MsgShopBonusInfo item in message.shop_bonus_info)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem frame the nested message with its length. The
					// token returned here must be passed back to EndSubItem for this same element,
					// so the frame is closed after the nested Write finishes.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Field 1 may appear many times, and every occurrence becomes one MsgShopBonusInfo
		/// element.
		/// </summary>
		private static MsgShopInfo Read(MsgShopInfo message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (message == null)
					{
						MsgShopInfo msgShopInfo = new MsgShopInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopInfo, reader);
						message = msgShopInfo;
					}
					// When the message already holds a list, new elements are appended after its
					// existing entries rather than replacing them.
					List<MsgShopBonusInfo> list = message.shop_bonus_info;
					if (list == null)
					{
						list = new List<MsgShopBonusInfo>();
					}
					// The field number is captured so that TryReadFieldHeader consumes the next
					// header only if it is field 1 again. This drains a run of consecutive entries
					// without going back to the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgShopBonusInfo> target = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read build a fresh element. Its own loop
						// ends at the sub-item boundary because ReadFieldHeader returns 0 there.
						MsgShopBonusInfo item = Read((MsgShopBonusInfo)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (message == null)
					{
						MsgShopInfo msgShopInfo = new MsgShopInfo();
						ProtoBuf.ProtoReader.NoteObject(msgShopInfo, reader);
						message = msgShopInfo;
					}
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				MsgShopInfo msgShopInfo = new MsgShopInfo();
				ProtoBuf.ProtoReader.NoteObject(msgShopInfo, reader);
				message = msgShopInfo;
			}
			return message;
		}

		/// <summary>
		/// Signed amounts are written with WriteInt64 as plain varints, not zigzag. A negative
		/// value therefore takes the full ten bytes: for example -1 becomes nine 0xFF bytes
		/// followed by 0x01.
		/// </summary>
		private static void Write(MsgShowDown message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message).GetType() != typeof(MsgShowDown))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShowDown), ((object)message).GetType());
			}
			if (message.roleidSpecified)
			{
				ulong roleid = message.roleid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(roleid, writer);
			}
			if (message.moneySpecified)
			{
				long money = message.money;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(money, writer);
			}
			if (message.hukindSpecified)
			{
				uint hukind = message.hukind;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(hukind, writer);
			}
			if (message.hand_card != null)
			{
				// Cards are written unpacked, one field 4 header per card. For cards 3 and 5 that
				// is 0x20 0x03 0x20 0x05.
				foreach (uint card in message.hand_card)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt32(card, writer);
				}
			}
			if (message.hard_flowerSpecified)
			{
				uint hardFlower = message.hard_flower;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(hardFlower, writer);
			}
			if (message.mild_flowerSpecified)
			{
				uint mildFlower = message.mild_flower;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(mildFlower, writer);
			}
			if (message.baota_flowerSpecified)
			{
				uint baotaFlower = message.baota_flower;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(baotaFlower, writer);
			}
			if (message.hu_cardSpecified)
			{
				uint huCard = message.hu_card;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(huCard, writer);
			}
			if (message.total_moneySpecified)
			{
				long totalMoney = message.total_money;
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(totalMoney, writer);
			}
			if (message.pack_scoreSpecified)
			{
				long packScore = message.pack_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(packScore, writer);
			}
			if (message.total_pack_scoreSpecified)
			{
				long totalPackScore = message.total_pack_score;
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(totalPackScore, writer);
			}
			if (message.event_count != null)
			{
				// Each event is framed as its own length-delimited field 12 entry, with header
				// byte 0x62, and its body is written by the MsgShowDownEvent overload.
				foreach (MsgShowDownEvent showDownEvent in message.event_count)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(showDownEvent, writer);
					Write(showDownEvent, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads every field that the matching Write produces. For hand_card it also accepts the
		/// packed layout, so senders may use either layout.
		/// </summary>
		private static MsgShowDown Read(MsgShowDown message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					ulong roleid = reader.ReadUInt64();
					message.roleid = roleid;
					message.roleidSpecified = true;
				}
				else if (field == 2)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					long money = reader.ReadInt64();
					message.money = money;
					message.moneySpecified = true;
				}
				else if (field == 3)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					uint hukind = reader.ReadUInt32();
					message.hukind = hukind;
					message.hukindSpecified = true;
				}
				else if (field == 4)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					// Cards are appended to any existing list on the message instead of replacing
					// it.
					List<uint> handCards = message.hand_card;
					if (handCards == null)
					{
						handCards = new List<uint>();
					}
					// Wire type String on field 4 means the packed layout: one length prefix
					// followed by bare varints. For cards 3 and 5 that is 0x22 0x02 0x03 0x05,
					// compared with four bytes for the same cards unpacked.
					if (reader.WireType == ProtoBuf.WireType.String)
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue returns true while bytes remain inside the packed block.
						// Reading stops exactly at its declared length, and EndSubItem then checks
						// that the block was fully consumed.
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							uint card = reader.ReadUInt32();
							handCards.Add(card);
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					else
					{
						// For the unpacked layout, the current value is read and then any directly
						// following field 4 headers are consumed. A run of cards is gathered in
						// one pass this way.
						int fieldNumber = reader.FieldNumber;
						do
						{
							uint card = reader.ReadUInt32();
							handCards.Add(card);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else if (field == 5)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					uint hardFlower = reader.ReadUInt32();
					message.hard_flower = hardFlower;
					message.hard_flowerSpecified = true;
				}
				else if (field == 6)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					uint mildFlower = reader.ReadUInt32();
					message.mild_flower = mildFlower;
					message.mild_flowerSpecified = true;
				}
				else if (field == 7)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					uint baotaFlower = reader.ReadUInt32();
					message.baota_flower = baotaFlower;
					message.baota_flowerSpecified = true;
				}
				else if (field == 8)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					uint huCard = reader.ReadUInt32();
					message.hu_card = huCard;
					message.hu_cardSpecified = true;
				}
				else if (field == 9)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					long totalMoney = reader.ReadInt64();
					message.total_money = totalMoney;
					message.total_moneySpecified = true;
				}
				else if (field == 10)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					long packScore = reader.ReadInt64();
					message.pack_score = packScore;
					message.pack_scoreSpecified = true;
				}
				else if (field == 11)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					long totalPackScore = reader.ReadInt64();
					message.total_pack_score = totalPackScore;
					message.total_pack_scoreSpecified = true;
				}
				else if (field == 12)
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					List<MsgShowDownEvent> events = message.event_count;
					if (events == null)
					{
						events = new List<MsgShowDownEvent>();
					}
					// Works the same way as the shop bonus list: consecutive field 12 entries are
					// read in one pass, and each entry is its own framed sub-item.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<MsgShowDownEvent> target = events;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The nested Read starts from null, so every event is a new object, and it
						// stops at the end of its sub-item.
						MsgShowDownEvent showDownEvent = Read((MsgShowDownEvent)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(showDownEvent);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (message == null)
					{
						MsgShowDown msgShowDown = new MsgShowDown();
						ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
						message = msgShowDown;
					}
					reader.AppendExtensionData(message);
				}
			}
			// A message whose body has no fields still returns a fresh registered MsgShowDown
			// rather than null.
			if (message == null)
			{
				MsgShowDown msgShowDown = new MsgShowDown();
				ProtoBuf.ProtoReader.NoteObject(msgShowDown, reader);
				message = msgShowDown;
			}
			return message;
		}
	}
}
