/*
 * Carries a player's score update as three fields, Seq, Score and ChangeFlag, plus a Builder that
 * is the only way to fill an instance. IsInitialized passes only when all three are present. The
 * Builder shares DefaultInstance or a prototype until its first write, then copies into a fresh
 * instance through PrepareBuilder. BuildPartial hands out the current instance and flags the
 * builder to copy again before its next write. WriteTo emits present fields in field-number order
 * plus preserved unknown fields, and the stream MergeFrom loop maps tags 8, 21 and 24 back to the
 * fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  /// <summary>
  /// Each field's has-flag, not its value, decides whether it is written, sized and merged, so a
  /// ChangeFlag of 0 that was set is still sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagPlayerScore : pb::GeneratedMessage<tagPlayerScore, tagPlayerScore.Builder> {
    private tagPlayerScore() { }
    /// <summary>
    /// Every flag is false here, so the default instance fails IsInitialized. MergeFrom recognises
    /// it by reference and copies nothing from it.
    /// </summary>
    private static readonly tagPlayerScore defaultInstance = new tagPlayerScore().MakeReadOnly();
    /// <summary>
    /// Ordinal order ("changeFlag" &lt; "score" &lt; "seq") is what BinarySearch in MergeFrom
    /// needs. The parallel tags are field number times 8 plus wire type: changeFlag is 3*8+0 = 24,
    /// score is float field 2, 2*8+5 = 21, and seq is 1*8+0 = 8.
    /// </summary>
    private static readonly string[] _tagPlayerScoreFieldNames = new string[] { "changeFlag", "score", "seq" };
    private static readonly uint[] _tagPlayerScoreFieldTags = new uint[] { 24, 21, 8 };

    public const int SeqFieldNumber = 1;
    private bool hasSeq;
    private int seq_;
    public const int ScoreFieldNumber = 2;
    private bool hasScore;
    private float score_;
    public const int ChangeFlagFieldNumber = 3;
    private bool hasChangeFlag;
    private int changeFlag_;

    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize fills it on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagPlayerScore() {
      // Reading Common.Descriptor forces Common's static initialization before Descriptor and
      // InternalFieldAccessors, which both read from Common, are used.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagPlayerScore DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagPlayerScore DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagPlayerScore ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPlayerScore__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagPlayerScore, tagPlayerScore.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPlayerScore__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public float Score {
      get { return score_; }
    }
    
    public bool HasChangeFlag {
      get { return hasChangeFlag; }
    }
    public int ChangeFlag {
      get { return changeFlag_; }
    }
    
    /// <summary>
    /// All three fields are required. A message carrying Seq and Score but no ChangeFlag fails,
    /// even though ChangeFlag would read as 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        if (!hasScore) return false;
        if (!hasChangeFlag) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes Seq, Score, then ChangeFlag, each only if present, followed by unknown fields kept
    /// from parsing. Names are picked by alphabetical index, so Seq uses field_names[2].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagPlayerScoreFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[2], Seq);
      }
      if (hasScore) {
        output.WriteFloat(2, field_names[1], Score);
      }
      if (hasChangeFlag) {
        output.WriteInt32(3, field_names[0], ChangeFlag);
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
    /// Sums present fields plus unknown fields and caches the total. Example: Seq 1 takes 1 tag
    /// byte and 1 varint byte = 2; Score takes 1 tag byte and 4 bytes = 5; ChangeFlag 0 takes 1 tag
    /// byte and 1 zero byte = 2; the total is 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Score);
      }
      if (hasChangeFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ChangeFlag);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All ParseFrom and ParseDelimitedFrom overloads merge the input into a fresh Builder and
    /// finish with BuildParsed; they differ only in input source and optional extension registry.
    /// </summary>
    public static tagPlayerScore ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerScore ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagPlayerScore ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPlayerScore ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; the builder's flag, not the message, records that it is
    /// read-only.
    /// </summary>
    private tagPlayerScore MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagPlayerScore prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// While resultIsReadOnly is true, result may be shared with DefaultInstance, a prototype or an
    /// earlier BuildPartial result, so it must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagPlayerScore, Builder> {
      private bool resultIsReadOnly;
      private tagPlayerScore result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagPlayerScore cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) so that MergeFrom's own PrepareBuilder call
      /// does nothing. Copying from DefaultInstance returns immediately, leaving the fresh instance
      /// empty.
      /// </summary>
      private tagPlayerScore PrepareBuilder() {
        if (resultIsReadOnly) {
          tagPlayerScore original = result;
          result = new tagPlayerScore();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagPlayerScore MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Repoints at the default instead of resetting fields, so a message already built from this
      /// builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagPlayerScore.Descriptor; }
      }
      
      public override tagPlayerScore DefaultInstanceForType {
        get { return global::game.protocol.tagPlayerScore.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, so the next write copies first and the returned
      /// message does not change afterward.
      /// </summary>
      public override tagPlayerScore BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagPlayerScore) {
          return MergeFrom((tagPlayerScore) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in other. Example: a builder with Seq 4 and Score 2.5, merged
      /// with a message holding only Score 7, ends with Seq 4 and Score 7.
      /// </summary>
      public override Builder MergeFrom(tagPlayerScore other) {
        if (other == global::game.protocol.tagPlayerScore.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasChangeFlag) {
          ChangeFlag = other.ChangeFlag;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Known tags store straight into result and set the has-flag from the read's return value,
      /// so a field that repeats keeps its last value. Unrecognised tags are kept in an
      /// unknown-field builder created on first need.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input names its fields; the name is mapped to its
          // wire tag through the sorted arrays, or kept as unknown if absent.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagPlayerScoreFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagPlayerScoreFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag, which is how a group read inside another message ends,
              // after saving any unknown fields.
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
            // 8 is field 1 with wire type 0 (varint).
            case 8: {
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            // 21 is field 2 with wire type 5, the 4-byte float encoding.
            case 21: {
              result.hasScore = input.ReadFloat(ref result.score_);
              break;
            }
            case 24: {
              result.hasChangeFlag = input.ReadInt32(ref result.changeFlag_);
              break;
            }
          }
        }
        
        // Without unknown input, the existing unknown-field set is left as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      /// Like every setter, this calls PrepareBuilder first, so a builder from ToBuilder never
      /// writes into its source message.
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
      /// Clearing a required field makes IsInitialized fail again until Score is set.
      /// </summary>
      public Builder ClearScore() {
        PrepareBuilder();
        result.hasScore = false;
        result.score_ = 0F;
        return this;
      }
      
      public bool HasChangeFlag {
        get { return result.hasChangeFlag; }
      }
      public int ChangeFlag {
        get { return result.ChangeFlag; }
        set { SetChangeFlag(value); }
      }
      /// <summary>
      /// Any int is accepted; a negative value is sent as a 10-byte varint.
      /// </summary>
      public Builder SetChangeFlag(int value) {
        PrepareBuilder();
        result.hasChangeFlag = true;
        result.changeFlag_ = value;
        return this;
      }
      /// <summary>
      /// Resets flag and value together, so WriteTo omits ChangeFlag and IsInitialized fails until
      /// it is set again.
      /// </summary>
      public Builder ClearChangeFlag() {
        PrepareBuilder();
        result.hasChangeFlag = false;
        result.changeFlag_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
