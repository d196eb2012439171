/*
 * Holds a coin update with a required integer id and an optional disappear flag, each with its own
 * has-flag, plus a nested Builder that sets them. Parsing runs a fresh Builder over the input: its
 * MergeFrom reads tags into the builder's result and ParseFrom finishes with BuildParsed. WriteTo
 * emits only fields whose has-flag is set, and SerializedSize computes the byte count once and
 * caches it. A builder shares its message until the first change and then copies it, so messages
 * it has handed out are not altered later.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagCoinInfoUpdate : pb::GeneratedMessage<tagCoinInfoUpdate, tagCoinInfoUpdate.Builder> {
    private tagCoinInfoUpdate() { }
    /// <summary>
    /// Shared empty message with both has-flags false; builders start from it and merging it is
    /// skipped.
    /// </summary>
    private static readonly tagCoinInfoUpdate defaultInstance = new tagCoinInfoUpdate().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for binary search; tags at the same indexes are disappear 2*8+0 =
    /// 16 and id 1*8+0 = 8, both varints.
    /// </summary>
    private static readonly string[] _tagCoinInfoUpdateFieldNames = new string[] { "disappear", "id" };
    private static readonly uint[] _tagCoinInfoUpdateFieldTags = new uint[] { 16, 8 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// The has-flags are separate from the values, so disappear set to false is still written,
    /// while an unset disappear is left out.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int DisappearFieldNumber = 2;
    private bool hasDisappear;
    private bool disappear_;

    /// <summary>
    /// -1 means not computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagCoinInfoUpdate() {
      // Reading Common.Descriptor makes Common's static initialization run before this type's
      // descriptor and accessors are used.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagCoinInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagCoinInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagCoinInfoUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagCoinInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagCoinInfoUpdate, tagCoinInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagCoinInfoUpdate__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasDisappear {
      get { return hasDisappear; }
    }
    public bool Disappear {
      get { return disappear_; }
    }
    
    public override bool IsInitialized {
      get {
        // Only id is required; an update without disappear is still initialized.
        if (!hasId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the cached size before writing.
      int size = SerializedSize;
      string[] field_names = _tagCoinInfoUpdateFieldNames;
      // Index 1 in the sorted name array is id, index 0 is disappear.
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasDisappear) {
        output.WriteBool(2, field_names[0], Disappear);
      }
      // Unknown fields from parsing are written back after the known ones.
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
      
      // Example: id 5 with disappear set gives 1 + 1 for id and 1 + 1 for the bool, total 4; with
      // id 300 the varint takes 2 bytes, so id costs 3 and the total is 5.
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasDisappear) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Disappear);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload runs a fresh builder over the input and returns what BuildParsed gives back;
    /// the delimited ones first read a length prefix, so several updates can follow one another in
    /// one stream.
    /// </summary>
    public static tagCoinInfoUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagCoinInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag is what keeps it from later
    /// changes.
    /// </summary>
    private tagCoinInfoUpdate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagCoinInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagCoinInfoUpdate, Builder> {
      /// <summary>
      /// True while result may be shared; any change copies it first.
      /// </summary>
      private bool resultIsReadOnly;
      private tagCoinInfoUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagCoinInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy on write. The flag is cleared before merging the old message in, since MergeFrom and
      /// the setters call PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private tagCoinInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          tagCoinInfoUpdate original = result;
          result = new tagCoinInfoUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagCoinInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance without copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result stays shared; one still being changed is copied, so the two builders never
      /// write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagCoinInfoUpdate.Descriptor; }
      }
      
      public override tagCoinInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.tagCoinInfoUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the returned message shared, so later setters copy it instead of changing it.
      /// </summary>
      public override tagCoinInfoUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagCoinInfoUpdate) {
          return MergeFrom((tagCoinInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder. Example: a builder with id 3 and
      /// disappear true, merged with a message holding only id 9, ends with id 9 and disappear
      /// true.
      /// </summary>
      public override Builder MergeFrom(tagCoinInfoUpdate other) {
        if (other == global::game.protocol.tagCoinInfoUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasDisappear) {
          Disappear = other.Disappear;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tags until ReadTag reports no more or an end-group tag appears, writing known
        // fields into the now private result.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field reported by name with tag 0 is mapped to its tag through the sorted names; an
          // unknown name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagCoinInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagCoinInfoUpdateFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch takes only unlisted tags despite coming first. Tag 0 arriving here
          // has no name and is rejected.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside a group, after saving the unknown fields
              // gathered so far.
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
              // The bool returned by the read becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasDisappear = input.ReadBool(ref result.disappear_);
              break;
            }
          }
        }
        
        // Saved only if an unknown field was seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
        // Setters call PrepareBuilder first so a shared message is copied, not changed.
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        // Resets both flag and value, so id reads as 0 and the builder's message no longer passes
        // IsInitialized.
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasDisappear {
        get { return result.hasDisappear; }
      }
      public bool Disappear {
        get { return result.Disappear; }
        set { SetDisappear(value); }
      }
      public Builder SetDisappear(bool value) {
        PrepareBuilder();
        result.hasDisappear = true;
        result.disappear_ = value;
        return this;
      }
      public Builder ClearDisappear() {
        PrepareBuilder();
        // Resets flag and value, so disappear reads false and is no longer written.
        result.hasDisappear = false;
        result.disappear_ = false;
        return this;
      }
    }
  }
  
}

#endregion
