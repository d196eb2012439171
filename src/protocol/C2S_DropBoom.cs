/*
 * Defines the protocol buffers message for dropping a bomb, which has no fields of its own and
 * carries only the unknown fields kept from parsing. A built message is only read; the nested
 * Builder shares an existing message until its first write and then copies it into a fresh one.
 * ParseFrom fills a Builder from the input and finishes with BuildParsed, while WriteTo and
 * SerializedSize produce and measure the wire form. The descriptor and field accessor table come
 * from the Battle class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_DropBoom : pb::GeneratedMessage<C2S_DropBoom, C2S_DropBoom.Builder> {
    private C2S_DropBoom() { }
    /// <summary>
    /// Shared empty instance: builders start from it, and MergeFrom skips it.
    /// </summary>
    private static readonly C2S_DropBoom defaultInstance = new C2S_DropBoom().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so the binary search in MergeFrom returns -1 (the complement of 0)
    /// for any name, and every named field ends up as an unknown field.
    /// </summary>
    private static readonly string[] _c2SDropBoomFieldNames = new string[] {  };
    private static readonly uint[] _c2SDropBoomFieldTags = new uint[] {  };

    /// <summary>
    /// -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reads Battle.Descriptor so the Battle class is initialized before Descriptor and
    /// InternalFieldAccessors read its internal fields.
    /// </summary>
    static C2S_DropBoom() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static C2S_DropBoom DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_DropBoom DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_DropBoom ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_DropBoom__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_DropBoom, C2S_DropBoom.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_DropBoom__FieldAccessorTable; }
    }
    
    /// <summary>
    /// No required fields exist, so every instance counts as initialized and BuildParsed never
    /// rejects input for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only unknown fields are written; a freshly built message writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SDropBoomFieldNames;
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached size once computed, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size equals the unknown fields' size, 0 for a message built without parsing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges its input into a fresh Builder and finishes with BuildParsed;
    /// the extensionRegistry variants pass the registry on to unknown-field parsing.
    /// </summary>
    public static C2S_DropBoom ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so the empty message can still be told apart
    /// from the next one on a stream.
    /// </summary>
    public static C2S_DropBoom ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_DropBoom ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_DropBoom ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is held by the builder's flag, not the message.
    /// </summary>
    private C2S_DropBoom MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_DropBoom prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_DropBoom, Builder> {
      /// <summary>
      /// True while result is shared and has to be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_DropBoom result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_DropBoom cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private C2S_DropBoom PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_DropBoom original = result;
          result = new C2S_DropBoom();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_DropBoom MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; one being edited is copied so two builders never write to
      /// one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_DropBoom.Descriptor; }
      }
      
      public override C2S_DropBoom DefaultInstanceForType {
        get { return global::game.protocol.C2S_DropBoom.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later changes through this builder copy
      /// first and leave the returned message unchanged.
      /// </summary>
      public override C2S_DropBoom BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path; others go to the base class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_DropBoom) {
          return MergeFrom((C2S_DropBoom) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance is skipped; otherwise only unknown fields can be combined, as there
      /// are no known ones.
      /// </summary>
      public override Builder MergeFrom(C2S_DropBoom other) {
        if (other == global::game.protocol.C2S_DropBoom.DefaultInstance) return this;
        PrepareBuilder();
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag other than 0 and end-group goes to unknown fields, so all content read is kept
      /// and written back unchanged by WriteTo.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field from inputs that name fields can never match the empty names array, so
          // it is parsed as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SDropBoomFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SDropBoomFieldTags[field_ordinal];
            else {
              // Created lazily from the fields already present, so an empty stream allocates no
              // unknown-field builder.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid wire tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group; gathered unknown
              // fields are saved first.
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
          }
        }
        
        // Unknown fields are stored only if at least one was read, leaving the existing set
        // untouched otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
  }
  
}

#endregion
