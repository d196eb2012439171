/*
 * Defines a protocol-buffer message that carries two required 32-bit integers, Seq and SrcSeq,
 * together with its Builder. The Builder holds a result instance that starts out as a shared
 * read-only one. On the first change it is replaced by a fresh copy, and BuildPartial hands that
 * copy out and marks it read-only again. Parsing goes CreateBuilder, then MergeFrom over the
 * input, then BuildParsed. Writing emits the two fields by wire tag, then any unknown fields kept
 * from parsing. Descriptor and accessor data come from the Battle type, whose static setup this
 * class runs before first use.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_PlayerDeath : pb::GeneratedMessage<S2C_PlayerDeath, S2C_PlayerDeath.Builder> {
    private S2C_PlayerDeath() { }
    /// <summary>
    /// Shared empty instance with neither field set. New builders start from it, and MergeFrom
    /// treats it as having nothing to merge.
    /// </summary>
    private static readonly S2C_PlayerDeath defaultInstance = new S2C_PlayerDeath().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, and the index found by an ordinal binary search over the
    /// names picks the tag. The names must stay in ordinal order ("seq" sorts before "srcSeq"
    /// because 'e' &lt; 'r'), or lookups by name miss.
    /// </summary>
    private static readonly string[] _s2CPlayerDeathFieldNames = new string[] { "seq", "srcSeq" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR the wire type. Varint is type 0, so
    /// field 1 gives 1&lt;&lt;3 = 8 and field 2 gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _s2CPlayerDeathFieldTags = new uint[] { 8, 16 };

    public const int SeqFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value because 0 is both the default and a legal value. Only
    /// fields flagged here are written and satisfy IsInitialized.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public const int SrcSeqFieldNumber = 2;
    private bool hasSrcSeq;
    private int srcSeq_;

    /// <summary>
    /// -1 marks "not yet computed", since a real size is zero or more. CalcSerializedSize stores
    /// its total here, and later calls return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor runs the Battle type's static setup, which provides this message's
    /// Descriptor and accessor table. The comparison result itself is discarded.
    /// </summary>
    static S2C_PlayerDeath() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_PlayerDeath DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_PlayerDeath DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_PlayerDeath ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerDeath__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_PlayerDeath, S2C_PlayerDeath.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerDeath__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasSrcSeq {
      get { return hasSrcSeq; }
    }
    public int SrcSeq {
      get { return srcSeq_; }
    }
    
    /// <summary>
    /// Both fields are required, so the default instance and any message missing either field
    /// report false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        if (!hasSrcSeq) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Set fields are written in field-number order and unset ones are skipped. Unknown fields kept
    /// from parsing follow, so a parsed message written back still carries data this type does not
    /// know.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CPlayerDeathFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[0], Seq);
      }
      if (hasSrcSeq) {
        output.WriteInt32(2, field_names[1], SrcSeq);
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
    /// Sums each set field's tag byte and varint length. Example: Seq 5 and SrcSeq 300 give (1+1) +
    /// (1+2) = 5 bytes. A negative int32 is encoded as a ten-byte varint, so Seq -1 alone costs 11
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasSrcSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SrcSeq);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload fills a new builder from the input and finishes with BuildParsed.
    /// They differ only in the input type and in whether an extension registry is passed.
    /// </summary>
    public static S2C_PlayerDeath ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a length prefix, so several messages can follow one another
    /// in one stream.
    /// </summary>
    public static S2C_PlayerDeath ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerDeath ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private S2C_PlayerDeath MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and makes its own copy only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_PlayerDeath prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared (the default
    /// instance, a prototype or an already built message) and must not be changed in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_PlayerDeath, Builder> {
      private bool resultIsReadOnly;
      private S2C_PlayerDeath result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_PlayerDeath cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before any change, swaps a shared result for a fresh instance and merges the old values
      /// into it. The flag is cleared before MergeFrom because MergeFrom itself calls
      /// PrepareBuilder, which would otherwise repeat the swap.
      /// </summary>
      private S2C_PlayerDeath PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_PlayerDeath original = result;
          result = new S2C_PlayerDeath();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_PlayerDeath MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance without allocating. The next change makes a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied by merging, so
      /// the two builders cannot change each other's data.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_PlayerDeath.Descriptor; }
      }
      
      public override S2C_PlayerDeath DefaultInstanceForType {
        get { return global::game.protocol.S2C_PlayerDeath.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it, without checking required fields. A later setter
      /// call therefore copies first instead of changing the returned message. Calling this twice
      /// with no change in between returns the same instance.
      /// </summary>
      public override S2C_PlayerDeath BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_PlayerDeath) {
          return MergeFrom((S2C_PlayerDeath) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting ours; fields unset in other leave ours
      /// alone. Example: ours Seq 1, SrcSeq 2, and other has only Seq 7, giving Seq 7, SrcSeq 2.
      /// </summary>
      public override Builder MergeFrom(S2C_PlayerDeath other) {
        if (other == global::game.protocol.S2C_PlayerDeath.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasSrcSeq) {
          SrcSeq = other.SrcSeq;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes this message. Known tags are
      /// stored straight into result. All other tags go into an unknown-field builder that is
      /// created on first need and attached only if it was created.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs supply a field name with tag 0 instead of a number. The name is mapped to
          // its tag, and an unrecognised name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CPlayerDeathFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CPlayerDeathFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name does not name any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group. Stop here and leave
              // the rest of the input to the caller.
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
              // The presence flag takes ReadInt32's return value, so the field counts as set only
              // when a value was read.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 16: {
              result.hasSrcSeq = input.ReadInt32(ref result.srcSeq_);
              break;
            }
          }
        }
        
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
      /// Any value, 0 included, marks the field present.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      /// <summary>
      /// Resets both presence and value, so the field is skipped on write and IsInitialized becomes
      /// false again.
      /// </summary>
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasSrcSeq {
        get { return result.hasSrcSeq; }
      }
      public int SrcSeq {
        get { return result.SrcSeq; }
        set { SetSrcSeq(value); }
      }
      public Builder SetSrcSeq(int value) {
        PrepareBuilder();
        result.hasSrcSeq = true;
        result.srcSeq_ = value;
        return this;
      }
      public Builder ClearSrcSeq() {
        PrepareBuilder();
        result.hasSrcSeq = false;
        result.srcSeq_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
