/*
 * Defines S2C_DamageResult, an immutable message with four required fields (seq, targetlevel,
 * score and killed) and a Builder that assembles it. Parsing runs through ParseFrom into
 * Builder.MergeFrom, which dispatches each wire tag to the matching field of the builder's private
 * result instance. WriteTo then emits the fields in field-number order, followed by any unknown
 * fields. The Builder shares a read-only instance until its first edit and copies it then, so a
 * built message stays fixed. The descriptor and accessor data come from the Battle class, which
 * the static constructor initializes first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_DamageResult : pb::GeneratedMessage<S2C_DamageResult, S2C_DamageResult.Builder> {
    private S2C_DamageResult() { }
    /// <summary>
    /// Shared empty instance with all four fields absent. It is the starting point of new builders
    /// and of Clear.
    /// </summary>
    private static readonly S2C_DamageResult defaultInstance = new S2C_DamageResult().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for the binary search in MergeFrom, not in field-number order.
    /// Index 0 is killed, 1 score, 2 seq and 3 targetlevel.
    /// </summary>
    private static readonly string[] _s2CDamageResultFieldNames = new string[] { "killed", "score", "seq", "targetlevel" };
    /// <summary>
    /// Tags line up with the names above: killed (4 &lt;&lt; 3) | 0 = 32, score (3 &lt;&lt; 3) | 5
    /// = 29 as a fixed 32-bit float, seq (1 &lt;&lt; 3) | 0 = 8, and targetlevel (2 &lt;&lt; 3) | 0
    /// = 16.
    /// </summary>
    private static readonly uint[] _s2CDamageResultFieldTags = new uint[] { 32, 29, 8, 16 };

    public const int SeqFieldNumber = 1;
    /// <summary>
    /// Each field has a presence flag beside its value, so zeros and false are still
    /// distinguishable from absent.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public const int TargetlevelFieldNumber = 2;
    private bool hasTargetlevel;
    private int targetlevel_;
    public const int ScoreFieldNumber = 3;
    private bool hasScore;
    private float score_;
    public const int KilledFieldNumber = 4;
    private bool hasKilled;
    private bool killed_;

    /// <summary>
    /// -1 stands for not yet computed. Once set, the value is never recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_DamageResult() {
      // Touching Battle.Descriptor runs Battle's static initialization, so the internal descriptor
      // fields used below are ready.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_DamageResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_DamageResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_DamageResult ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_DamageResult__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_DamageResult, S2C_DamageResult.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_DamageResult__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasTargetlevel {
      get { return hasTargetlevel; }
    }
    public int Targetlevel {
      get { return targetlevel_; }
    }
    
    public bool HasScore {
      get { return hasScore; }
    }
    public float Score {
      get { return score_; }
    }
    
    public bool HasKilled {
      get { return hasKilled; }
    }
    public bool Killed {
      get { return killed_; }
    }
    
    public override bool IsInitialized {
      get {
        // All four fields are required. Missing any one makes the instance report false, checked
        // in field-number order.
        if (!hasSeq) return false;
        if (!hasTargetlevel) return false;
        if (!hasScore) return false;
        if (!hasKilled) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing SerializedSize first fills its cache before writing.
      int size = SerializedSize;
      string[] field_names = _s2CDamageResultFieldNames;
      if (hasSeq) {
        // The name indexes follow the sorted table, not the field number: field 1 uses
        // field_names[2] (seq), field 2 uses [3], field 3 uses [1] and field 4 uses [0].
        output.WriteInt32(1, field_names[2], Seq);
      }
      if (hasTargetlevel) {
        output.WriteInt32(2, field_names[3], Targetlevel);
      }
      if (hasScore) {
        // Score is written as a fixed four-byte float, regardless of its value.
        output.WriteFloat(3, field_names[1], Score);
      }
      if (hasKilled) {
        output.WriteBool(4, field_names[0], Killed);
      }
      // Unknown fields come last, so extra data received from a peer is written back out.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        // Example with all fields set: Seq 5 costs 2 bytes and Targetlevel 30 costs 2. Score costs
        // 1 + 4 = 5 and Killed costs 1 + 1 = 2, for 11 bytes before unknown fields.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasTargetlevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Targetlevel);
      }
      if (hasScore) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, Score);
      }
      if (hasKilled) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Killed);
      }
      size += UnknownFields.SerializedSize;
      // The cache stays valid because instances are not edited after building. The Builder edits
      // only its own private copy.
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_DamageResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_DamageResult ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix and then only that many bytes, so one stream can
      // carry several messages in sequence.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_DamageResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_DamageResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private S2C_DamageResult MakeReadOnly() {
      // Hands back the same instance. The Builder's flag, not anything on the message, keeps it
      // from being edited again.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_DamageResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_DamageResult, Builder> {
      /// <summary>
      /// True while result may also be referenced elsewhere. PrepareBuilder checks it before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_DamageResult result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_DamageResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first edit, a fresh instance replaces the shared one, and the old one's values are
      /// merged in. The flag is cleared first so the nested MergeFrom, which calls PrepareBuilder
      /// again, does not loop.
      /// </summary>
      private S2C_DamageResult PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_DamageResult original = result;
          result = new S2C_DamageResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_DamageResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can safely be shared with the clone. A writable one is copied through
        // MergeFrom so the two builders never edit one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_DamageResult.Descriptor; }
      }
      
      public override S2C_DamageResult DefaultInstanceForType {
        get { return global::game.protocol.S2C_DamageResult.DefaultInstance; }
      }
      
      public override S2C_DamageResult BuildPartial() {
        // An unedited builder returns the instance it holds, which may be DefaultInstance or the
        // prototype passed to CreateBuilder.
        if (resultIsReadOnly) {
          return result;
        }
        // After this, any further edit through this builder copies result first, leaving the
        // returned message untouched. Required fields are not checked here.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_DamageResult) {
          return MergeFrom((S2C_DamageResult) other);
        } else {
          // A message of another type is merged by the base class's general field-by-field path.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_DamageResult other) {
        // Merging the shared empty instance changes nothing, so it returns before making a copy.
        if (other == global::game.protocol.S2C_DamageResult.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present on other are copied. For example, a builder with Seq = 3 merged with
        // a message holding only Killed = true keeps Seq 3 and gains Killed.
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasTargetlevel) {
          Targetlevel = other.Targetlevel;
        }
        if (other.HasScore) {
          Score = other.Score;
        }
        if (other.HasKilled) {
          Killed = other.Killed;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a stream that reports fields by name. The name is
          // turned into its wire tag via the sorted table, or stored as unknown if not found.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CDamageResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CDamageResultFieldTags[field_ordinal];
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
              // An end-group tag means this message was nested as a group and has ended. Collected
              // unknown fields are saved first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag not listed below, including a known field number sent with an unexpected
              // wire type, is kept as an unknown field rather than dropped.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Fields are read into result directly. PrepareBuilder at the top already made it
              // private, and each read's return value becomes the presence flag.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 16: {
              result.hasTargetlevel = input.ReadInt32(ref result.targetlevel_);
              break;
            }
            case 29: {
              // Tag 29 carries the fixed 32-bit wire type, so score is read as four raw bytes.
              result.hasScore = input.ReadFloat(ref result.score_);
              break;
            }
            case 32: {
              result.hasKilled = input.ReadBool(ref result.killed_);
              break;
            }
          }
        }
        
        // Unknown fields are only replaced when some were seen, so an input without any leaves the
        // existing set alone.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSeq {
        get { return result.hasSeq; }
      }
      public int Seq {
        // Getters read the current result without copying it.
        get { return result.Seq; }
        set { SetSeq(value); }
      }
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
      
      public bool HasTargetlevel {
        get { return result.hasTargetlevel; }
      }
      public int Targetlevel {
        get { return result.Targetlevel; }
        set { SetTargetlevel(value); }
      }
      public Builder SetTargetlevel(int value) {
        PrepareBuilder();
        result.hasTargetlevel = true;
        result.targetlevel_ = value;
        return this;
      }
      public Builder ClearTargetlevel() {
        PrepareBuilder();
        result.hasTargetlevel = false;
        result.targetlevel_ = 0;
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
        // Clearing resets both flag and value, so WriteTo skips score and IsInitialized becomes
        // false.
        result.score_ = 0F;
        return this;
      }
      
      public bool HasKilled {
        get { return result.hasKilled; }
      }
      public bool Killed {
        get { return result.Killed; }
        set { SetKilled(value); }
      }
      public Builder SetKilled(bool value) {
        PrepareBuilder();
        result.hasKilled = true;
        result.killed_ = value;
        return this;
      }
      public Builder ClearKilled() {
        PrepareBuilder();
        result.hasKilled = false;
        result.killed_ = false;
        return this;
      }
    }
  }
  
}

#endregion
