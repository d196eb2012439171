/*
 * Holds one player's statistics record as a protocol buffer message with a companion Builder: a
 * nickname, a float score and four integer counts. Values reach the message only through the
 * Builder. Its setters and MergeFrom copy data into a private working instance. BuildPartial or
 * BuildParsed then hand that instance out and mark it shared, so a later setter copies it again.
 * The ParseFrom overloads create a Builder, merge the input and build. WriteTo and SerializedSize
 * emit or measure only fields whose has-flag is set, followed by any unknown fields kept from
 * parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagPlayerStatistics : pb::GeneratedMessage<tagPlayerStatistics, tagPlayerStatistics.Builder> {
    private tagPlayerStatistics() { }
    private static readonly tagPlayerStatistics defaultInstance = new tagPlayerStatistics().MakeReadOnly();
    /// <summary>
    /// Field names are in ordinal sorted order, as the Array.BinarySearch in the stream MergeFrom
    /// requires. The tags in the next array are parallel to these names, so adding a name means
    /// inserting its tag at the same index.
    /// </summary>
    private static readonly string[] _tagPlayerStatisticsFieldNames = new string[] { "hitCount", "killCount", "nickName", "score", "segmentId", "starCount" };
    /// <summary>
    /// Each tag is field number times eight plus wire type. 10 is field 1, length-delimited. 21 is
    /// field 2 with wire type 5, a 32-bit float. 24, 32, 40 and 48 are fields 3 to 6 as varints.
    /// For example "score" sits at index 3 of the name table and maps to 21 here.
    /// </summary>
    private static readonly uint[] _tagPlayerStatisticsFieldTags = new uint[] { 32, 24, 10, 21, 40, 48 };

    public const int NickNameFieldNumber = 1;
    /// <summary>
    /// Each value field is paired with a has-flag, and the flag, not the value, decides whether the
    /// field is present. A set count of 0 or a set empty name is still written and still counts for
    /// IsInitialized.
    /// </summary>
    private bool hasNickName;
    private string nickName_ = "";
    public const int ScoreFieldNumber = 2;
    private bool hasScore;
    private float score_;
    public const int KillCountFieldNumber = 3;
    private bool hasKillCount;
    private int killCount_;
    public const int HitCountFieldNumber = 4;
    private bool hasHitCount;
    private int hitCount_;
    public const int SegmentIdFieldNumber = 5;
    private bool hasSegmentId;
    private int segmentId_;
    public const int StarCountFieldNumber = 6;
    private bool hasStarCount;
    private int starCount_;

    /// <summary>
    /// Cached byte size of the encoded message, where -1 means not yet computed. Nothing in this
    /// class resets it once filled.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagPlayerStatistics() {
      // Reading Common.Descriptor runs Common's static initializer before the descriptor and
      // accessor table getters below return fields of Common. The comparison result itself is
      // discarded.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    /// <summary>
    /// Shared instance with every has-flag false. New builders start from it, and MergeFrom treats
    /// it as a source with nothing to copy.
    /// </summary>
    public static tagPlayerStatistics DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagPlayerStatistics DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagPlayerStatistics ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPlayerStatistics__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagPlayerStatistics, tagPlayerStatistics.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPlayerStatistics__FieldAccessorTable; }
    }
    
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public float Score {
      get { return score_; }
    }
    
    public bool HasKillCount {
      get { return hasKillCount; }
    }
    public int KillCount {
      get { return killCount_; }
    }
    
    public bool HasHitCount {
      get { return hasHitCount; }
    }
    public int HitCount {
      get { return hitCount_; }
    }
    
    public bool HasSegmentId {
      get { return hasSegmentId; }
    }
    public int SegmentId {
      get { return segmentId_; }
    }
    
    public bool HasStarCount {
      get { return hasStarCount; }
    }
    public int StarCount {
      get { return starCount_; }
    }
    
    /// <summary>
    /// Each of the six fields must have been set, and a value of 0 counts as set. One missing
    /// has-flag makes the whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasNickName) return false;
        if (!hasScore) return false;
        if (!hasKillCount) return false;
        if (!hasHitCount) return false;
        if (!hasSegmentId) return false;
        if (!hasStarCount) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order 1 to 6, then any unknown fields. Names come from the
    /// sorted table, so the array index differs from the field number: field 1, nickName, is at
    /// index 2, and field 4, hitCount, is at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagPlayerStatisticsFieldNames;
      if (hasNickName) {
        output.WriteString(1, field_names[2], NickName);
      }
      if (hasScore) {
        output.WriteFloat(2, field_names[3], Score);
      }
      if (hasKillCount) {
        output.WriteInt32(3, field_names[1], KillCount);
      }
      if (hasHitCount) {
        output.WriteInt32(4, field_names[0], HitCount);
      }
      if (hasSegmentId) {
        output.WriteInt32(5, field_names[4], SegmentId);
      }
      if (hasStarCount) {
        output.WriteInt32(6, field_names[5], StarCount);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached size when one exists, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For each set field, adds the size of its tag plus encoded value as computed by
    /// CodedOutputStream, then adds the unknown fields' size and stores the total. Unset fields add
    /// nothing. A message with only nickName set therefore costs that string's tag, length prefix
    /// and bytes, plus unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasNickName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, NickName);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Score);
      }
      if (hasKillCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, KillCount);
      }
      if (hasHitCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, HitCount);
      }
      if (hasSegmentId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, SegmentId);
      }
      if (hasStarCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, StarCount);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts an empty Builder, merges the input and finishes with
    /// BuildParsed. ParseDelimitedFrom reads one length-prefixed message rather than the rest of
    /// the stream.
    /// </summary>
    public static tagPlayerStatistics ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerStatistics ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagPlayerStatistics ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPlayerStatistics ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Whether an instance may still be changed is tracked by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private tagPlayerStatistics MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it. The Builder copies it only when a setter
    /// or merge first runs.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagPlayerStatistics prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion that collects field values and produces tagPlayerStatistics instances,
    /// using copy-on-write over result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagPlayerStatistics, Builder> {
      /// <summary>
      /// True while result may be shared, meaning it is the default instance, a prototype or an
      /// already built message. While true, result must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private tagPlayerStatistics result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagPlayerStatistics cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called first by every mutating member. When result is shared, it swaps
      /// in a fresh instance and merges the old values into it. The flag is cleared before
      /// MergeFrom, so MergeFrom's own call back into this method finds a private result and does
      /// not recurse.
      /// </summary>
      private tagPlayerStatistics PrepareBuilder() {
        if (resultIsReadOnly) {
          tagPlayerStatistics original = result;
          result = new tagPlayerStatistics();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagPlayerStatistics MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields one by one. The next
      /// setter then makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is not changed again, so the clone can point at the same instance. A
      /// private result may still change, so it is copied through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagPlayerStatistics.Descriptor; }
      }
      
      public override tagPlayerStatistics DefaultInstanceForType {
        get { return global::game.protocol.tagPlayerStatistics.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result without checking required fields, and marks it shared. Any
      /// later change on this Builder then copies first, leaving the returned message as it was.
      /// </summary>
      public override tagPlayerStatistics BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagPlayerStatistics) {
          return MergeFrom((tagPlayerStatistics) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set in other, overwriting this Builder's values. Fields
      /// unset in other keep their current values, and unknown fields are merged in. Merging the
      /// default instance returns at once without preparing a copy.
      /// </summary>
      public override Builder MergeFrom(tagPlayerStatistics other) {
        if (other == global::game.protocol.tagPlayerStatistics.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNickName) {
          NickName = other.NickName;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasKillCount) {
          KillCount = other.KillCount;
        }
        if (other.HasHitCount) {
          HitCount = other.HitCount;
        }
        if (other.HasSegmentId) {
          SegmentId = other.SegmentId;
        }
        if (other.HasStarCount) {
          StarCount = other.StarCount;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the stream ends or an end-group tag arrives. Known fields
      /// are stored directly on result, and everything else is kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the unknown fields
        // already present. It is assigned back to UnknownFields on each way out of the loop.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from named-field input. The name is looked up in the
          // sorted table and replaced by its tag. A name that is not found is kept as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagPlayerStatisticsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagPlayerStatisticsFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that carries no name is not a valid field tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message inside an enclosing group, so reading stops
              // and returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field, including a known field number with an
              // unexpected wire type. For example, field 1 sent as a varint arrives as tag 8, not
              // 10, and lands here.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each read stores its value into result and sets the has-flag from the read's
              // return value. A repeated tag overwrites the earlier value.
              result.hasNickName = input.ReadString(ref result.nickName_);
              break;
            }
            case 21: {
              result.hasScore = input.ReadFloat(ref result.score_);
              break;
            }
            case 24: {
              result.hasKillCount = input.ReadInt32(ref result.killCount_);
              break;
            }
            case 32: {
              result.hasHitCount = input.ReadInt32(ref result.hitCount_);
              break;
            }
            case 40: {
              result.hasSegmentId = input.ReadInt32(ref result.segmentId_);
              break;
            }
            case 48: {
              result.hasStarCount = input.ReadInt32(ref result.starCount_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasNickName {
        get { return result.hasNickName; }
      }
      public string NickName {
        get { return result.NickName; }
        set { SetNickName(value); }
      }
      public Builder SetNickName(string value) {
        // Null is rejected here. ClearNickName is the way to unset the name, and it also restores
        // the empty string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickName = true;
        result.nickName_ = value;
        return this;
      }
      public Builder ClearNickName() {
        PrepareBuilder();
        result.hasNickName = false;
        result.nickName_ = "";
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
      /// <summary>
      /// Each Clear method resets both the has-flag and the value to its default, so IsInitialized
      /// fails again until the field is set.
      /// </summary>
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0F;
        return this;
      }
      
      public bool HasKillCount {
        get { return result.hasKillCount; }
      }
      public int KillCount {
        get { return result.KillCount; }
        set { SetKillCount(value); }
      }
      public Builder SetKillCount(int value) {
        PrepareBuilder();
        result.hasKillCount = true;
        result.killCount_ = value;
        return this;
      }
      public Builder ClearKillCount() {
        PrepareBuilder();
        result.hasKillCount = false;
        result.killCount_ = 0;
        return this;
      }
      
      public bool HasHitCount {
        get { return result.hasHitCount; }
      }
      public int HitCount {
        get { return result.HitCount; }
        set { SetHitCount(value); }
      }
      public Builder SetHitCount(int value) {
        PrepareBuilder();
        result.hasHitCount = true;
        result.hitCount_ = value;
        return this;
      }
      public Builder ClearHitCount() {
        PrepareBuilder();
        result.hasHitCount = false;
        result.hitCount_ = 0;
        return this;
      }
      
      public bool HasSegmentId {
        get { return result.hasSegmentId; }
      }
      public int SegmentId {
        get { return result.SegmentId; }
        set { SetSegmentId(value); }
      }
      public Builder SetSegmentId(int value) {
        PrepareBuilder();
        result.hasSegmentId = true;
        result.segmentId_ = value;
        return this;
      }
      public Builder ClearSegmentId() {
        PrepareBuilder();
        result.hasSegmentId = false;
        result.segmentId_ = 0;
        return this;
      }
      
      public bool HasStarCount {
        get { return result.hasStarCount; }
      }
      public int StarCount {
        get { return result.StarCount; }
        set { SetStarCount(value); }
      }
      public Builder SetStarCount(int value) {
        PrepareBuilder();
        result.hasStarCount = true;
        result.starCount_ = value;
        return this;
      }
      public Builder ClearStarCount() {
        PrepareBuilder();
        result.hasStarCount = false;
        result.starCount_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
