/*
 * Converts three player message types (MsgPlayerInfo, MsgPlayerKillInfo, MsgPlayerState) to and
 * from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as static
 * Write and Read overloads on ProtobufSerializer. Each Write emits only the fields whose matching
 * Specified flag is set, in ascending field-number order, and then emits again any unknown fields
 * kept from an earlier read. Each Read loops over field headers and creates the target object on
 * the first field it meets. It stores each value, sets its Specified flag and sends unrecognized
 * field numbers into extension data. The Specified flags are the state both directions share: Read
 * sets them and Write obeys them, so a decoded message writes back the same set of fields.
 * MsgPlayerInfo nests repeated MsgViewPlayersList messages, which go through that type's own Write
 * and Read overloads inside length-delimited sub-items.
 */
namespace SolnoVia {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtobufSerializer : TypeModel {
        
        /// <summary>
        /// Serializes MsgPlayerInfo field by field; obj must be non-null, since obj.GetType() is
        /// called on it first. Each scalar block follows one pattern: check the Specified flag,
        /// write a header with the field number and wire type, then write the value. A false flag
        /// suppresses the field even when its value is non-zero. A true flag writes it even when
        /// the value is zero, so the flags, not the values, decide what appears on the wire.
        /// </summary>
        private static void Write(MsgPlayerInfo obj, ProtoWriter writer) {
            // Only the exact type is accepted; an instance of a subclass throws through
            // ThrowUnexpectedSubtype, because this overload writes only MsgPlayerInfo's own
            // fields.
            if ((object.ReferenceEquals(obj.GetType(), typeof(MsgPlayerInfo)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerInfo), obj.GetType());
            }
            if ((obj.pidSpecified == true)) {
                ulong pid = obj.pid;
                // The header is one varint holding (field number << 3) | wire type; for field 1
                // with varint wire type 0 that is 8, a single byte. Fields 1 to 15 fit their
                // header in one byte, while higher field numbers need two.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(pid, writer);
            }
            if ((obj.nameSpecified == true)) {
                string name = obj.name;
                // A null string is skipped even when nameSpecified is true, so the field is absent
                // from the output; an empty string still produces a header followed by a zero
                // length.
                if ((name != null)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if ((obj.levelSpecified == true)) {
                uint level = obj.level;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Varint encoding carries 7 bits per byte: a level of 300 becomes the two bytes
                // 0xAC 0x02, while any value below 128 takes a single byte.
                ProtoWriter.WriteUInt32(level, writer);
            }
            if ((obj.vip_expSpecified == true)) {
                double vip_exp = obj.vip_exp;
                // Fixed64 stores the double as 8 little-endian bytes whatever its value; the
                // header here is (4 << 3) | 1 = 33.
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(vip_exp, writer);
            }
            if ((obj.moneySpecified == true)) {
                long money = obj.money;
                // SignedVariant applies zigzag encoding, which maps 0, -1, 1, -2 to 0, 1, 2, 3. A
                // money of -1 therefore costs one byte instead of the ten a plain varint needs for
                // a negative 64-bit value. Read must decode field 5 the same way, which is what
                // its Hint call arranges.
                ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt64(money, writer);
            }
            if ((obj.sexSpecified == true)) {
                uint sex = obj.sex;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(sex, writer);
            }
            if ((obj.flag_bitSpecified == true)) {
                ulong flag_bit = obj.flag_bit;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(flag_bit, writer);
            }
            if ((obj.usernameSpecified == true)) {
                string username = obj.username;
                if ((username != null)) {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    ProtoWriter.WriteString(username, writer);
                }
            }
            if ((obj.channel_idSpecified == true)) {
                uint channel_id = obj.channel_id;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(channel_id, writer);
            }
            if ((obj.roulette_moneySpecified == true)) {
                uint roulette_money = obj.roulette_money;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(roulette_money, writer);
            }
            if ((obj.roulette_rateSpecified == true)) {
                float roulette_rate = obj.roulette_rate;
                // Fixed32 writes the float as exactly 4 bytes; the header is (11 << 3) | 5 = 93.
                ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(roulette_rate, writer);
            }
            if ((obj.roulette_money_timeSpecified == true)) {
                uint roulette_money_time = obj.roulette_money_time;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(roulette_money_time, writer);
            }
            if ((obj.roulette_rate_timeSpecified == true)) {
                uint roulette_rate_time = obj.roulette_rate_time;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(roulette_rate_time, writer);
            }
            if ((obj.uidSpecified == true)) {
                uint uid = obj.uid;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(uid, writer);
            }
            if ((obj.watch_ads_numberSpecified == true)) {
                uint watch_ads_number = obj.watch_ads_number;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(watch_ads_number, writer);
            }
            // From field 16 on, headers take two bytes: (16 << 3) | 0 = 128, which no longer fits
            // in seven bits.
            if ((obj.watch_ads_timeSpecified == true)) {
                uint watch_ads_time = obj.watch_ads_time;
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(watch_ads_time, writer);
            }
            if ((obj.head_portraitSpecified == true)) {
                uint head_portrait = obj.head_portrait;
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(head_portrait, writer);
            }
            if ((obj.dynamic_msgSpecified == true)) {
                string dynamic_msg = obj.dynamic_msg;
                if ((dynamic_msg != null)) {
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    ProtoWriter.WriteString(dynamic_msg, writer);
                }
            }
            if ((obj.create_timeSpecified == true)) {
                uint create_time = obj.create_time;
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(create_time, writer);
            }
            if ((obj.rmbSpecified == true)) {
                ulong rmb = obj.rmb;
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(rmb, writer);
            }
            if ((obj.likeSpecified == true)) {
                uint like = obj.like;
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(like, writer);
            }
            // Field numbers jump from 21 to 23, so nothing is written under 22; Read sends a field
            // 22 found on the wire into extension data like any other unknown field.
            if ((obj.expSpecified == true)) {
                ulong exp = obj.exp;
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(exp, writer);
            }
            if ((obj.last_ipSpecified == true)) {
                uint last_ip = obj.last_ip;
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(last_ip, writer);
            }
            if ((obj.vip_levelSpecified == true)) {
                uint vip_level = obj.vip_level;
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vip_level, writer);
            }
            if ((obj.vip_exp_0Specified == true)) {
                uint vip_exp_0 = obj.vip_exp_0;
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vip_exp_0, writer);
            }
            if ((obj.last_get_bonus_timeSpecified == true)) {
                uint last_get_bonus_time = obj.last_get_bonus_time;
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(last_get_bonus_time, writer);
            }
            // The repeated field 28 has no Specified flag. A null list and an empty list both
            // write nothing, and each element gets its own header, so three items produce three
            // separate field-28 entries in list order.
            System.Collections.Generic.List<MsgViewPlayersList> view_player_list = obj.view_player_list;
            if ((view_player_list != null)) {
                System.Collections.Generic.List<MsgViewPlayersList> r = view_player_list;
                {
                    // Iterates with List's enumerator, so changing view_player_list while this
                    // loop runs makes MoveNext throw.
                    System.Collections.Generic.List<MsgViewPlayersList>.Enumerator en = r.GetEnumerator();
                    for (
                    ; en.MoveNext(); 
                    ) {
                        MsgViewPlayersList item = en.Current;
                        // (28 << 3) | 2 = 226, so each element's header takes two bytes and marks
                        // the item as length-delimited.
                        ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                        // StartSubItem opens a length-delimited region for the nested message, and
                        // EndSubItem completes it with the length a reader uses to find where the
                        // item ends. The two calls must pair around the nested Write, or the
                        // item's boundaries on the wire would be wrong.
                        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                        // Resolves by overload to the Write that takes MsgViewPlayersList.
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            if ((obj.safe_boxSpecified == true)) {
                ulong safe_box = obj.safe_box;
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(safe_box, writer);
            }
            if ((obj.get_bonus_countSpecified == true)) {
                uint get_bonus_count = obj.get_bonus_count;
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(get_bonus_count, writer);
            }
            if ((obj.checkin_7day_countSpecified == true)) {
                ulong checkin_7day_count = obj.checkin_7day_count;
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(checkin_7day_count, writer);
            }
            if ((obj.reward_7day_timeSpecified == true)) {
                uint reward_7day_time = obj.reward_7day_time;
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(reward_7day_time, writer);
            }
            if ((obj.collect_timeSpecified == true)) {
                uint collect_time = obj.collect_time;
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(collect_time, writer);
            }
            if ((obj.weapons_levelSpecified == true)) {
                uint weapons_level = obj.weapons_level;
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(weapons_level, writer);
            }
            if ((obj.vip_timeSpecified == true)) {
                uint vip_time = obj.vip_time;
                ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vip_time, writer);
            }
            if ((obj.room_idSpecified == true)) {
                ulong room_id = obj.room_id;
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(room_id, writer);
            }
            if ((obj.couponSpecified == true)) {
                ulong coupon = obj.coupon;
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(coupon, writer);
            }
            if ((obj.vip_time_levelSpecified == true)) {
                uint vip_time_level = obj.vip_time_level;
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(vip_time_level, writer);
            }
            if ((obj.get_vip_reward_timeSpecified == true)) {
                uint get_vip_reward_time = obj.get_vip_reward_time;
                ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(get_vip_reward_time, writer);
            }
            // Unknown fields captured by Read are emitted last, after all known fields. A field
            // that arrived in the middle of a message therefore moves to the end on a round trip,
            // which protobuf decoders accept because field order carries no meaning.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes a MsgPlayerInfo from reader. Passing an existing obj merges into it: fields
        /// present on the wire overwrite values and set their Specified flags, while absent fields
        /// keep both value and flag. Passing null makes the method create the instance on the first
        /// field, or at the end if there are no fields, so the result is never null.
        /// </summary>
        private static MsgPlayerInfo Read(MsgPlayerInfo obj, ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 or less at the end of the
            // current message or sub-item, which ends the loop. Each branch consumes the value
            // belonging to its header and then continues.
            for (
            ; ((fieldNumber = reader.ReadFieldHeader()) > 0); 
            ) {
                if ((fieldNumber == 1)) {
                    // The same creation block opens every branch so the instance exists before the
                    // first assignment; it repeats in each branch because any field may be the
                    // first one on the wire.
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any field is filled in.
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    // ReadUInt64 decodes a plain varint, matching the Variant wire type Write uses
                    // for pid.
                    ulong pid = reader.ReadUInt64();
                    obj.pid = pid;
                    obj.pidSpecified = true;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    string name = reader.ReadString();
                    // If ReadString yields null, the previous name is kept, but nameSpecified is
                    // still set to true below.
                    if ((name != null)) {
                        obj.name = name;
                    }
                    obj.nameSpecified = true;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint level = reader.ReadUInt32();
                    obj.level = level;
                    obj.levelSpecified = true;
                    continue;
                }
                if ((fieldNumber == 4)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    double vip_exp = reader.ReadDouble();
                    obj.vip_exp = vip_exp;
                    obj.vip_expSpecified = true;
                    continue;
                }
                if ((fieldNumber == 5)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    // Hint tells the reader that the next varint is zigzag-encoded, matching the
                    // SignedVariant that Write uses. Without it, a stored -1, which is the wire
                    // value 1, would come back as 1.
                    reader.Hint(WireType.SignedVariant);
                    long money = reader.ReadInt64();
                    obj.money = money;
                    obj.moneySpecified = true;
                    continue;
                }
                if ((fieldNumber == 6)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint sex = reader.ReadUInt32();
                    obj.sex = sex;
                    obj.sexSpecified = true;
                    continue;
                }
                if ((fieldNumber == 7)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong flag_bit = reader.ReadUInt64();
                    obj.flag_bit = flag_bit;
                    obj.flag_bitSpecified = true;
                    continue;
                }
                if ((fieldNumber == 8)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    string username = reader.ReadString();
                    if ((username != null)) {
                        obj.username = username;
                    }
                    obj.usernameSpecified = true;
                    continue;
                }
                if ((fieldNumber == 9)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint channel_id = reader.ReadUInt32();
                    obj.channel_id = channel_id;
                    obj.channel_idSpecified = true;
                    continue;
                }
                if ((fieldNumber == 10)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint roulette_money = reader.ReadUInt32();
                    obj.roulette_money = roulette_money;
                    obj.roulette_moneySpecified = true;
                    continue;
                }
                if ((fieldNumber == 11)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    // ReadSingle consumes the 4 bytes that the Fixed32 write produced for
                    // roulette_rate.
                    float roulette_rate = reader.ReadSingle();
                    obj.roulette_rate = roulette_rate;
                    obj.roulette_rateSpecified = true;
                    continue;
                }
                if ((fieldNumber == 12)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint roulette_money_time = reader.ReadUInt32();
                    obj.roulette_money_time = roulette_money_time;
                    obj.roulette_money_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 13)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint roulette_rate_time = reader.ReadUInt32();
                    obj.roulette_rate_time = roulette_rate_time;
                    obj.roulette_rate_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 14)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint uid = reader.ReadUInt32();
                    obj.uid = uid;
                    obj.uidSpecified = true;
                    continue;
                }
                if ((fieldNumber == 15)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint watch_ads_number = reader.ReadUInt32();
                    obj.watch_ads_number = watch_ads_number;
                    obj.watch_ads_numberSpecified = true;
                    continue;
                }
                if ((fieldNumber == 16)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint watch_ads_time = reader.ReadUInt32();
                    obj.watch_ads_time = watch_ads_time;
                    obj.watch_ads_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 17)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint head_portrait = reader.ReadUInt32();
                    obj.head_portrait = head_portrait;
                    obj.head_portraitSpecified = true;
                    continue;
                }
                if ((fieldNumber == 18)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    string dynamic_msg = reader.ReadString();
                    if ((dynamic_msg != null)) {
                        obj.dynamic_msg = dynamic_msg;
                    }
                    obj.dynamic_msgSpecified = true;
                    continue;
                }
                if ((fieldNumber == 19)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint create_time = reader.ReadUInt32();
                    obj.create_time = create_time;
                    obj.create_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 20)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong rmb = reader.ReadUInt64();
                    obj.rmb = rmb;
                    obj.rmbSpecified = true;
                    continue;
                }
                if ((fieldNumber == 21)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint like = reader.ReadUInt32();
                    obj.like = like;
                    obj.likeSpecified = true;
                    continue;
                }
                // There is no branch for 22, so a field 22 falls through to the extension-data
                // path at the end of the loop.
                if ((fieldNumber == 23)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong exp = reader.ReadUInt64();
                    obj.exp = exp;
                    obj.expSpecified = true;
                    continue;
                }
                if ((fieldNumber == 24)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint last_ip = reader.ReadUInt32();
                    obj.last_ip = last_ip;
                    obj.last_ipSpecified = true;
                    continue;
                }
                if ((fieldNumber == 25)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint vip_level = reader.ReadUInt32();
                    obj.vip_level = vip_level;
                    obj.vip_levelSpecified = true;
                    continue;
                }
                if ((fieldNumber == 26)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint vip_exp_0 = reader.ReadUInt32();
                    obj.vip_exp_0 = vip_exp_0;
                    obj.vip_exp_0Specified = true;
                    continue;
                }
                if ((fieldNumber == 27)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint last_get_bonus_time = reader.ReadUInt32();
                    obj.last_get_bonus_time = last_get_bonus_time;
                    obj.last_get_bonus_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 28)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    // Items go into the list obj.view_player_list already holds when it is
                    // non-null, so decoding into an existing object appends to its current entries
                    // rather than replacing them.
                    System.Collections.Generic.List<MsgViewPlayersList> view_player_list = obj.view_player_list;
                    if ((view_player_list == null)) {
                        view_player_list = new System.Collections.Generic.List<MsgViewPlayersList>();
                    }
                    // reader.FieldNumber is 28 here; it is saved so the loop below keeps taking
                    // items while the following headers repeat that number.
                    int num = reader.FieldNumber;
                    // Each pass reads one length-delimited item: StartSubItem limits the reader to
                    // the item's bytes and EndSubItem returns it to the outer message.
                    // TryReadFieldHeader consumes the next header only when it is field 28 again.
                    // A run of three adjacent entries is read in one visit, and a following header
                    // such as field 29 is left for the outer loop. Field-28 entries that are not
                    // adjacent are read by later visits to this branch.
                    do {
                        System.Collections.Generic.List<MsgViewPlayersList> r = view_player_list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new item instead of merging
                        // into an existing one.
                        MsgViewPlayersList i = Read((MsgViewPlayersList)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        r.Add(i);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                }
                if ((fieldNumber == 29)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong safe_box = reader.ReadUInt64();
                    obj.safe_box = safe_box;
                    obj.safe_boxSpecified = true;
                    continue;
                }
                if ((fieldNumber == 30)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint get_bonus_count = reader.ReadUInt32();
                    obj.get_bonus_count = get_bonus_count;
                    obj.get_bonus_countSpecified = true;
                    continue;
                }
                if ((fieldNumber == 31)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong checkin_7day_count = reader.ReadUInt64();
                    obj.checkin_7day_count = checkin_7day_count;
                    obj.checkin_7day_countSpecified = true;
                    continue;
                }
                if ((fieldNumber == 32)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint reward_7day_time = reader.ReadUInt32();
                    obj.reward_7day_time = reward_7day_time;
                    obj.reward_7day_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 33)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint collect_time = reader.ReadUInt32();
                    obj.collect_time = collect_time;
                    obj.collect_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 34)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint weapons_level = reader.ReadUInt32();
                    obj.weapons_level = weapons_level;
                    obj.weapons_levelSpecified = true;
                    continue;
                }
                if ((fieldNumber == 35)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint vip_time = reader.ReadUInt32();
                    obj.vip_time = vip_time;
                    obj.vip_timeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 36)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong room_id = reader.ReadUInt64();
                    obj.room_id = room_id;
                    obj.room_idSpecified = true;
                    continue;
                }
                if ((fieldNumber == 37)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong coupon = reader.ReadUInt64();
                    obj.coupon = coupon;
                    obj.couponSpecified = true;
                    continue;
                }
                if ((fieldNumber == 38)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint vip_time_level = reader.ReadUInt32();
                    obj.vip_time_level = vip_time_level;
                    obj.vip_time_levelSpecified = true;
                    continue;
                }
                if ((fieldNumber == 39)) {
                    if ((obj == null)) {
                        MsgPlayerInfo __value = new MsgPlayerInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    uint get_vip_reward_time = reader.ReadUInt32();
                    obj.get_vip_reward_time = get_vip_reward_time;
                    obj.get_vip_reward_timeSpecified = true;
                    continue;
                }
                // Any field number without a branch, such as 22 or anything above 39, still needs
                // an instance to attach to, so one is created here before the data is stored.
                if ((obj == null)) {
                    MsgPlayerInfo __value = new MsgPlayerInfo();
                    ProtoReader.NoteObject(__value, reader);
                    obj = __value;
                }
                // AppendExtensionData keeps the unrecognized field on obj so the matching call at
                // the end of Write can emit it again. The field is not decoded into any property
                // and no Specified flag changes.
                reader.AppendExtensionData(obj);
            }
            // An empty message, where the first ReadFieldHeader already returns 0, reaches here
            // with obj still null when none was passed. Creating it here means a zero-length
            // payload decodes to a new instance instead of null.
            if ((obj == null)) {
                MsgPlayerInfo __value = new MsgPlayerInfo();
                ProtoReader.NoteObject(__value, reader);
                obj = __value;
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes MsgPlayerKillInfo's two unsigned 64-bit fields as varints, each gated by its
        /// Specified flag, followed by any preserved unknown fields. obj must be non-null and of
        /// exactly this type.
        /// </summary>
        private static void Write(MsgPlayerKillInfo obj, ProtoWriter writer) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(MsgPlayerKillInfo)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerKillInfo), obj.GetType());
            }
            if ((obj.kill_playerSpecified == true)) {
                ulong kill_player = obj.kill_player;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(kill_player, writer);
            }
            if ((obj.kill_scoreSpecified == true)) {
                ulong kill_score = obj.kill_score;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(kill_score, writer);
            }
            // Preserved unknown fields follow fields 1 and 2, so they always come last in the
            // output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes MsgPlayerKillInfo with the same creation, merge and extension-data rules as the
        /// MsgPlayerInfo Read, with branches only for fields 1 and 2.
        /// </summary>
        private static MsgPlayerKillInfo Read(MsgPlayerKillInfo obj, ProtoReader reader) {
            int fieldNumber;
            for (
            ; ((fieldNumber = reader.ReadFieldHeader()) > 0); 
            ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        MsgPlayerKillInfo __value = new MsgPlayerKillInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    // A varint decoded into a ulong, so kill_player and kill_score accept the full
                    // unsigned 64-bit range the writer can produce.
                    ulong kill_player = reader.ReadUInt64();
                    obj.kill_player = kill_player;
                    obj.kill_playerSpecified = true;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        MsgPlayerKillInfo __value = new MsgPlayerKillInfo();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong kill_score = reader.ReadUInt64();
                    obj.kill_score = kill_score;
                    obj.kill_scoreSpecified = true;
                    continue;
                }
                // Any field other than 1 or 2 lands here and is kept on obj rather than dropped.
                if ((obj == null)) {
                    MsgPlayerKillInfo __value = new MsgPlayerKillInfo();
                    ProtoReader.NoteObject(__value, reader);
                    obj = __value;
                }
                reader.AppendExtensionData(obj);
            }
            // Ensures an empty payload still yields an instance when null was passed in.
            if ((obj == null)) {
                MsgPlayerKillInfo __value = new MsgPlayerKillInfo();
                ProtoReader.NoteObject(__value, reader);
                obj = __value;
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes MsgPlayerState as a varint id in field 1, a string in field 2 that is skipped
        /// when null, and a bool in field 3, then any preserved unknown fields. obj must be
        /// non-null and of exactly this type.
        /// </summary>
        private static void Write(MsgPlayerState obj, ProtoWriter writer) {
            if ((object.ReferenceEquals(obj.GetType(), typeof(MsgPlayerState)) == false)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerState), obj.GetType());
            }
            if ((obj.pidSpecified == true)) {
                ulong pid = obj.pid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(pid, writer);
            }
            if ((obj.room_typeSpecified == true)) {
                string room_type = obj.room_type;
                if ((room_type != null)) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(room_type, writer);
                }
            }
            // WriteBoolean emits the varint 1 for true and 0 for false. With is_likedSpecified
            // set, false is still written, so the receiver can tell an explicit false from an
            // absent field.
            if ((obj.is_likedSpecified == true)) {
                bool is_liked = obj.is_liked;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(is_liked, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes MsgPlayerState with the same loop as the other Read overloads. Passing an
        /// existing obj merges into it, and passing null yields a new instance even for an empty
        /// payload.
        /// </summary>
        private static MsgPlayerState Read(MsgPlayerState obj, ProtoReader reader) {
            int fieldNumber;
            for (
            ; ((fieldNumber = reader.ReadFieldHeader()) > 0); 
            ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        MsgPlayerState __value = new MsgPlayerState();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    ulong pid = reader.ReadUInt64();
                    obj.pid = pid;
                    obj.pidSpecified = true;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        MsgPlayerState __value = new MsgPlayerState();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    string room_type = reader.ReadString();
                    // A null from ReadString leaves room_type unchanged, while room_typeSpecified
                    // still becomes true.
                    if ((room_type != null)) {
                        obj.room_type = room_type;
                    }
                    obj.room_typeSpecified = true;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((obj == null)) {
                        MsgPlayerState __value = new MsgPlayerState();
                        ProtoReader.NoteObject(__value, reader);
                        obj = __value;
                    }
                    bool is_liked = reader.ReadBoolean();
                    obj.is_liked = is_liked;
                    obj.is_likedSpecified = true;
                    continue;
                }
                if ((obj == null)) {
                    MsgPlayerState __value = new MsgPlayerState();
                    ProtoReader.NoteObject(__value, reader);
                    obj = __value;
                }
                // Fields other than 1, 2 and 3 are kept on obj so Write can emit them again after
                // the known fields.
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                MsgPlayerState __value = new MsgPlayerState();
                ProtoReader.NoteObject(__value, reader);
                obj = __value;
            }
            return obj;
        }
    }
}
