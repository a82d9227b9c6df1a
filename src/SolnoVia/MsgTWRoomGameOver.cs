/*
 * Wraps a repeated list of MsgTWGameOverInfo results as protobuf field 1. The list has no setter,
 * so deserialization appends into the instance created with the object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace SolnoVia
{
  [Serializable]
  [ProtoContract(Name="MsgTWRoomGameOver")]
  public class MsgTWRoomGameOver : IExtensible
  {
	private readonly List<MsgTWGameOverInfo> _over_info = new List<MsgTWGameOverInfo>();
    [ProtoMember(1, Name="over_info", DataFormat = DataFormat.Default)]
    public List<MsgTWGameOverInfo> over_info {
		get {return _over_info;}
	}
    private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
