/*
 * Defines an immutable message with four required fields (seq and typeId as int32, pos as a nested
 * tagPosition, spirit as a float) and a mutable Builder that creates and changes it. Parsing
 * always runs through a fresh Builder, which reads the wire format and then seals the result. The
 * Builder shares its current message until the first write and copies it at that point, so a
 * message that has been handed out is never changed afterwards. Serialization writes only the
 * fields whose has-flag is set, followed by any unknown fields that were kept from parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagWellInfo : pb::GeneratedMessage<tagWellInfo, tagWellInfo.Builder> {
    private tagWellInfo() { }
    /// <summary>
    /// Shared empty instance. Builders start from it and Clear returns to it, so no message is
    /// allocated until a field is actually set.
    /// </summary>
    private static readonly tagWellInfo defaultInstance = new tagWellInfo().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal order so that MergeFrom can look a name up with Array.BinarySearch. Each
    /// entry lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _tagWellInfoFieldNames = new string[] { "pos", "seq", "spirit", "typeId" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type. For example, seq is 1&lt;&lt;3|0 = 8
    /// (varint), pos is 3&lt;&lt;3|2 = 26 (length-delimited) and spirit is 4&lt;&lt;3|5 = 37
    /// (fixed32).
    /// </summary>
    private static readonly uint[] _tagWellInfoFieldTags = new uint[] { 26, 8, 37, 16 };

    public const int SeqFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with its value, so a field explicitly set to 0 or 0F can be told
    /// apart from one that was never set.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public const int TypeIdFieldNumber = 2;
    private bool hasTypeId;
    private int typeId_;
    public const int PosFieldNumber = 3;
    private bool hasPos;
    private tagPosition pos_;
    public const int SpiritFieldNumber = 4;
    private bool hasSpirit;
    private float spirit_;

    /// <summary>
    /// -1 means the size has not been computed yet. After the first computation the size is cached
    /// for the life of the instance.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagWellInfo() {
      // Reading Common.Descriptor forces Common's static setup to run, so the descriptor and
      // accessor table used below exist before this type needs them.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagWellInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagWellInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagWellInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagWellInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagWellInfo, tagWellInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagWellInfo__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasTypeId {
      get { return hasTypeId; }
    }
    public int TypeId {
      get { return typeId_; }
    }
    
    public bool HasPos {
      get { return hasPos; }
    }
    public global::game.protocol.tagPosition Pos {
      // Never returns null: an unset position reads as the empty tagPosition, so HasPos is the
      // only way to tell whether one was set.
      get { return pos_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    public bool HasSpirit {
      get { return hasSpirit; }
    }
    public float Spirit {
      get { return spirit_; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        if (!hasTypeId) return false;
        if (!hasPos) return false;
        if (!hasSpirit) return false;
        if (!Pos.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The second argument is the field's name, taken
    /// from the sorted name array: index 1 is "seq", 3 is "typeId", 0 is "pos" and 2 is "spirit".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagWellInfoFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[1], Seq);
      }
      if (hasTypeId) {
        output.WriteInt32(2, field_names[3], TypeId);
      }
      if (hasPos) {
        output.WriteMessage(3, field_names[0], Pos);
      }
      if (hasSpirit) {
        output.WriteFloat(4, field_names[2], Spirit);
      }
      // Unknown fields read during parsing are written back, so passing a message through this
      // type does not drop them.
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
    /// Sums the encoded size of each field that is present plus the unknown fields, then stores the
    /// total in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TypeId);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Pos);
      }
      if (hasSpirit) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, Spirit);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static tagWellInfo ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload merges the input into a new Builder and then calls BuildParsed,
      // which, unlike BuildPartial, checks IsInitialized. Input missing any of the four fields is
      // therefore rejected.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagWellInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then exactly that many bytes as the message, so
      // several messages can follow each other on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagWellInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagWellInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Immutability is enforced by the Builder marking its
    /// result read-only, not by anything done here.
    /// </summary>
    private tagWellInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first write, so calling ToBuilder alone
    /// copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagWellInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be a message that others
    /// hold, so every change first goes through PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagWellInfo, Builder> {
      private bool resultIsReadOnly;
      private tagWellInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagWellInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after sharing, swaps in a new message and copies the shared one's
      /// fields into it.
      /// </summary>
      private tagWellInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          tagWellInfo original = result;
          result = new tagWellInfo();
          // The flag must be cleared before MergeFrom. MergeFrom calls PrepareBuilder again, and a
          // flag still set would make it copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagWellInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops any fields set so far by pointing back at the shared empty instance, without
        // allocating.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied, so that later
      /// writes through one builder do not show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagWellInfo.Descriptor; }
      }
      
      public override tagWellInfo DefaultInstanceForType {
        get { return global::game.protocol.tagWellInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the required-field check. Marking the result read-only means the next setter copies
      /// first, so the returned message stays as it is.
      /// </summary>
      public override tagWellInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagWellInfo) {
          return MergeFrom((tagWellInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(tagWellInfo other) {
        // Compared by reference: the empty instance has nothing to add, and skipping it also
        // avoids a needless copy.
        if (other == global::game.protocol.tagWellInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Scalar fields present in other overwrite this builder's values, the position is merged
        // field by field, and fields absent from other are left untouched.
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasTypeId) {
          TypeId = other.TypeId;
        }
        if (other.HasPos) {
          MergePos(other.Pos);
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field arrives, starting from the unknown fields
        // already held.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input that identifies fields by name. The name
          // is mapped to its wire tag, and names not in the table are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagWellInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagWellInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 without a name is malformed input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is read as a group, so
              // parsing stops here and keeps what was read.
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
              // The read call returns whether it succeeded, and that result becomes the has-flag.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 16: {
              result.hasTypeId = input.ReadInt32(ref result.typeId_);
              break;
            }
            case 26: {
              // A second occurrence of pos in the input is merged into the first instead of
              // replacing it, as protobuf requires for message fields.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasPos) {
                subBuilder.MergeFrom(Pos);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the setter also sets hasPos.
              Pos = subBuilder.BuildPartial();
              break;
            }
            case 37: {
              result.hasSpirit = input.ReadFloat(ref result.spirit_);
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
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      public Builder ClearSeq() {
        PrepareBuilder();
        // After any Clear call the message no longer passes IsInitialized until that field is set
        // again.
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasTypeId {
        get { return result.hasTypeId; }
      }
      public int TypeId {
        get { return result.TypeId; }
        set { SetTypeId(value); }
      }
      public Builder SetTypeId(int value) {
        PrepareBuilder();
        result.hasTypeId = true;
        result.typeId_ = value;
        return this;
      }
      public Builder ClearTypeId() {
        PrepareBuilder();
        result.hasTypeId = false;
        result.typeId_ = 0;
        return this;
      }
      
      public bool HasPos {
        get { return result.hasPos; }
      }
      public global::game.protocol.tagPosition Pos {
        get { return result.Pos; }
        set { SetPos(value); }
      }
      public Builder SetPos(global::game.protocol.tagPosition value) {
        // A null position throws instead of being stored; ClearPos is the way to unset it.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      public Builder SetPos(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPos = true;
        // Build, unlike BuildPartial, checks that the position is complete before it is stored.
        result.pos_ = builderForValue.Build();
        return this;
      }
      public Builder MergePos(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a real, already-set position. When the field is unset or holds the
        // empty instance, value is stored as is.
        if (result.hasPos &&
            result.pos_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.pos_ = global::game.protocol.tagPosition.CreateBuilder(result.pos_).MergeFrom(value).BuildPartial();
        } else {
          result.pos_ = value;
        }
        result.hasPos = true;
        return this;
      }
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        // Storing null is enough, because the Pos getter turns null into the empty tagPosition.
        result.pos_ = null;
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
