/*
 * Converts four enum types to and from protobuf-net wire form, and maps a Type to the integer key
 * the model uses for it. Each enum has a Write that emits field 1 as a varint holding the member's
 * integer value, and a Read that turns that integer back into a member. A Read does not read a
 * field header itself, so the caller must have read the header that Write emitted before calling
 * it. A value outside the listed members goes to ThrowEnumException in either direction.
 * GetKeyImpl answers type-to-key lookups from the knownTypes table.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
	/// <summary>
	/// Auto-generated serializer
	/// </summary>
	sealed public partial class ProtobufSerializer : TypeModel
	{
		#region enums
		/// <summary>
		/// The field header (field 1, Variant) is written before the value is checked, so a value
		/// that matches no member throws with the header already in the output. For example, an
		/// integer cast to TTWSpecialType that names no member falls through every branch.
		/// </summary>
		private static void Write(TTWSpecialType ___t_x4096, ProtoWriter ___model)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ___model);
			// Each branch writes the member's own integer, so the wire number follows the enum's
			// declared value rather than a fixed literal, and it changes if the enum is
			// renumbered.
			if (___t_x4096 == TTWSpecialType.ID_ERR_UNKNOWN)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_UNKNOWN, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MSG_TYPE_UNKNOWN)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MSG_TYPE_UNKNOWN, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MSG_TIMEOUT)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MSG_TIMEOUT, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MSG_DENIED)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MSG_DENIED, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MSG_CRC_CHECK_FAILED)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MSG_CRC_CHECK_FAILED, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MSG_AUTH_FAILED)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MSG_AUTH_FAILED, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MSG_USING_UNMAPPED_OR_UNALLOCATED_RESOURCE)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MSG_USING_UNMAPPED_OR_UNALLOCATED_RESOURCE, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_DIRECTORY_NOT_EXIST)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_DIRECTORY_NOT_EXIST, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_CREATE_DUPLICATE_MAP)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_CREATE_DUPLICATE_MAP, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_SERVER_INIT_FAILED)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_SERVER_INIT_FAILED, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_ACTOR_EXTRA_DATA_FULL)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_ACTOR_EXTRA_DATA_FULL, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_ACTOR_UPDATE_DATA_FULL)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_ACTOR_UPDATE_DATA_FULL, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_MAX_SUB_QUEUE)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_MAX_SUB_QUEUE, ___model);
			else if (___t_x4096 == TTWSpecialType.ID_ERR_MAP_FINAL_LEAVE)			ProtoWriter.WriteInt32((int)TTWSpecialType.ID_ERR_MAP_FINAL_LEAVE, ___model);
			else ProtoWriter.ThrowEnumException(___model, ___t_x4096);
		}
		/// <summary>
		/// The incoming ___t_x4096 only serves as the variable to overwrite. Every accepted case
		/// replaces it, so the caller's previous value never reaches the result.
		/// </summary>
		private static TTWSpecialType Read(TTWSpecialType ___t_x4096, ProtoReader ___model)
		{
			// Enum members arrive as Int32 varints, matching the WriteInt32 calls in the paired
			// Write.
			int ___value = ___model.ReadInt32();
			switch (___value)
			{
			case (int)TTWSpecialType.ID_ERR_UNKNOWN			: ___t_x4096 = TTWSpecialType.ID_ERR_UNKNOWN; break;
			case (int)TTWSpecialType.ID_ERR_MSG_TYPE_UNKNOWN			: ___t_x4096 = TTWSpecialType.ID_ERR_MSG_TYPE_UNKNOWN; break;
			case (int)TTWSpecialType.ID_ERR_MSG_TIMEOUT			: ___t_x4096 = TTWSpecialType.ID_ERR_MSG_TIMEOUT; break;
			case (int)TTWSpecialType.ID_ERR_MSG_DENIED			: ___t_x4096 = TTWSpecialType.ID_ERR_MSG_DENIED; break;
			case (int)TTWSpecialType.ID_ERR_MSG_CRC_CHECK_FAILED			: ___t_x4096 = TTWSpecialType.ID_ERR_MSG_CRC_CHECK_FAILED; break;
			case (int)TTWSpecialType.ID_ERR_MSG_AUTH_FAILED			: ___t_x4096 = TTWSpecialType.ID_ERR_MSG_AUTH_FAILED; break;
			case (int)TTWSpecialType.ID_ERR_MSG_USING_UNMAPPED_OR_UNALLOCATED_RESOURCE			: ___t_x4096 = TTWSpecialType.ID_ERR_MSG_USING_UNMAPPED_OR_UNALLOCATED_RESOURCE; break;
			case (int)TTWSpecialType.ID_ERR_MAP_DIRECTORY_NOT_EXIST			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_DIRECTORY_NOT_EXIST; break;
			case (int)TTWSpecialType.ID_ERR_MAP_CREATE_DUPLICATE_MAP			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_CREATE_DUPLICATE_MAP; break;
			case (int)TTWSpecialType.ID_ERR_MAP_SERVER_INIT_FAILED			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_SERVER_INIT_FAILED; break;
			case (int)TTWSpecialType.ID_ERR_MAP_ACTOR_EXTRA_DATA_FULL			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_ACTOR_EXTRA_DATA_FULL; break;
			case (int)TTWSpecialType.ID_ERR_MAP_ACTOR_UPDATE_DATA_FULL			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_ACTOR_UPDATE_DATA_FULL; break;
			case (int)TTWSpecialType.ID_ERR_MAP_MAX_SUB_QUEUE			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_MAX_SUB_QUEUE; break;
			case (int)TTWSpecialType.ID_ERR_MAP_FINAL_LEAVE			: ___t_x4096 = TTWSpecialType.ID_ERR_MAP_FINAL_LEAVE; break;
			// ThrowEnumException raises the error, and the following return only satisfies the
			// compiler's need for a value on this path.
			default: ___model.ThrowEnumException(typeof(TTWSpecialType), ___value); return default;
			}
			return ___t_x4096;
		}
		/// <summary>
		/// Same pattern as the TTWSpecialType writer, restricted to two members. Any other
		/// TUdpControlCmd value throws after the header is written.
		/// </summary>
		private static void Write(TUdpControlCmd ___t_x4096, ProtoWriter ___model)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ___model);
			if (___t_x4096 == TUdpControlCmd.ID_SEND_CONNECTION_ZW)			ProtoWriter.WriteInt32((int)TUdpControlCmd.ID_SEND_CONNECTION_ZW, ___model);
			else if (___t_x4096 == TUdpControlCmd.ID_CLOSE_CONNECTION_ZW)			ProtoWriter.WriteInt32((int)TUdpControlCmd.ID_CLOSE_CONNECTION_ZW, ___model);
			else ProtoWriter.ThrowEnumException(___model, ___t_x4096);
		}
		/// <summary>
		/// Accepts only the two integers that belong to TUdpControlCmd members. Any other number,
		/// including zero if zero names no member, throws.
		/// </summary>
		private static TUdpControlCmd Read(TUdpControlCmd ___t_x4096, ProtoReader ___model)
		{
			int ___value = ___model.ReadInt32();
			switch (___value)
			{
			case (int)TUdpControlCmd.ID_SEND_CONNECTION_ZW			: ___t_x4096 = TUdpControlCmd.ID_SEND_CONNECTION_ZW; break;
			case (int)TUdpControlCmd.ID_CLOSE_CONNECTION_ZW			: ___t_x4096 = TUdpControlCmd.ID_CLOSE_CONNECTION_ZW; break;
			default: ___model.ThrowEnumException(typeof(TUdpControlCmd), ___value); return default;
			}
			return ___t_x4096;
		}
		/// <summary>
		/// Writes the flag as a single value, so a combination of members does not match any branch
		/// and throws, even if the enum is used as flags.
		/// </summary>
		private static void Write(TUdpControlFlag ___t_x4096, ProtoWriter ___model)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ___model);
			if (___t_x4096 == TUdpControlFlag.ID_CONTROL_FLAG_DISABLE_TIMEOUT)			ProtoWriter.WriteInt32((int)TUdpControlFlag.ID_CONTROL_FLAG_DISABLE_TIMEOUT, ___model);
			else if (___t_x4096 == TUdpControlFlag.ID_CONTROL_FLAG_CHANGE_SECURE_MODE)			ProtoWriter.WriteInt32((int)TUdpControlFlag.ID_CONTROL_FLAG_CHANGE_SECURE_MODE, ___model);
			else ProtoWriter.ThrowEnumException(___model, ___t_x4096);
		}
		/// <summary>
		/// Reads back only the two single-member values. This mirrors the writer, which never
		/// produces a combined value.
		/// </summary>
		private static TUdpControlFlag Read(TUdpControlFlag ___t_x4096, ProtoReader ___model)
		{
			int ___value = ___model.ReadInt32();
			switch (___value)
			{
			case (int)TUdpControlFlag.ID_CONTROL_FLAG_DISABLE_TIMEOUT			: ___t_x4096 = TUdpControlFlag.ID_CONTROL_FLAG_DISABLE_TIMEOUT; break;
			case (int)TUdpControlFlag.ID_CONTROL_FLAG_CHANGE_SECURE_MODE			: ___t_x4096 = TUdpControlFlag.ID_CONTROL_FLAG_CHANGE_SECURE_MODE; break;
			default: ___model.ThrowEnumException(typeof(TUdpControlFlag), ___value); return default;
			}
			return ___t_x4096;
		}
		/// <summary>
		/// Unlike the other writers, this one writes the literals 1 and 2 instead of casting, so
		/// the wire numbers stay fixed even if TViewState's declared values change. For example,
		/// STAY_AWAY always goes out as 2.
		/// </summary>
		private static void Write(TViewState ___t_x4096, ProtoWriter ___model)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ___model);
			if (___t_x4096 == TViewState.ID_VIEW_STATE_STAY_HERE)			ProtoWriter.WriteInt32(1, ___model);
			else if (___t_x4096 == TViewState.ID_VIEW_STATE_STAY_AWAY)			ProtoWriter.WriteInt32(2, ___model);
			else ProtoWriter.ThrowEnumException(___model, ___t_x4096);
		}
		/// <summary>
		/// The literals here must stay in step with the writer above. A 2 read back becomes
		/// STAY_AWAY no matter what integer that member holds in the enum.
		/// </summary>
		private static TViewState Read(TViewState ___t_x4096, ProtoReader ___model)
		{
			int ___value = ___model.ReadInt32();
			switch (___value)
			{
			case 1: ___t_x4096 = TViewState.ID_VIEW_STATE_STAY_HERE; break;
			case 2: ___t_x4096 = TViewState.ID_VIEW_STATE_STAY_AWAY; break;
			default: ___model.ThrowEnumException(typeof(TViewState), ___value); return default;
			}
			return ___t_x4096;
		}
		#endregion
		
		#region known types
			
		/// <summary>
		/// Resolves a type through knownTypes. TryGetValue avoids an exception for an unregistered
		/// type and leaves value unset in that case.
		/// </summary>
		protected override int GetKeyImpl(Type key)
		{
			int value;
			if (knownTypes.TryGetValue(key, out value))
				return value;

			// -1 reports that the model has no key for this type.
			return -1;

		}
		#endregion

	}
}
