/*
 * Defines a protobuf message that carries three required values (a sequence number, an action
 * source and a skill id), along with the Builder used to create and parse it. The Builder works
 * copy-on-write. It shares a read-only message until the first setter or merge, then edits a
 * private copy that BuildPartial hands out and marks read-only again. Parsing goes through
 * Builder.MergeFrom. It reads tags from a coded stream, maps field names back to tags for
 * name-keyed input, and keeps unrecognized fields and enum values as unknown fields. Writing and
 * size computation include only fields whose has-flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_UseSkill : pb::GeneratedMessage<S2C_UseSkill, S2C_UseSkill.Builder> {
    private S2C_UseSkill() { }
    /// <summary>
    /// Shared empty message that builders start from; MergeFrom recognizes it by reference as
    /// having nothing to copy.
    /// </summary>
    private static readonly S2C_UseSkill defaultInstance = new S2C_UseSkill().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal-sorted order so the binary search in MergeFrom works; a new field's name
    /// goes in its sorted position, with its tag at the same index below.
    /// </summary>
    private static readonly string[] _s2CUseSkillFieldNames = new string[] { "seq", "skillId", "src" };
    /// <summary>
    /// Wire tags aligned by index with the names above, each being field number × 8 plus wire type
    /// 0 (varint): seq (1) is 8, skillId (3) is 24 and src (2) is 16.
    /// </summary>
    private static readonly uint[] _s2CUseSkillFieldTags = new uint[] { 8, 24, 16 };

    public const int SeqFieldNumber = 1;
    private bool hasSeq;
    private int seq_;

    public const int SrcFieldNumber = 2;
    private bool hasSrc;
    /// <summary>
    /// Defaults to PLAYER, which Src reports while HasSrc is false and which ClearSrc restores.
    /// </summary>
    private global::game.protocol.ActionSource src_ = global::game.protocol.ActionSource.PLAYER;

    public const int SkillIdFieldNumber = 3;
    private bool hasSkillId;
    private int skillId_;

    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be edited is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private S2C_UseSkill MakeReadOnly() {
      return this;
    }
    
    public static S2C_UseSkill.Builder CreateBuilder() { return new S2C_UseSkill.Builder(); }
    public override S2C_UseSkill.Builder ToBuilder() { return CreateBuilder(this); }
    public override S2C_UseSkill.Builder CreateBuilderForType() { return new S2C_UseSkill.Builder(); }
    public static S2C_UseSkill.Builder CreateBuilder(S2C_UseSkill prototype) {
      return new S2C_UseSkill.Builder(prototype);
    }

    public static S2C_UseSkill DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_UseSkill DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_UseSkill ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_UseSkill__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_UseSkill, S2C_UseSkill.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_UseSkill__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasSrc {
      get { return hasSrc; }
    }
    public global::game.protocol.ActionSource Src {
      get { return src_; }
    }
    
    public bool HasSkillId {
      get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
    }
    
    /// <summary>
    /// All three fields are required, so a message missing any one of them reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        if (!hasSrc) return false;
        if (!hasSkillId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only if its has-flag is set, followed by
    /// unknown fields kept from parsing. The name array is in sorted order, so field 2 uses index 2
    /// (src) and field 3 uses index 1 (skillId).
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CUseSkillFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[0], Seq);
      }
      if (hasSrc) {
        output.WriteEnum(2, field_names[2], (int) Src, Src);
      }
      if (hasSkillId) {
        output.WriteInt32(3, field_names[1], SkillId);
      }
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 means not yet computed; the first CalcSerializedSize call stores the total and later
    /// calls return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums tag-plus-value sizes of the set fields and the unknown fields. For example, seq 1, src
    /// 0 and skillId 5 with no unknown fields give one tag byte and one varint byte each, 6 bytes
    /// in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasSrc) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Src);
      }
      if (hasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, SkillId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and finishes it with
    /// BuildParsed; the extensionRegistry variants pass the registry on to the merge.
    /// </summary>
    public static S2C_UseSkill ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message, so several messages can be read in turn from the same
    /// stream.
    /// </summary>
    public static S2C_UseSkill ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_UseSkill ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_UseSkill ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_UseSkill, Builder> {
      private bool resultIsReadOnly;
      private S2C_UseSkill result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_UseSkill cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// After construction, Clear or BuildPartial, the first mutation swaps the shared result for
      /// a new message and copies the old one's set fields into it; later calls return that private
      /// copy directly.
      /// </summary>
      private S2C_UseSkill PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_UseSkill original = result;
          result = new S2C_UseSkill();
          resultIsReadOnly = false;
          // The flag is cleared before merging so that MergeFrom's own PrepareBuilder call returns
          // at once instead of recursing.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_UseSkill MessageBeingBuilt { 
        get {
          return PrepareBuilder();
        }
      }
      
      /// <summary>
      /// Falls back to the shared empty message without copying; the next setter makes a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone, while a private one is copied by merging,
      /// so two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_UseSkill.Descriptor; }
      }
      
      public override S2C_UseSkill DefaultInstanceForType {
        get { return global::game.protocol.S2C_UseSkill.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the returned message read-only so a later setter on this builder copies it rather
      /// than changing what was handed out. Required fields are not checked here.
      /// </summary>
      public override S2C_UseSkill BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_UseSkill) {
          return MergeFrom((S2C_UseSkill) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_UseSkill other) {
        // Merging the shared empty message would change nothing, so the copy in PrepareBuilder is
        // skipped.
        if (other == global::game.protocol.S2C_UseSkill.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this builder's values; unset ones leave current
        // values in place.
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasSrc) {
          Src = other.Src;
        }
        if (other.HasSkillId) {
          SkillId = other.SkillId;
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
        // ReadTag gives a numeric tag for binary input, or tag 0 plus a field name for name-keyed
        // input; such a name is turned into its tag through the two sorted arrays.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CUseSkillFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CUseSkillFieldTags[field_ordinal];
            else {
              // Created lazily from the existing unknown fields, so earlier ones are kept and
              // nothing is allocated when every field is known.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name cannot identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a nested group, so the merge
              // returns at once, saving any unknown fields gathered so far.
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
              // hasSeq takes the read's result, so a read that reports failure leaves the field
              // marked unset.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 16: {
              object unknown;
              // ReadEnum succeeds only for values defined in ActionSource. An undefined number is
              // stored as a varint under field 2 in the unknown fields, so it survives
              // re-serialization, and hasSrc is not set.
              if(input.ReadEnum(ref result.src_, out unknown)) {
                result.hasSrc = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 24: {
              result.hasSkillId = input.ReadInt32(ref result.skillId_);
              break;
            }
          }
        }
        
        // The message's unknown fields are replaced only when at least one was seen during this
        // read.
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
      /// Each setter makes the result private first, then sets the value and its has-flag together
      /// and returns the builder for chaining.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      /// <summary>
      /// Resets the has-flag and the value to its default, 0 here, so the field is left out of
      /// writes and size.
      /// </summary>
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasSrc {
        get { return result.hasSrc; }
      }
      public global::game.protocol.ActionSource Src {
        get { return result.Src; }
        set { SetSrc(value); }
      }
      public Builder SetSrc(global::game.protocol.ActionSource value) {
        PrepareBuilder();
        result.hasSrc = true;
        result.src_ = value;
        return this;
      }
      public Builder ClearSrc() {
        PrepareBuilder();
        result.hasSrc = false;
        result.src_ = global::game.protocol.ActionSource.PLAYER;
        return this;
      }
      
      public bool HasSkillId {
        get { return result.hasSkillId; }
      }
      public int SkillId {
        get { return result.SkillId; }
        set { SetSkillId(value); }
      }
      public Builder SetSkillId(int value) {
        PrepareBuilder();
        result.hasSkillId = true;
        result.skillId_ = value;
        return this;
      }
      public Builder ClearSkillId() {
        PrepareBuilder();
        result.hasSkillId = false;
        result.skillId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading Battle.Descriptor runs that class's static setup before this type is used, which
    /// Descriptor and InternalFieldAccessors rely on.
    /// </summary>
    static S2C_UseSkill() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
