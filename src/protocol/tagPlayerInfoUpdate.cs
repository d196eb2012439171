/*
 * Holds one player's state update as fifteen fields, each with its own presence flag, plus a
 * Builder that is the only way to fill an instance. IsInitialized passes when Id and Seq are
 * present; the other thirteen fields may be absent. The Builder starts out sharing DefaultInstance
 * or a prototype and copies into a fresh instance on its first write. A message returned by
 * BuildPartial is therefore not changed by later builder calls. WriteTo emits present fields in
 * field-number order after a cached size calculation. The stream MergeFrom loop maps wire tags
 * back to fields and keeps unrecognised input as unknown fields, which WriteTo emits again.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  /// <summary>
  /// Each field pairs a has-flag with a value, and the flag, not the value, decides whether the
  /// field is written, counted in the size, copied by MergeFrom and reported by its Has property. A
  /// field explicitly set to 0 is still sent; an unset one is omitted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagPlayerInfoUpdate : pb::GeneratedMessage<tagPlayerInfoUpdate, tagPlayerInfoUpdate.Builder> {
    /// <summary>
    /// Private, so new instances come only from the static default and from Builder.PrepareBuilder,
    /// which then fills them field by field.
    /// </summary>
    private tagPlayerInfoUpdate() { }
    /// <summary>
    /// Shared empty message with every has-flag false. Builders start from it, and MergeFrom treats
    /// it by reference as a source with nothing to copy. Builders leave it untouched because every
    /// write path calls PrepareBuilder first, which swaps in a fresh instance while result still
    /// points here.
    /// </summary>
    private static readonly tagPlayerInfoUpdate defaultInstance = new tagPlayerInfoUpdate().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so MergeFrom can BinarySearch a field name.
    /// _tagPlayerInfoUpdateFieldTags holds the wire tag for the name at the same index, so a new
    /// field must be inserted into both arrays at its sorted position. WriteTo also picks names by
    /// these indices, e.g. field_names[8] is "id".
    /// </summary>
    private static readonly string[] _tagPlayerInfoUpdateFieldNames = new string[] { "attack", "bodyForm", "boomCount", "boomType", "coinValue", "continuousKill", "exp", "hp", "id", "level", "maxHp", "score", "seq", "skinId", "spirit" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type: 0 for varint ints, 5 for 32-bit floats, 2
    /// for the length-delimited string. For example, "attack" is field 14 float, 14*8+5 = 117, and
    /// "id" is field 1 string, 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _tagPlayerInfoUpdateFieldTags = new uint[] { 117, 24, 72, 32, 88, 104, 61, 45, 10, 64, 53, 85, 16, 96, 125 };

    /// <summary>
    /// These field numbers must agree with the tag arithmetic in _tagPlayerInfoUpdateFieldTags and
    /// with the case labels in the stream MergeFrom switch.
    /// </summary>
    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// SetId refuses null, so the builder path cannot store null here; ClearId resets to this same
    /// initial value.
    /// </summary>
    private string id_ = "";
    public const int SeqFieldNumber = 2;
    private bool hasSeq;
    private int seq_;
    public const int BodyFormFieldNumber = 3;
    private bool hasBodyForm;
    private int bodyForm_;
    public const int BoomTypeFieldNumber = 4;
    private bool hasBoomType;
    private int boomType_;
    public const int HpFieldNumber = 5;
    private bool hasHp;
    private float hp_;
    public const int MaxHpFieldNumber = 6;
    private bool hasMaxHp;
    private float maxHp_;
    public const int ExpFieldNumber = 7;
    private bool hasExp;
    private float exp_;
    public const int LevelFieldNumber = 8;
    private bool hasLevel;
    private int level_;
    public const int BoomCountFieldNumber = 9;
    private bool hasBoomCount;
    private int boomCount_;
    public const int ScoreFieldNumber = 10;
    private bool hasScore;
    private float score_;
    public const int CoinValueFieldNumber = 11;
    private bool hasCoinValue;
    private int coinValue_;
    public const int SkinIdFieldNumber = 12;
    private bool hasSkinId;
    private int skinId_;
    public const int ContinuousKillFieldNumber = 13;
    private bool hasContinuousKill;
    private int continuousKill_;
    public const int AttackFieldNumber = 14;
    private bool hasAttack;
    private float attack_;
    public const int SpiritFieldNumber = 15;
    private bool hasSpirit;
    private float spirit_;

    /// <summary>
    /// -1 means not yet computed. CalcSerializedSize stores the total here on first use, and later
    /// calls return it without summing again.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagPlayerInfoUpdate() {
      // Reading Common.Descriptor forces Common's static initialization before this type's
      // Descriptor and accessor table, which both live on Common, are used. The comparison result
      // itself is discarded.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagPlayerInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagPlayerInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagPlayerInfoUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPlayerInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagPlayerInfoUpdate, tagPlayerInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPlayerInfoUpdate__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Presence flags are set by the Builder or by parsing. A value getter whose flag is false
    /// returns the field's initial value, e.g. Hp reads 0 when HasHp is false.
    /// </summary>
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasBodyForm {
      get { return hasBodyForm; }
    }
    public int BodyForm {
      get { return bodyForm_; }
    }
    
    public bool HasBoomType {
      get { return hasBoomType; }
    }
    public int BoomType {
      get { return boomType_; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public float Hp {
      get { return hp_; }
    }
    
    public bool HasMaxHp {
      get { return hasMaxHp; }
    }
    public float MaxHp {
      get { return maxHp_; }
    }
    
    public bool HasExp {
      get { return hasExp; }
    }
    public float Exp {
      get { return exp_; }
    }
    
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public bool HasBoomCount {
      get { return hasBoomCount; }
    }
    public int BoomCount {
      get { return boomCount_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public float Score {
      get { return score_; }
    }
    
    public bool HasCoinValue {
      get { return hasCoinValue; }
    }
    public int CoinValue {
      get { return coinValue_; }
    }
    
    public bool HasSkinId {
      get { return hasSkinId; }
    }
    public int SkinId {
      get { return skinId_; }
    }
    
    public bool HasContinuousKill {
      get { return hasContinuousKill; }
    }
    public int ContinuousKill {
      get { return continuousKill_; }
    }
    
    public bool HasAttack {
      get { return hasAttack; }
    }
    public float Attack {
      get { return attack_; }
    }
    
    public bool HasSpirit {
      get { return hasSpirit; }
    }
    public float Spirit {
      get { return spirit_; }
    }
    
    /// <summary>
    /// A message parsed from input that lacks "id" or "seq" fails this check, even if every other
    /// field arrived.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasSeq) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field-number order, then appends unknown fields kept from
    /// parsing, so an unrecognised field in the input reaches the output unchanged. The field_names
    /// index is the alphabetical position, e.g. Seq uses field_names[12], which is "seq".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagPlayerInfoUpdateFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[8], Id);
      }
      if (hasSeq) {
        output.WriteInt32(2, field_names[12], Seq);
      }
      if (hasBodyForm) {
        output.WriteInt32(3, field_names[1], BodyForm);
      }
      if (hasBoomType) {
        output.WriteInt32(4, field_names[3], BoomType);
      }
      if (hasHp) {
        output.WriteFloat(5, field_names[7], Hp);
      }
      if (hasMaxHp) {
        output.WriteFloat(6, field_names[10], MaxHp);
      }
      if (hasExp) {
        output.WriteFloat(7, field_names[6], Exp);
      }
      if (hasLevel) {
        output.WriteInt32(8, field_names[9], Level);
      }
      if (hasBoomCount) {
        output.WriteInt32(9, field_names[2], BoomCount);
      }
      if (hasScore) {
        output.WriteFloat(10, field_names[11], Score);
      }
      if (hasCoinValue) {
        output.WriteInt32(11, field_names[4], CoinValue);
      }
      if (hasSkinId) {
        output.WriteInt32(12, field_names[13], SkinId);
      }
      if (hasContinuousKill) {
        output.WriteInt32(13, field_names[5], ContinuousKill);
      }
      if (hasAttack) {
        output.WriteFloat(14, field_names[0], Attack);
      }
      if (hasSpirit) {
        output.WriteFloat(15, field_names[14], Spirit);
      }
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded length of each present field plus unknown fields, then caches the total.
    /// Example: Id "p1" costs 1 tag byte, 1 length byte and 2 bytes = 4; Seq 300 costs 1 tag byte
    /// plus a 2-byte varint = 3; Hp costs 1 tag byte plus 4 bytes = 5; the total is 12. A negative
    /// int32 takes a 10-byte varint, 11 bytes with its tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Seq);
      }
      if (hasBodyForm) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BodyForm);
      }
      if (hasBoomType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, BoomType);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, Hp);
      }
      if (hasMaxHp) {
        size += pb::CodedOutputStream.ComputeFloatSize(6, MaxHp);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeFloatSize(7, Exp);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Level);
      }
      if (hasBoomCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, BoomCount);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeFloatSize(10, Score);
      }
      if (hasCoinValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, CoinValue);
      }
      if (hasSkinId) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, SkinId);
      }
      if (hasContinuousKill) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, ContinuousKill);
      }
      if (hasAttack) {
        size += pb::CodedOutputStream.ComputeFloatSize(14, Attack);
      }
      if (hasSpirit) {
        size += pb::CodedOutputStream.ComputeFloatSize(15, Spirit);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a fresh Builder, merges the input
    /// into it and finishes with BuildParsed. They differ only in input type and in whether an
    /// extension registry is passed; the delimited forms expect a varint length prefix before the
    /// message bytes.
    /// </summary>
    public static tagPlayerInfoUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPlayerInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Read-only state is tracked by the builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private tagPlayerInfoUpdate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this instance without copying; the copy is made on the returned builder's first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagPlayerInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// result is the message under construction. resultIsReadOnly true means result may be shared
    /// with DefaultInstance, a prototype or a message already returned by BuildPartial, and must be
    /// copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagPlayerInfoUpdate, Builder> {
      private bool resultIsReadOnly;
      private tagPlayerInfoUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagPlayerInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every write: it swaps in a new instance, clears the flag,
      /// then copies the old values in through MergeFrom. The flag is cleared first so the nested
      /// MergeFrom's own PrepareBuilder call finds it false and does not recurse. When the old
      /// instance is DefaultInstance, MergeFrom returns at once and the new instance stays empty.
      /// </summary>
      private tagPlayerInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          tagPlayerInfoUpdate original = result;
          result = new tagPlayerInfoUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this property counts as a write: it forces the copy, so the caller may change the
      /// returned instance.
      /// </summary>
      protected override tagPlayerInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without touching the old instance's fields, so a message
      /// returned earlier by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is merged into a new
      /// builder so the two never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagPlayerInfoUpdate.Descriptor; }
      }
      
      public override tagPlayerInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.tagPlayerInfoUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it; the next write on this builder copies first, so the
      /// returned message keeps the values it has now. IsInitialized is not consulted here.
      /// </summary>
      public override tagPlayerInfoUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a message of this exact type takes the field-by-field path; any other message goes to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagPlayerInfoUpdate) {
          return MergeFrom((tagPlayerInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only fields present in other and keeps the rest. Example: a builder holding Seq
      /// 3 and Hp 10, merged with a message that has only Seq 5, ends with Seq 5 and Hp 10. The
      /// reference check against DefaultInstance skips work because that instance has nothing set.
      /// </summary>
      public override Builder MergeFrom(tagPlayerInfoUpdate other) {
        if (other == global::game.protocol.tagPlayerInfoUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasBodyForm) {
          BodyForm = other.BodyForm;
        }
        if (other.HasBoomType) {
          BoomType = other.BoomType;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasMaxHp) {
          MaxHp = other.MaxHp;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasBoomCount) {
          BoomCount = other.BoomCount;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasCoinValue) {
          CoinValue = other.CoinValue;
        }
        if (other.HasSkinId) {
          SkinId = other.SkinId;
        }
        if (other.HasContinuousKill) {
          ContinuousKill = other.ContinuousKill;
        }
        if (other.HasAttack) {
          Attack = other.Attack;
        }
        if (other.HasSpirit) {
          Spirit = other.Spirit;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag returns false or an end-group tag arrives. Each
      /// known tag stores into result and sets its has-flag from the read's return value, so a
      /// field that appears twice keeps the last value read. Unknown tags go into a builder created
      /// lazily from the existing unknown fields, which is saved back only when something was
      /// added.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // looked up in the sorted names array and turned into its wire tag so the switch below
          // handles it; an unknown name goes to the unknown-field set instead.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagPlayerInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagPlayerInfoUpdateFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that carries no name is not a valid field and aborts the merge.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Pending unknown fields are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // 10 is field 1 with wire type 2, the length-delimited string.
            case 10: {
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 16: {
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 24: {
              result.hasBodyForm = input.ReadInt32(ref result.bodyForm_);
              break;
            }
            case 32: {
              result.hasBoomType = input.ReadInt32(ref result.boomType_);
              break;
            }
            // 45 is field 5 with wire type 5. Every float case (45, 53, 61, 85, 117, 125) uses
            // that 4-byte wire type.
            case 45: {
              result.hasHp = input.ReadFloat(ref result.hp_);
              break;
            }
            case 53: {
              result.hasMaxHp = input.ReadFloat(ref result.maxHp_);
              break;
            }
            case 61: {
              result.hasExp = input.ReadFloat(ref result.exp_);
              break;
            }
            case 64: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 72: {
              result.hasBoomCount = input.ReadInt32(ref result.boomCount_);
              break;
            }
            case 85: {
              result.hasScore = input.ReadFloat(ref result.score_);
              break;
            }
            case 88: {
              result.hasCoinValue = input.ReadInt32(ref result.coinValue_);
              break;
            }
            case 96: {
              result.hasSkinId = input.ReadInt32(ref result.skinId_);
              break;
            }
            case 104: {
              result.hasContinuousKill = input.ReadInt32(ref result.continuousKill_);
              break;
            }
            case 117: {
              result.hasAttack = input.ReadFloat(ref result.attack_);
              break;
            }
            case 125: {
              result.hasSpirit = input.ReadFloat(ref result.spirit_);
              break;
            }
          }
        }
        
        // Unknown fields are saved only when some were seen; otherwise the existing set is left as
        // it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Null is refused by ThrowIfNull before PrepareBuilder runs, so a rejected call leaves the
      /// builder untouched.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so WriteTo and CalcSerializedSize skip Id. IsInitialized fails
      /// until Id is set again.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
        return this;
      }
      
      public bool HasSeq {
        get { return result.hasSeq; }
      }
      public int Seq {
        get { return result.Seq; }
        set { SetSeq(value); }
      }
      /// <summary>
      /// Seq is one of the two fields IsInitialized requires; setting it together with Id is enough
      /// to pass that check.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasBodyForm {
        get { return result.hasBodyForm; }
      }
      public int BodyForm {
        get { return result.BodyForm; }
        set { SetBodyForm(value); }
      }
      public Builder SetBodyForm(int value) {
        PrepareBuilder();
        result.hasBodyForm = true;
        result.bodyForm_ = value;
        return this;
      }
      public Builder ClearBodyForm() {
        PrepareBuilder();
        result.hasBodyForm = false;
        result.bodyForm_ = 0;
        return this;
      }
      
      public bool HasBoomType {
        get { return result.hasBoomType; }
      }
      public int BoomType {
        get { return result.BoomType; }
        set { SetBoomType(value); }
      }
      public Builder SetBoomType(int value) {
        PrepareBuilder();
        result.hasBoomType = true;
        result.boomType_ = value;
        return this;
      }
      public Builder ClearBoomType() {
        PrepareBuilder();
        result.hasBoomType = false;
        result.boomType_ = 0;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public float Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      /// <summary>
      /// Stored as a 32-bit float and sent as 4 fixed bytes, so a value such as 0.1 arrives as the
      /// nearest float, not as an exact decimal.
      /// </summary>
      public Builder SetHp(float value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0F;
        return this;
      }
      
      public bool HasMaxHp {
        get { return result.hasMaxHp; }
      }
      public float MaxHp {
        get { return result.MaxHp; }
        set { SetMaxHp(value); }
      }
      /// <summary>
      /// Stored independently of Hp; nothing here keeps Hp at or below MaxHp.
      /// </summary>
      public Builder SetMaxHp(float value) {
        PrepareBuilder();
        result.hasMaxHp = true;
        result.maxHp_ = value;
        return this;
      }
      public Builder ClearMaxHp() {
        PrepareBuilder();
        result.hasMaxHp = false;
        result.maxHp_ = 0F;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public float Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(float value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0F;
        return this;
      }
      
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      
      public bool HasBoomCount {
        get { return result.hasBoomCount; }
      }
      public int BoomCount {
        get { return result.BoomCount; }
        set { SetBoomCount(value); }
      }
      public Builder SetBoomCount(int value) {
        PrepareBuilder();
        result.hasBoomCount = true;
        result.boomCount_ = value;
        return this;
      }
      public Builder ClearBoomCount() {
        PrepareBuilder();
        result.hasBoomCount = false;
        result.boomCount_ = 0;
        return this;
      }
      
      public bool HasScore {
        get { return result.hasScore; }
      }
      public float Score {
        get { return result.Score; }
        set { SetScore(value); }
      }
      public Builder SetScore(float value) {
        PrepareBuilder();
        result.hasScore = true;
        result.score_ = value;
        return this;
      }
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0F;
        return this;
      }
      
      public bool HasCoinValue {
        get { return result.hasCoinValue; }
      }
      public int CoinValue {
        get { return result.CoinValue; }
        set { SetCoinValue(value); }
      }
      public Builder SetCoinValue(int value) {
        PrepareBuilder();
        result.hasCoinValue = true;
        result.coinValue_ = value;
        return this;
      }
      public Builder ClearCoinValue() {
        PrepareBuilder();
        result.hasCoinValue = false;
        result.coinValue_ = 0;
        return this;
      }
      
      public bool HasSkinId {
        get { return result.hasSkinId; }
      }
      public int SkinId {
        get { return result.SkinId; }
        set { SetSkinId(value); }
      }
      public Builder SetSkinId(int value) {
        PrepareBuilder();
        result.hasSkinId = true;
        result.skinId_ = value;
        return this;
      }
      public Builder ClearSkinId() {
        PrepareBuilder();
        result.hasSkinId = false;
        result.skinId_ = 0;
        return this;
      }
      
      public bool HasContinuousKill {
        get { return result.hasContinuousKill; }
      }
      public int ContinuousKill {
        get { return result.ContinuousKill; }
        set { SetContinuousKill(value); }
      }
      /// <summary>
      /// Any int is accepted, with no range check. A negative count is encoded as a 10-byte varint.
      /// </summary>
      public Builder SetContinuousKill(int value) {
        PrepareBuilder();
        result.hasContinuousKill = true;
        result.continuousKill_ = value;
        return this;
      }
      public Builder ClearContinuousKill() {
        PrepareBuilder();
        result.hasContinuousKill = false;
        result.continuousKill_ = 0;
        return this;
      }
      
      public bool HasAttack {
        get { return result.hasAttack; }
      }
      public float Attack {
        get { return result.Attack; }
        set { SetAttack(value); }
      }
      public Builder SetAttack(float value) {
        PrepareBuilder();
        result.hasAttack = true;
        result.attack_ = value;
        return this;
      }
      public Builder ClearAttack() {
        PrepareBuilder();
        result.hasAttack = false;
        result.attack_ = 0F;
        return this;
      }
      
      public bool HasSpirit {
        get { return result.hasSpirit; }
      }
      public float Spirit {
        get { return result.Spirit; }
        set { SetSpirit(value); }
      }
      public Builder SetSpirit(float value) {
        PrepareBuilder();
        result.hasSpirit = true;
        result.spirit_ = value;
        return this;
      }
      /// <summary>
      /// Like every Clear method, this goes through PrepareBuilder, so clearing a field on a
      /// builder made by ToBuilder leaves the source message intact.
      /// </summary>
      public Builder ClearSpirit() {
        PrepareBuilder();
        result.hasSpirit = false;
        result.spirit_ = 0F;
        return this;
      }
    }
  }
  
}

#endregion
