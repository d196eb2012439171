/*
 * Defines S2C_DelBuff, an immutable message with two required int32 fields, playerSeq and buffSeq,
 * and a Builder that produces it. The static ParseFrom overloads run the input through
 * Builder.MergeFrom, which assigns each recognised tag to the result and keeps the rest as unknown
 * fields. WriteTo writes playerSeq, then buffSeq, then unknown fields, using a size computed once
 * and cached. The Builder keeps a shared read-only instance until its first edit and then copies
 * it, so a message returned by a build stays unchanged. The static constructor initializes the
 * Battle class, which supplies the descriptor and accessor table.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_DelBuff : pb::GeneratedMessage<S2C_DelBuff, S2C_DelBuff.Builder> {
    private S2C_DelBuff() { }
    /// <summary>
    /// Shared empty instance with neither field set. New builders and Clear point at it.
    /// </summary>
    private static readonly S2C_DelBuff defaultInstance = new S2C_DelBuff().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for Array.BinarySearch: buffSeq sorts before playerSeq even though
    /// playerSeq is field 1.
    /// </summary>
    private static readonly string[] _s2CDelBuffFieldNames = new string[] { "buffSeq", "playerSeq" };
    /// <summary>
    /// Tags follow the sorted names, so they run against field order: buffSeq is (2 &lt;&lt; 3) | 0
    /// = 16 and playerSeq is (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _s2CDelBuffFieldTags = new uint[] { 16, 8 };

    public const int PlayerSeqFieldNumber = 1;
    /// <summary>
    /// The presence flag lets a player sequence of 0 still be written and counted as set.
    /// </summary>
    private bool hasPlayerSeq;
    private int playerSeq_;
    public const int BuffSeqFieldNumber = 2;
    private bool hasBuffSeq;
    private int buffSeq_;

    /// <summary>
    /// -1 marks the size as not computed yet. CalcSerializedSize stores it here.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_DelBuff() {
      // Evaluating Battle.Descriptor triggers Battle's static initialization before any descriptor
      // lookup below.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_DelBuff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_DelBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_DelBuff ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_DelBuff__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_DelBuff, S2C_DelBuff.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_DelBuff__FieldAccessorTable; }
    }
    
    public bool HasPlayerSeq {
      get { return hasPlayerSeq; }
    }
    public int PlayerSeq {
      get { return playerSeq_; }
    }
    
    public bool HasBuffSeq {
      get { return hasBuffSeq; }
    }
    public int BuffSeq {
      get { return buffSeq_; }
    }
    
    public override bool IsInitialized {
      get {
        // Both fields are required. A message with only one of them reports false.
        if (!hasPlayerSeq) return false;
        if (!hasBuffSeq) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize caches the size before the fields are written.
      int size = SerializedSize;
      string[] field_names = _s2CDelBuffFieldNames;
      if (hasPlayerSeq) {
        // field_names[1] is playerSeq and field_names[0] is buffSeq, following the sorted name
        // table.
        output.WriteInt32(1, field_names[1], PlayerSeq);
      }
      if (hasBuffSeq) {
        output.WriteInt32(2, field_names[0], BuffSeq);
      }
      // Unknown fields are appended after the known ones, so fields this type does not define
      // survive a round trip.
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
      if (hasPlayerSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PlayerSeq);
      }
      if (hasBuffSeq) {
        // Example: PlayerSeq 300 needs a two-byte varint, so 1 + 2 = 3 bytes. BuffSeq 1 needs 1 +
        // 1 = 2, giving 5 before unknown fields.
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuffSeq);
      }
      size += UnknownFields.SerializedSize;
      // The size is cached for the instance's lifetime, which holds because the Builder copies
      // before editing a shared instance.
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_DelBuff ParseFrom(pb::ByteString data) {
      // The input is merged into a fresh Builder, and BuildParsed then yields the finished
      // message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_DelBuff ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_DelBuff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_DelBuff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private S2C_DelBuff MakeReadOnly() {
      // Returns the same object. Whether it may still be edited is tracked by the Builder's
      // resultIsReadOnly flag.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The Builder starts by sharing this instance and copies it only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_DelBuff prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_DelBuff, Builder> {
      /// <summary>
      /// Set while result might be referenced by a built message or DefaultInstance. Cleared once
      /// PrepareBuilder has made a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_DelBuff result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_DelBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance and merges the old values in. Clearing the
      /// flag before MergeFrom stops the nested PrepareBuilder call from copying again. Example: a
      /// Builder from a message with PlayerSeq = 4 copies on SetBuffSeq(9), and the original keeps
      /// no change.
      /// </summary>
      private S2C_DelBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_DelBuff original = result;
          result = new S2C_DelBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_DelBuff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets by sharing the empty instance, so nothing is allocated until the next edit.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result is shared by the clone. A writable one is copied by merging, so later
        // edits on either builder stay apart.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_DelBuff.Descriptor; }
      }
      
      public override S2C_DelBuff DefaultInstanceForType {
        get { return global::game.protocol.S2C_DelBuff.DefaultInstance; }
      }
      
      public override S2C_DelBuff BuildPartial() {
        // If nothing was edited, the held instance is returned unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        // From here on, this builder treats result as shared and copies it before any further
        // edit. Missing required fields are not checked.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_DelBuff) {
          return MergeFrom((S2C_DelBuff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_DelBuff other) {
        // The empty instance is skipped by reference before any copy is made.
        if (other == global::game.protocol.S2C_DelBuff.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields of other overwrite. A builder with BuffSeq = 2 merged with a message
        // holding only PlayerSeq = 7 ends with both 7 and 2.
        if (other.HasPlayerSeq) {
          PlayerSeq = other.PlayerSeq;
        }
        if (other.HasBuffSeq) {
          BuffSeq = other.BuffSeq;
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
          // A zero tag with a name means the field was identified by name. A found name is
          // replaced by its wire tag, and an unmatched one is stored with the unknown fields
          // before moving on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CDelBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CDelBuffFieldTags[field_ordinal];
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
              // Tag 0 without a name is invalid, and parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group. Unknown fields
              // collected so far are kept.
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
            case 8: {
              // Writes go straight to result, which PrepareBuilder already made private.
              // ReadInt32's return value becomes the presence flag.
              result.hasPlayerSeq = input.ReadInt32(ref result.playerSeq_);
              break;
            }
            case 16: {
              result.hasBuffSeq = input.ReadInt32(ref result.buffSeq_);
              break;
            }
          }
        }
        
        // Collected unknown fields replace the builder's set only if any were created during this
        // merge.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasPlayerSeq {
        get { return result.hasPlayerSeq; }
      }
      public int PlayerSeq {
        // Reads come from result without copying it.
        get { return result.PlayerSeq; }
        set { SetPlayerSeq(value); }
      }
      public Builder SetPlayerSeq(int value) {
        PrepareBuilder();
        result.hasPlayerSeq = true;
        result.playerSeq_ = value;
        return this;
      }
      public Builder ClearPlayerSeq() {
        PrepareBuilder();
        result.hasPlayerSeq = false;
        result.playerSeq_ = 0;
        return this;
      }
      
      public bool HasBuffSeq {
        get { return result.hasBuffSeq; }
      }
      public int BuffSeq {
        get { return result.BuffSeq; }
        set { SetBuffSeq(value); }
      }
      public Builder SetBuffSeq(int value) {
        PrepareBuilder();
        result.hasBuffSeq = true;
        result.buffSeq_ = value;
        return this;
      }
      public Builder ClearBuffSeq() {
        PrepareBuilder();
        result.hasBuffSeq = false;
        // Both flag and value are reset, so WriteTo omits buffSeq and IsInitialized reports false.
        result.buffSeq_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
