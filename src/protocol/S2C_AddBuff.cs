/*
 * Defines a message with four fields: PlayerSeq, BuffSeq and Id as required int32 (fields 1–3),
 * and EndTime as an optional int64 (field 4). It comes with a Builder on the
 * Google.ProtocolBuffers runtime. Decoding builds a Builder, merges the input, and finishes with
 * BuildParsed. Encoding writes each present field in field-number order, then any unknown fields.
 * The Builder shares a read-only message until its first change, then works on a private copy.
 * Every setter and merge goes through PrepareBuilder for this reason. The descriptor and accessors
 * are static fields of Battle.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_AddBuff : pb::GeneratedMessage<S2C_AddBuff, S2C_AddBuff.Builder> {
    private S2C_AddBuff() { }
    /// <summary>
    /// Shared empty message. None of the four fields is set, so it is not initialized. Builders
    /// start from it, and merging it changes nothing.
    /// </summary>
    private static readonly S2C_AddBuff defaultInstance = new S2C_AddBuff().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal comparison for the binary search in MergeFrom, not by field number. Index
    /// 0 is "buffSeq", while playerSeq sits at index 3.
    /// </summary>
    private static readonly string[] _s2CAddBuffFieldNames = new string[] { "buffSeq", "endTime", "id", "playerSeq" };
    /// <summary>
    /// Tags line up with the names by index: buffSeq 16 (field 2), endTime 32 (field 4), id 24
    /// (field 3), playerSeq 8 (field 1). Each tag is the field number shifted left 3, with wire
    /// type 0 for varint.
    /// </summary>
    private static readonly uint[] _s2CAddBuffFieldTags = new uint[] { 16, 32, 24, 8 };

    public const int PlayerSeqFieldNumber = 1;
    /// <summary>
    /// Every field keeps a presence flag beside its value, so writing, sizing and merging skip
    /// unset fields even when the value is 0.
    /// </summary>
    private bool hasPlayerSeq;
    private int playerSeq_;
    public const int BuffSeqFieldNumber = 2;
    private bool hasBuffSeq;
    private int buffSeq_;
    public const int IdFieldNumber = 3;
    private bool hasId;
    private int id_;
    public const int EndTimeFieldNumber = 4;
    private bool hasEndTime;
    /// <summary>
    /// A 64-bit value, written and read with the Int64 varint calls rather than the Int32 ones.
    /// </summary>
    private long endTime_;

    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_AddBuff() {
      // Touching Battle.Descriptor makes Battle's static initializer run, so the Battle fields
      // read by Descriptor and InternalFieldAccessors are set.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_AddBuff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_AddBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_AddBuff ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_AddBuff__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_AddBuff, S2C_AddBuff.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_AddBuff__FieldAccessorTable; }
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
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    /// <summary>
    /// PlayerSeq, BuffSeq and Id must all be present; EndTime is not checked. A message with the
    /// three required fields set and no EndTime still counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPlayerSeq) return false;
        if (!hasBuffSeq) return false;
        if (!hasId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before writing.
      int size = SerializedSize;
      string[] field_names = _s2CAddBuffFieldNames;
      if (hasPlayerSeq) {
        // field_names is sorted by name, so the index differs from the field number: field 1 takes
        // name index 3 ("playerSeq"), field 2 takes index 0, field 3 index 2, and field 4 index 1.
        output.WriteInt32(1, field_names[3], PlayerSeq);
      }
      if (hasBuffSeq) {
        output.WriteInt32(2, field_names[0], BuffSeq);
      }
      if (hasId) {
        output.WriteInt32(3, field_names[2], Id);
      }
      if (hasEndTime) {
        output.WriteInt64(4, field_names[1], EndTime);
      }
      // Unknown fields follow the four known ones, keeping data from other message versions
      // intact.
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
    /// Adds the tag-plus-value cost of each present field and the unknown fields, then caches the
    /// total. Example: PlayerSeq = 1 (2 bytes), BuffSeq = 2 (2 bytes), Id = 150 (1 + 2 = 3 bytes),
    /// EndTime unset gives 7. A set EndTime adds 1 tag byte and up to 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlayerSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PlayerSeq);
      }
      if (hasBuffSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuffSeq);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Id);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, EndTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_AddBuff ParseFrom(pb::ByteString data) {
      // Each ParseFrom and ParseDelimitedFrom overload differs only in input source and optional
      // extension registry. All of them merge into a fresh builder and end with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_AddBuff ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_AddBuff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_AddBuff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns itself unchanged; read-only state is tracked only by the Builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private S2C_AddBuff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing this message and copies it before its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_AddBuff prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_AddBuff, Builder> {
      /// <summary>
      /// True when result may be referenced elsewhere (DefaultInstance, a prototype, or a message
      /// returned by BuildPartial), so it must not be written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_AddBuff result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_AddBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result private before a change by creating a new message and merging the old values
      /// into it. The flag is cleared first, because MergeFrom calls PrepareBuilder again and would
      /// otherwise repeat the copy without end.
      /// </summary>
      private S2C_AddBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_AddBuff original = result;
          result = new S2C_AddBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_AddBuff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty instance instead of clearing four fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied by merge, so
      /// edits to one builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_AddBuff.Descriptor; }
      }
      
      public override S2C_AddBuff DefaultInstanceForType {
        get { return global::game.protocol.S2C_AddBuff.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it; the next setter copies first, so the returned message keeps
      /// its values. It does not check that the required fields are set.
      /// </summary>
      public override S2C_AddBuff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_AddBuff) {
          return MergeFrom((S2C_AddBuff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_AddBuff other) {
        // A reference comparison with the empty instance skips all work when it is the source.
        if (other == global::game.protocol.S2C_AddBuff.DefaultInstance) return this;
        PrepareBuilder();
        // Each field is copied only when other has it set, so merging a message with just EndTime
        // set leaves PlayerSeq, BuffSeq and Id as they were.
        if (other.HasPlayerSeq) {
          PlayerSeq = other.PlayerSeq;
        }
        if (other.HasBuffSeq) {
          BuffSeq = other.BuffSeq;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        // Unknown fields from other are added to this builder's own.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The switch below writes into result's fields directly, so result must already be a
        // private copy.
        PrepareBuilder();
        // Allocated only on the first unknown field, starting from the unknown fields already
        // held.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identified the field by name. For example,
          // "id" is found at index 2 and becomes tag 24. A name not in the list is stored as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CAddBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CAddBuffFieldTags[field_ordinal];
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
              // A zero tag without a name is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message when it is read as a nested group. Unknown
              // fields gathered so far are committed before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag is kept in unknownFields so it can be written out again by WriteTo.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each read fills its field by reference, and its return value sets the matching
              // presence flag. A field seen twice keeps the last value.
              result.hasPlayerSeq = input.ReadInt32(ref result.playerSeq_);
              break;
            }
            case 16: {
              result.hasBuffSeq = input.ReadInt32(ref result.buffSeq_);
              break;
            }
            case 24: {
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 32: {
              // Tag 32 is field 4 as a varint, read as a 64-bit value.
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
          }
        }
        
        // Stores the gathered unknown fields only when at least one was met.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasPlayerSeq {
        get { return result.hasPlayerSeq; }
      }
      public int PlayerSeq {
        // The getter reads result directly without copying; only writes pass through
        // PrepareBuilder.
        get { return result.PlayerSeq; }
        set { SetPlayerSeq(value); }
      }
      public Builder SetPlayerSeq(int value) {
        PrepareBuilder();
        result.hasPlayerSeq = true;
        result.playerSeq_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field is dropped from output and size and
      /// IsInitialized turns false.
      /// </summary>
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
        result.buffSeq_ = 0;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      /// <summary>
      /// EndTime is optional, so clearing it leaves IsInitialized unchanged; the value resets to
      /// 0L.
      /// </summary>
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
    }
  }
  
}

#endregion
