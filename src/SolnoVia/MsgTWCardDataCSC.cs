/*
 * Carries a repeated list of MsgTWCardInfo entries as protobuf field 1, and keeps fields it does
 * not declare in an extension object so they survive re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace SolnoVia
{
  [Serializable]
  [ProtoContract(Name="MsgTWCardDataCSC")]
  public class MsgTWCardDataCSC : IExtensible
  {
	private readonly List<MsgTWCardInfo> _card_info = new List<MsgTWCardInfo>();
    [ProtoMember(1, Name="card_info", DataFormat = DataFormat.Default)]
    public List<MsgTWCardInfo> card_info {
		get {return _card_info;}
	}
    private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
