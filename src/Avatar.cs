/*
 * Describes a player's avatar: the owner's id, a name, visual indexes for the base look,
 * difficulty progression and each enhancement category, and an unlock progression value. Both the
 * DataContract serializers (using the short names) and protobuf-net (using fields 1 to 6) can read
 * and write it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

[DataContract, ProtoContract]
public class Avatar
{
  /// <summary>
  /// These four values are the keys of CharacteristicVisualIndex and of the per-difficulty
  /// enhancement tables in GameValues.
  /// </summary>
  public enum EnhancementCategory { Footwear, Chestwear, Weapon, Headwear }

  [DataMember(Name = "fbid", IsRequired = false, EmitDefaultValue = false, Order = 1), ProtoMember(1)]
  public string OwnerFacebookId;
  [DataMember(Name = "avt_name", IsRequired = false, EmitDefaultValue = false, Order = 2), ProtoMember(2)]
  public string AvatarName;
  [DataMember(Name = "avt_vi", IsRequired = false, EmitDefaultValue = false, Order = 3), ProtoMember(3)]
  public short AvatarBaseVisualIndex;
  [DataMember(Name = "diff_vi", IsRequired = false, EmitDefaultValue = false, Order = 4), ProtoMember(4)]
  public short DifficultyProgressionVisualIndex;
  [DataMember(Name = "char_vi", IsRequired = false, EmitDefaultValue = false, Order = 5), ProtoMember(5)]
  public Dictionary<EnhancementCategory, short> CharacteristicVisualIndex;
  [DataMember(Name = "unlock", IsRequired = false, EmitDefaultValue = false, Order = 6), ProtoMember(6)]
  public int UnlockProgression;
}
