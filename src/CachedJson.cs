/*
 * Holds a JSON string and a sending flag, readable by both DataContract and protobuf-net.
 */
using ProtoBuf;
using System.Runtime.Serialization;

[DataContract, ProtoContract]
public class CachedJson
{
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(1)]
  public string json;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(2)]
  public bool beingSent;
}
