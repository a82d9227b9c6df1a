/*
 * Converts a set of game message types to and from the protocol-buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with paired Write and Read overloads chosen by the
 * message type. Each Write emits only the scalar fields whose Specified flag is set and each
 * element of any non-null list, as a numbered field header followed by the value, then re-emits
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports none, creates its target object on first need, sets each value with its Specified flag,
 * and keeps unrecognised field numbers as extension data. Nested messages (MsgRewardData inside
 * MsgRewardList, MsgRoleHost inside MsgRoleHostCount) are handled by calling the inner overload
 * between StartSubItem and EndSubItem, so that pairing must stay intact.
 */
namespace SolnoVia
{
	#pragma warning disable CS1591

	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Emits MsgReward fields 1 to 5 in ascending field-number order. Fields whose Specified
		/// flag is false are skipped entirely, so a reader sees them as absent rather than zero.
		/// </summary>
		private static void Write(SolnoVia.MsgReward obj, global::ProtoBuf.ProtoWriter dest)
		{
			// The exact-type check sends any subclass instance to ThrowUnexpectedSubtype, because
			// this writer only knows the fields declared on MsgReward itself.
			if(obj.GetType() != typeof(SolnoVia.MsgReward)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgReward), obj.GetType());
			// The Specified flag, not the value, decides output: money 0 with the flag set is
			// still written, while a non-zero money with the flag cleared is dropped. For example,
			// money 300 becomes header byte 0x08 ((1 << 3) | varint type 0) followed by varint
			// bytes 0xAC 0x02.
			if(obj.moneySpecified) {
				ulong typedValue = (ulong) obj.money;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.timeSpecified) {
				uint typedValue = (uint) obj.time;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(typedValue, dest);
			}
			if(obj.curr_moneySpecified) {
				ulong typedValue = (ulong) obj.curr_money;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			// rate uses wire type Fixed32, so it always takes four bytes after header byte 0x25
			// ((4 << 3) | 5), whatever the value.
			if(obj.rateSpecified) {
				float typedValue = (float) obj.rate;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(typedValue, dest);
			}
			if(obj.couponSpecified) {
				ulong typedValue = (ulong) obj.coupon;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}

			// Unknown fields captured by Read through the IExtensible extension store are written
			// back after the known fields. This lets a message pass through this code without
			// losing data it does not understand.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads a MsgReward from the current message or sub-item. When obj is null the instance is
		/// created lazily. Fields may arrive in any order, and a repeated scalar field overwrites
		/// the earlier value, so the last occurrence wins.
		/// </summary>
		private static SolnoVia.MsgReward Read(SolnoVia.MsgReward obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader yields 0 at the end of the data or sub-item, which ends the loop.
			// Each case must consume its whole value, or the next header read would land
			// mid-value.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						// The object is created on the first field seen and registered with
						// NoteObject before its contents are read. The same guard repeats in every
						// case because any field may come first.
						if(obj == null) {
							SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						// The value is read as an unsigned varint and its Specified flag is set,
						// so a later Write will emit it even when it is zero.
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgReward) obj).money = typedValue;
						((SolnoVia.MsgReward) obj).moneySpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						uint typedValue = (uint) source.ReadUInt32();
						((SolnoVia.MsgReward) obj).time = typedValue;
						((SolnoVia.MsgReward) obj).timeSpecified = true;
						break;
					}
					case 3:
					{
						if(obj == null) {
							SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgReward) obj).curr_money = typedValue;
						((SolnoVia.MsgReward) obj).curr_moneySpecified = true;
						break;
					}
					case 4:
					{
						if(obj == null) {
							SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						float typedValue = (float) source.ReadSingle();
						((SolnoVia.MsgReward) obj).rate = typedValue;
						((SolnoVia.MsgReward) obj).rateSpecified = true;
						break;
					}
					case 5:
					{
						if(obj == null) {
							SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgReward) obj).coupon = typedValue;
						((SolnoVia.MsgReward) obj).couponSpecified = true;
						break;
					}
					// Field numbers not listed above are stored on the object as extension data
					// instead of being discarded, and the outgoing Write appends them again.
					default:
					{
						if(obj == null) {
							SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			// An empty message never enters the loop, so this still returns a fresh default
			// instance with every Specified flag false, rather than null.
			if(obj == null) {
				SolnoVia.MsgReward newObj = new SolnoVia.MsgReward();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgReward) obj;
		}

		/// <summary>
		/// Writes MsgRewardData: five flag-guarded scalar fields, then the repeated hand_card
		/// values as field 6.
		/// </summary>
		private static void Write(SolnoVia.MsgRewardData obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRewardData)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRewardData), obj.GetType());
			if(obj.roleidSpecified) {
				ulong typedValue = (ulong) obj.roleid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.rewardSpecified) {
				ulong typedValue = (ulong) obj.reward;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.coinsSpecified) {
				ulong typedValue = (ulong) obj.coins;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.moneySpecified) {
				ulong typedValue = (ulong) obj.money;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.rankinSpecified) {
				uint typedValue = (uint) obj.rankin;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(typedValue, dest);
			}
			// A null hand_card and an empty one both produce no field 6 output, so after a round
			// trip the two cases look the same to a reader.
			if(obj.hand_card != null) {
				global::System.Collections.Generic.List<uint> list = obj.hand_card;
				// Each card gets its own header, so the list is written unpacked. Cards 3 and 7
				// become 0x30 0x03 0x30 0x07, because the header is (6 << 3) | 0 = 0x30.
				foreach (uint item in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
				}
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads MsgRewardData. Field 6 accepts both unpacked and packed encodings, so data from
		/// either style of writer decodes into the same card list.
		/// </summary>
		private static SolnoVia.MsgRewardData Read(SolnoVia.MsgRewardData obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRewardData) obj).roleid = typedValue;
						((SolnoVia.MsgRewardData) obj).roleidSpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRewardData) obj).reward = typedValue;
						((SolnoVia.MsgRewardData) obj).rewardSpecified = true;
						break;
					}
					case 3:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRewardData) obj).coins = typedValue;
						((SolnoVia.MsgRewardData) obj).coinsSpecified = true;
						break;
					}
					case 4:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRewardData) obj).money = typedValue;
						((SolnoVia.MsgRewardData) obj).moneySpecified = true;
						break;
					}
					case 5:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						uint typedValue = (uint) source.ReadUInt32();
						((SolnoVia.MsgRewardData) obj).rankin = typedValue;
						((SolnoVia.MsgRewardData) obj).rankinSpecified = true;
						break;
					}
					case 6:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						// New cards are appended to whatever hand_card already holds, so several
						// occurrences of field 6 add up instead of replacing each other.
						global::System.Collections.Generic.List<uint> list = ((SolnoVia.MsgRewardData) obj).hand_card;
						if(list == null) {
							list = new global::System.Collections.Generic.List<uint>();
						}
						// A wire type other than String means the values are unpacked: one varint
						// per header.
						if(source.WireType != global::ProtoBuf.WireType.String)
						{
							// The current field number is remembered so that TryReadFieldHeader
							// consumes the next header only when it repeats field 6. This lets a
							// run of consecutive cards be read in one tight loop, and any other
							// header is left for the outer loop.
							int returnValue = source.FieldNumber;
							do
							{
								uint listValue = (uint) source.ReadUInt32();
								list.Add(listValue);
							} while (source.TryReadFieldHeader(returnValue));
						} else {
							// With wire type String the cards are packed into one length-prefixed
							// block. StartSubItem bounds reading to that block's length.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// HasSubValue keeps reading varints until the packed block is used up.
							// For example, block 0x02 0x03 0x07 yields cards 3 and 7. EndSubItem
							// then returns the reader to the enclosing message.
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
							{
								uint listValue = (uint) source.ReadUInt32();
								list.Add(listValue);
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRewardData newObj = new SolnoVia.MsgRewardData();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRewardData) obj;
		}

		/// <summary>
		/// Writes MsgRewardList: two repeated nested MsgRewardData lists, reward as field 1 and
		/// goback as field 2, then the optional isShow flag as field 3.
		/// </summary>
		private static void Write(SolnoVia.MsgRewardList obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRewardList)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRewardList), obj.GetType());
			if(obj.reward != null) {
				global::System.Collections.Generic.List<SolnoVia.MsgRewardData> list = obj.reward;
				foreach (SolnoVia.MsgRewardData item in list)
				{
					// Nested messages use the length-delimited String wire type. The header byte
					// is (1 << 3) | 2 = 0x0A.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem opens a length-prefixed region for the nested message. The
					// inner Write must complete before EndSubItem closes the region, which settles
					// the length for the item's bytes.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Overload resolution picks the MsgRewardData writer, so each element is
					// encoded exactly as a standalone MsgRewardData would be, including its own
					// extension data.
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			if(obj.goback != null) {
				global::System.Collections.Generic.List<SolnoVia.MsgRewardData> list = obj.goback;
				foreach (SolnoVia.MsgRewardData item in list)
				{
					// goback elements use field 2, header byte 0x12, so a reader can tell them
					// apart from reward elements even when the two are interleaved.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// isShow is sent as varint 0 or 1 and only when isShowSpecified is set, so false with
			// the flag set is still transmitted.
			if(obj.isShowSpecified) {
				bool typedValue = (bool) obj.isShow;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(typedValue, dest);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads MsgRewardList. Each reward or goback element is decoded by the MsgRewardData
		/// reader inside its own sub-item bounds.
		/// </summary>
		private static SolnoVia.MsgRewardList Read(SolnoVia.MsgRewardList obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRewardList newObj = new SolnoVia.MsgRewardList();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						global::System.Collections.Generic.List<SolnoVia.MsgRewardData> list = ((SolnoVia.MsgRewardList) obj).reward;
						if(list == null) {
							list = new global::System.Collections.Generic.List<SolnoVia.MsgRewardData>();
						}
						// As with packed-free repeated fields, the loop keeps decoding elements
						// while the next header repeats the same field number. A different header
						// falls back to the outer switch.
						int returnValue = source.FieldNumber;
						do
						{
							// StartSubItem reads the element's length prefix and limits the reader
							// to that many bytes. Without it, the inner Read would consume the
							// rest of the outer message.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the inner Read create a fresh element for each
							// entry. Elements are therefore never merged with one another.
							SolnoVia.MsgRewardData listValue = Read((SolnoVia.MsgRewardData) null, source);
							// EndSubItem restores the outer message's limits after the element's
							// bytes are consumed.
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(listValue);
						} while (source.TryReadFieldHeader(returnValue));
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRewardList newObj = new SolnoVia.MsgRewardList();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						global::System.Collections.Generic.List<SolnoVia.MsgRewardData> list = ((SolnoVia.MsgRewardList) obj).goback;
						if(list == null) {
							list = new global::System.Collections.Generic.List<SolnoVia.MsgRewardData>();
						}
						// Same element loop as field 1, but for field 2 into the goback list.
						int returnValue = source.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							SolnoVia.MsgRewardData listValue = Read((SolnoVia.MsgRewardData) null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(listValue);
						} while (source.TryReadFieldHeader(returnValue));
						break;
					}
					case 3:
					{
						if(obj == null) {
							SolnoVia.MsgRewardList newObj = new SolnoVia.MsgRewardList();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						// Any non-zero varint reads as true. The flag is marked Specified so the
						// value survives a later Write.
						bool typedValue = (bool) source.ReadBoolean();
						((SolnoVia.MsgRewardList) obj).isShow = typedValue;
						((SolnoVia.MsgRewardList) obj).isShowSpecified = true;
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRewardList newObj = new SolnoVia.MsgRewardList();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRewardList newObj = new SolnoVia.MsgRewardList();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRewardList) obj;
		}

		/// <summary>
		/// Writes MsgRoleAction: roleID as field 1 and the TTexasPokerState state as field 2,
		/// mapped through an explicit table of wire numbers.
		/// </summary>
		private static void Write(SolnoVia.MsgRoleAction obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRoleAction)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRoleAction), obj.GetType());
			if(obj.roleIDSpecified) {
				ulong typedValue = (ulong) obj.roleID;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.stateSpecified) {
				// The enum is translated member by member rather than cast to int, so the wire
				// numbers stay fixed even if the enum's own underlying values differ. For example,
				// flop is written as 6 and smallBlind as 17.
				SolnoVia.TTexasPokerState enumValue = (SolnoVia.TTexasPokerState) obj.state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				switch(enumValue) {
					case SolnoVia.TTexasPokerState.washCard: global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest); break;
					case SolnoVia.TTexasPokerState.cutCard: global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest); break;
					case SolnoVia.TTexasPokerState.start: global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest); break;
					case SolnoVia.TTexasPokerState.settlement: global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest); break;
					case SolnoVia.TTexasPokerState.prepareNewRound: global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest); break;
					case SolnoVia.TTexasPokerState.preflop: global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest); break;
					case SolnoVia.TTexasPokerState.flop: global::ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest); break;
					case SolnoVia.TTexasPokerState.turn: global::ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest); break;
					case SolnoVia.TTexasPokerState.river: global::ProtoBuf.ProtoWriter.WriteInt32((int) 8, dest); break;
					case SolnoVia.TTexasPokerState.playerRaiseDecision: global::ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest); break;
					case SolnoVia.TTexasPokerState.addRoleHandCard: global::ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest); break;
					case SolnoVia.TTexasPokerState.prepareFirstCutCard: global::ProtoBuf.ProtoWriter.WriteInt32((int) 11, dest); break;
					case SolnoVia.TTexasPokerState.prepareFirstRaise: global::ProtoBuf.ProtoWriter.WriteInt32((int) 12, dest); break;
					case SolnoVia.TTexasPokerState.prepareFirstWashCard: global::ProtoBuf.ProtoWriter.WriteInt32((int) 13, dest); break;
					case SolnoVia.TTexasPokerState.allShowState: global::ProtoBuf.ProtoWriter.WriteInt32((int) 14, dest); break;
					case SolnoVia.TTexasPokerState.waitOtherAddChips: global::ProtoBuf.ProtoWriter.WriteInt32((int) 15, dest); break;
					case SolnoVia.TTexasPokerState.waitLittleBlind: global::ProtoBuf.ProtoWriter.WriteInt32((int) 16, dest); break;
					case SolnoVia.TTexasPokerState.smallBlind: global::ProtoBuf.ProtoWriter.WriteInt32((int) 17, dest); break;
					// A state value outside the eighteen listed members is passed to
					// ThrowEnumException instead of being written as an arbitrary number.
					default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumValue); break;
				}
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads MsgRoleAction, converting the wire number for state back through the same table
		/// that Write uses.
		/// </summary>
		private static SolnoVia.MsgRoleAction Read(SolnoVia.MsgRoleAction obj, global::ProtoBuf.ProtoReader source)
		{
			// enumValue is declared outside the loop, so each occurrence of field 2 overwrites it.
			// The last state seen is the one stored.
			SolnoVia.TTexasPokerState enumValue = default(SolnoVia.TTexasPokerState);
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRoleAction newObj = new SolnoVia.MsgRoleAction();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRoleAction) obj).roleID = typedValue;
						((SolnoVia.MsgRoleAction) obj).roleIDSpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRoleAction newObj = new SolnoVia.MsgRoleAction();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						// The raw value is read as a signed 32-bit varint and must match one of
						// the numbers 0 to 17 listed below. For example, raw 8 becomes river.
						int enumValueRaw = (int) source.ReadInt32();
						switch(enumValueRaw) {
							case 0: enumValue = SolnoVia.TTexasPokerState.washCard; break;
							case 1: enumValue = SolnoVia.TTexasPokerState.cutCard; break;
							case 2: enumValue = SolnoVia.TTexasPokerState.start; break;
							case 3: enumValue = SolnoVia.TTexasPokerState.settlement; break;
							case 4: enumValue = SolnoVia.TTexasPokerState.prepareNewRound; break;
							case 5: enumValue = SolnoVia.TTexasPokerState.preflop; break;
							case 6: enumValue = SolnoVia.TTexasPokerState.flop; break;
							case 7: enumValue = SolnoVia.TTexasPokerState.turn; break;
							case 8: enumValue = SolnoVia.TTexasPokerState.river; break;
							case 9: enumValue = SolnoVia.TTexasPokerState.playerRaiseDecision; break;
							case 10: enumValue = SolnoVia.TTexasPokerState.addRoleHandCard; break;
							case 11: enumValue = SolnoVia.TTexasPokerState.prepareFirstCutCard; break;
							case 12: enumValue = SolnoVia.TTexasPokerState.prepareFirstRaise; break;
							case 13: enumValue = SolnoVia.TTexasPokerState.prepareFirstWashCard; break;
							case 14: enumValue = SolnoVia.TTexasPokerState.allShowState; break;
							case 15: enumValue = SolnoVia.TTexasPokerState.waitOtherAddChips; break;
							case 16: enumValue = SolnoVia.TTexasPokerState.waitLittleBlind; break;
							case 17: enumValue = SolnoVia.TTexasPokerState.smallBlind; break;
							// Any other raw number is handed to ThrowEnumException with the enum
							// type, rather than being stored as an unnamed value.
							default: source.ThrowEnumException(typeof(SolnoVia.TTexasPokerState), enumValueRaw); break;
						}
						((SolnoVia.MsgRoleAction) obj).state = enumValue;
						((SolnoVia.MsgRoleAction) obj).stateSpecified = true;
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRoleAction newObj = new SolnoVia.MsgRoleAction();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRoleAction newObj = new SolnoVia.MsgRoleAction();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRoleAction) obj;
		}

		/// <summary>
		/// Writes MsgRoleCathecticCount: role_id as a 64-bit varint in field 1 and cathectic_count
		/// as a 32-bit varint in field 2, each only when its flag is set.
		/// </summary>
		private static void Write(SolnoVia.MsgRoleCathecticCount obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRoleCathecticCount)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRoleCathecticCount), obj.GetType());
			if(obj.role_idSpecified) {
				ulong typedValue = (ulong) obj.role_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.cathectic_countSpecified) {
				uint typedValue = (uint) obj.cathectic_count;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(typedValue, dest);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads MsgRoleCathecticCount with the same lazy-creation, last-value-wins and
		/// extension-data handling as the other readers.
		/// </summary>
		private static SolnoVia.MsgRoleCathecticCount Read(SolnoVia.MsgRoleCathecticCount obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRoleCathecticCount newObj = new SolnoVia.MsgRoleCathecticCount();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRoleCathecticCount) obj).role_id = typedValue;
						((SolnoVia.MsgRoleCathecticCount) obj).role_idSpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRoleCathecticCount newObj = new SolnoVia.MsgRoleCathecticCount();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						uint typedValue = (uint) source.ReadUInt32();
						((SolnoVia.MsgRoleCathecticCount) obj).cathectic_count = typedValue;
						((SolnoVia.MsgRoleCathecticCount) obj).cathectic_countSpecified = true;
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRoleCathecticCount newObj = new SolnoVia.MsgRoleCathecticCount();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRoleCathecticCount newObj = new SolnoVia.MsgRoleCathecticCount();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRoleCathecticCount) obj;
		}

		/// <summary>
		/// Writes MsgRoleHost: role_id in field 1 and host_id in field 2. This same method also
		/// encodes each host_list element of MsgRoleHostCount.
		/// </summary>
		private static void Write(SolnoVia.MsgRoleHost obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRoleHost)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRoleHost), obj.GetType());
			if(obj.role_idSpecified) {
				ulong typedValue = (ulong) obj.role_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.host_idSpecified) {
				uint typedValue = (uint) obj.host_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(typedValue, dest);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads MsgRoleHost. When it is called for a host_list element, the caller's StartSubItem
		/// bounds make ReadFieldHeader return 0 at the element's end.
		/// </summary>
		private static SolnoVia.MsgRoleHost Read(SolnoVia.MsgRoleHost obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRoleHost newObj = new SolnoVia.MsgRoleHost();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRoleHost) obj).role_id = typedValue;
						((SolnoVia.MsgRoleHost) obj).role_idSpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRoleHost newObj = new SolnoVia.MsgRoleHost();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						uint typedValue = (uint) source.ReadUInt32();
						((SolnoVia.MsgRoleHost) obj).host_id = typedValue;
						((SolnoVia.MsgRoleHost) obj).host_idSpecified = true;
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRoleHost newObj = new SolnoVia.MsgRoleHost();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRoleHost newObj = new SolnoVia.MsgRoleHost();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRoleHost) obj;
		}

		/// <summary>
		/// Writes MsgRoleHostCount: the flag-guarded role_state in field 1, then each host_list
		/// entry as a nested MsgRoleHost sub-item in field 2.
		/// </summary>
		private static void Write(SolnoVia.MsgRoleHostCount obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRoleHostCount)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRoleHostCount), obj.GetType());
			if(obj.role_stateSpecified) {
				uint typedValue = (uint) obj.role_state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(typedValue, dest);
			}
			if(obj.host_list != null) {
				global::System.Collections.Generic.List<SolnoVia.MsgRoleHost> list = obj.host_list;
				foreach (SolnoVia.MsgRoleHost item in list)
				{
					// Each host gets its own field-2 header, byte 0x12, and a length-prefixed body
					// produced by the MsgRoleHost writer.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads MsgRoleHostCount. Hosts are decoded one sub-item at a time and appended to
		/// host_list in wire order.
		/// </summary>
		private static SolnoVia.MsgRoleHostCount Read(SolnoVia.MsgRoleHostCount obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRoleHostCount newObj = new SolnoVia.MsgRoleHostCount();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						uint typedValue = (uint) source.ReadUInt32();
						((SolnoVia.MsgRoleHostCount) obj).role_state = typedValue;
						((SolnoVia.MsgRoleHostCount) obj).role_stateSpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRoleHostCount newObj = new SolnoVia.MsgRoleHostCount();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						global::System.Collections.Generic.List<SolnoVia.MsgRoleHost> list = ((SolnoVia.MsgRoleHostCount) obj).host_list;
						if(list == null) {
							list = new global::System.Collections.Generic.List<SolnoVia.MsgRoleHost>();
						}
						// Consecutive field-2 entries are consumed in this inner loop through
						// TryReadFieldHeader. Hosts separated by other fields still arrive here
						// again through the outer switch.
						int returnValue = source.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							SolnoVia.MsgRoleHost listValue = Read((SolnoVia.MsgRoleHost) null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(listValue);
						} while (source.TryReadFieldHeader(returnValue));
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRoleHostCount newObj = new SolnoVia.MsgRoleHostCount();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRoleHostCount newObj = new SolnoVia.MsgRoleHostCount();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRoleHostCount) obj;
		}

		/// <summary>
		/// Writes MsgRoleScore: id as an unsigned varint in field 1 and score as a signed 64-bit
		/// varint in field 2.
		/// </summary>
		private static void Write(SolnoVia.MsgRoleScore obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRoleScore)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRoleScore), obj.GetType());
			if(obj.idSpecified) {
				ulong typedValue = (ulong) obj.id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.scoreSpecified) {
				// score uses plain Int64 varint encoding, not zigzag, so a negative score such as
				// -1 takes ten bytes on the wire while small positive scores take one or two.
				long typedValue = (long) obj.score;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(typedValue, dest);
			}

			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		private static SolnoVia.MsgRoleScore Read(SolnoVia.MsgRoleScore obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if(obj == null) {
							SolnoVia.MsgRoleScore newObj = new SolnoVia.MsgRoleScore();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						ulong typedValue = (ulong) source.ReadUInt64();
						((SolnoVia.MsgRoleScore) obj).id = typedValue;
						((SolnoVia.MsgRoleScore) obj).idSpecified = true;
						break;
					}
					case 2:
					{
						if(obj == null) {
							SolnoVia.MsgRoleScore newObj = new SolnoVia.MsgRoleScore();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						// Read back with the matching signed Int64 read, so negative scores
						// round-trip unchanged.
						long typedValue = (long) source.ReadInt64();
						((SolnoVia.MsgRoleScore) obj).score = typedValue;
						((SolnoVia.MsgRoleScore) obj).scoreSpecified = true;
						break;
					}
					default:
					{
						if(obj == null) {
							SolnoVia.MsgRoleScore newObj = new SolnoVia.MsgRoleScore();
							global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
							obj = newObj;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				SolnoVia.MsgRoleScore newObj = new SolnoVia.MsgRoleScore();
				global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (SolnoVia.MsgRoleScore) obj;
		}

		/// <summary>
		/// Writes MsgRoleState: role_id in field 1 and state in field 2, where state is sent as an
		/// unsigned 32-bit varint rather than through an enum table.
		/// </summary>
		private static void Write(SolnoVia.MsgRoleState obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(SolnoVia.MsgRoleState)) ThrowUnexpectedSubtype(typeof(SolnoVia.MsgRoleState), obj.GetType());
			if(obj.role_idSpecified) {
				ulong typedValue = (ulong) obj.role_id;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(typedValue, dest);
			}
			if(obj.stateSpecified) {
				// Unlike MsgRoleAction's state, this value is cast straight to uint, so any number
				// is written without range checking. For example, 5 becomes header 0x10 followed
				// by byte 0x05.
				uint typedValue = (uint) obj.state;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(typedValue, dest);
			}

			// Retained unknown fields follow the known ones, as in every writer here.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
}

#pragma warning restore CS1591
