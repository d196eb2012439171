/*
 * Defines a message with one required int32, SkillId (field 1), and a Builder for it, using the
 * Google.ProtocolBuffers runtime. The parse path is: a new Builder, MergeFrom on the input (bytes,
 * stream or coded stream), then BuildParsed. The write path is WriteTo, sized by a cached
 * SerializedSize. The message exposes getters only. All changes go through the Builder, which
 * shares a read-only instance until its first write and then works on a private copy. The
 * descriptor and accessor table are static fields of Battle.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_UseSkill : pb::GeneratedMessage<C2S_UseSkill, C2S_UseSkill.Builder> {
    private C2S_UseSkill() { }
    /// <summary>
    /// Empty, shared instance. With SkillId unset it is not initialized, and every new Builder
    /// begins from it.
    /// </summary>
    private static readonly C2S_UseSkill defaultInstance = new C2S_UseSkill().MakeReadOnly();
    /// <summary>
    /// Must stay sorted by ordinal comparison, since MergeFrom finds names with Array.BinarySearch.
    /// Each entry pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _c2SUseSkillFieldNames = new string[] { "skillId" };
    /// <summary>
    /// Tag 8 = (1 &lt;&lt; 3) | 0, i.e. field 1 encoded as a varint.
    /// </summary>
    private static readonly uint[] _c2SUseSkillFieldTags = new uint[] { 8 };

    public const int SkillIdFieldNumber = 1;
    /// <summary>
    /// Tells "sent as 0" apart from "not sent"; only a set flag makes the field get written or
    /// merged.
    /// </summary>
    private bool hasSkillId;
    private int skillId_;

    /// <summary>
    /// Holds -1 until the size is first computed, then the stored byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static C2S_UseSkill() {
      // Forces Battle's static initialization, which the Descriptor and InternalFieldAccessors
      // properties depend on.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static C2S_UseSkill DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_UseSkill DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_UseSkill ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_UseSkill__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_UseSkill, C2S_UseSkill.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_UseSkill__FieldAccessorTable; }
    }
    
    public bool HasSkillId {
      get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
    }
    
    public override bool IsInitialized {
      get {
        // A message without SkillId is reported incomplete.
        if (!hasSkillId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size ahead of writing.
      int size = SerializedSize;
      string[] field_names = _c2SUseSkillFieldNames;
      if (hasSkillId) {
        // Nothing is written for an unset field. SkillId = 7 becomes the two bytes 8, 7.
        output.WriteInt32(1, field_names[0], SkillId);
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
    /// Result is the tag size plus the varint size of SkillId when set, plus the unknown fields.
    /// For example, SkillId = 1 gives 1 + 1 = 2 bytes, and SkillId = 128 needs two varint bytes, so
    /// 3. The total is stored so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_UseSkill ParseFrom(pb::ByteString data) {
      // The message is built through a builder because it has no setters of its own.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_UseSkill ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_UseSkill ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_UseSkill ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Hands back the same object; nothing in the message changes. Freezing is tracked by the
    /// Builder's flag.
    /// </summary>
    private C2S_UseSkill MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied, until the builder first changes it.
    /// </summary>
    public static Builder CreateBuilder(C2S_UseSkill prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_UseSkill, Builder> {
      /// <summary>
      /// While true, result may be referenced elsewhere, and PrepareBuilder must copy it before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_UseSkill result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_UseSkill cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Ensures result is private before a change. Clearing the flag before merging the old values
      /// stops the nested PrepareBuilder call inside MergeFrom from copying again.
      /// </summary>
      private C2S_UseSkill PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_UseSkill original = result;
          result = new C2S_UseSkill();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_UseSkill MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to the shared empty instance, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// With a shared result, both builders may point at it, since each copies before writing.
      /// Otherwise a new builder receives the values by merge.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_UseSkill.Descriptor; }
      }
      
      public override C2S_UseSkill DefaultInstanceForType {
        get { return global::game.protocol.C2S_UseSkill.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it; the builder copies again before its next change.
      /// Required-field checks are left to callers such as BuildParsed.
      /// </summary>
      public override C2S_UseSkill BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_UseSkill) {
          return MergeFrom((C2S_UseSkill) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_UseSkill other) {
        // Merging the empty instance changes nothing, so it returns without copying.
        if (other == global::game.protocol.C2S_UseSkill.DefaultInstance) return this;
        PrepareBuilder();
        // SkillId is overwritten only if other carries it, and the merged unknown fields are added
        // to this builder's own.
        if (other.HasSkillId) {
          SkillId = other.SkillId;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none is left, or until an end-group tag for a nested
      /// message. Known tags fill result directly; every other tag is kept in unknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // The reader may hand back a field name with tag 0. "skillId" maps to tag 8, and any
          // other name is stored as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SUseSkillFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SUseSkillFieldTags[field_ordinal];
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
              // A plain zero tag is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this nested message; pending unknown fields are committed
              // first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder starts from the fields already held, so repeated merges
              // add to them.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Stores the decoded value in skillId_ and records presence from the read's result.
              result.hasSkillId = input.ReadInt32(ref result.skillId_);
              break;
            }
          }
        }
        
        // Unknown fields are assigned back only if some were met.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSkillId {
        get { return result.hasSkillId; }
      }
      public int SkillId {
        // Reads the current value without forcing a copy.
        get { return result.SkillId; }
        set { SetSkillId(value); }
      }
      public Builder SetSkillId(int value) {
        PrepareBuilder();
        result.hasSkillId = true;
        result.skillId_ = value;
        return this;
      }
      /// <summary>
      /// Sets the field back to unset with value 0, so it is left out of output and size.
      /// </summary>
      public Builder ClearSkillId() {
        PrepareBuilder();
        result.hasSkillId = false;
        result.skillId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
