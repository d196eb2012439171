/*
 * Defines an immutable message holding two required 32-bit integers, id (field 1) and seq (field
 * 2). Each has a has-flag so that an explicit zero can be told apart from an unset field. The
 * Builder keeps a possibly shared result and copies it on its first change; BuildPartial hands
 * that result out and marks it shared again. Static ParseFrom overloads fill a new Builder through
 * the tag loop in MergeFrom and finish with BuildParsed. WriteTo emits only the fields that are
 * set, using a byte size cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_CoinLooted : pb::GeneratedMessage<S2C_CoinLooted, S2C_CoinLooted.Builder> {
    private S2C_CoinLooted() { }
    private static readonly S2C_CoinLooted defaultInstance = new S2C_CoinLooted().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("id" before "seq") and index-aligned with the tag table, for the
    /// binary search in MergeFrom.
    /// </summary>
    private static readonly string[] _s2CCoinLootedFieldNames = new string[] { "id", "seq" };
    /// <summary>
    /// Both fields use varint wire type 0, so field 1 gives 1&lt;&lt;3 = 8 and field 2 gives
    /// 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _s2CCoinLootedFieldTags = new uint[] { 8, 16 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// The flags decide whether a field is written and counted as present. The value alone cannot
    /// decide this, since 0 is both the default and a legal value.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int SeqFieldNumber = 2;
    private bool hasSeq;
    private int seq_;

    private int memoizedSerializedSize = -1;

    static S2C_CoinLooted() {
      // Touching Battle.Descriptor makes Battle's static initialization run, so the fields read by
      // Descriptor and InternalFieldAccessors are filled in.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_CoinLooted DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_CoinLooted DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_CoinLooted ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_CoinLooted__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_CoinLooted, S2C_CoinLooted.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_CoinLooted__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      // Yields 0 when HasId is false, so only HasId tells an unset id from a zero one.
      get { return id_; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public override bool IsInitialized {
      get {
        // Both fields are required, so a message missing either one is uninitialized and
        // BuildParsed rejects it.
        if (!hasId) return false;
        if (!hasSeq) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CCoinLootedFieldNames;
      // Unset fields are skipped entirely rather than written as 0.
      if (hasId) {
        output.WriteInt32(1, field_names[0], Id);
      }
      if (hasSeq) {
        output.WriteInt32(2, field_names[1], Seq);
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
    /// For example, id 5 costs 1 tag byte plus 1 varint byte, and seq 300 costs 1 plus 2. With no
    /// unknown fields the total is 5, which is cached. A negative int32 is sign-extended and takes
    /// 10 varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Seq);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload merges into a fresh Builder and calls BuildParsed, so input lacking id or seq
    /// fails instead of giving a half-filled message.
    /// </summary>
    public static S2C_CoinLooted ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinLooted ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_CoinLooted ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_CoinLooted ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing because both fields are value types. Immutability comes from the
    /// Builder copying before any change.
    /// </summary>
    private S2C_CoinLooted MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_CoinLooted prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_CoinLooted, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_CoinLooted result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_CoinLooted cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before any setter writes, a shared result is replaced by a fresh instance and the old
      /// values are merged in. The nested MergeFrom sees the flag already cleared and does not copy
      /// again.
      /// </summary>
      private S2C_CoinLooted PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_CoinLooted original = result;
          result = new S2C_CoinLooted();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_CoinLooted MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets both fields and the unknown fields by pointing back at the default instance;
      /// messages built earlier keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied rather than shared, so the clone and this Builder change
      /// independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_CoinLooted.Descriptor; }
      }
      
      public override S2C_CoinLooted DefaultInstanceForType {
        get { return global::game.protocol.S2C_CoinLooted.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later setters on this Builder copy first and the
      /// returned message keeps its values. No required-field check happens here.
      /// </summary>
      public override S2C_CoinLooted BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_CoinLooted) {
          return MergeFrom((S2C_CoinLooted) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_CoinLooted other) {
        // Merging the default changes nothing, so it returns before the copy.
        if (other == global::game.protocol.S2C_CoinLooted.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, and they overwrite this Builder's values: merging
        // {seq 7} into {id 1, seq 2} gives {id 1, seq 7}.
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the stream ends or an end-group tag appears. Fields not in the table go to a
      /// lazily created unknown-field builder seeded from the current UnknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field reported by name arrives with tag 0 and is looked up in the sorted name table;
          // names not found are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CCoinLootedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CCoinLootedFieldTags[field_ordinal];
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
              // Zero is never a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields and returns control to whoever is
              // reading the enclosing group.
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
              // ReadInt32 writes straight into result and reports whether a value was read, which
              // becomes the has-flag. A second occurrence of the tag overwrites the first.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// These read-only accessors look at result without copying; only setters and clears call
      /// PrepareBuilder.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        // Assigning Id goes through SetId, so the Id = other.Id line in MergeFrom also sets hasId.
        set { SetId(value); }
      }
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so the field is neither written nor counted as
      /// present, and IsInitialized becomes false.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasSeq {
        get { return result.hasSeq; }
      }
      public int Seq {
        get { return result.Seq; }
        set { SetSeq(value); }
      }
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      /// <summary>
      /// Works like ClearId, but for seq.
      /// </summary>
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
