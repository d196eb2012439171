/*
 * Defines the protocol buffers message for creating a role, carrying one required string,
 * roleName, as field 1, plus any unknown fields kept from parsing. A built message is only read;
 * changes go through the nested Builder, which shares an existing message until its first write
 * and then copies it into a fresh one. ParseFrom fills a Builder from the input and finishes with
 * BuildParsed, while WriteTo and SerializedSize produce and measure the wire form. The descriptor
 * and field accessor table come from the Login class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_CreateRole : pb::GeneratedMessage<C2S_CreateRole, C2S_CreateRole.Builder> {
    private C2S_CreateRole() { }
    /// <summary>
    /// Shared empty instance: new builders start from it, and MergeFrom treats it as having nothing
    /// to merge.
    /// </summary>
    private static readonly C2S_CreateRole defaultInstance = new C2S_CreateRole().MakeReadOnly();
    /// <summary>
    /// Parallel to the tags array, so the name at index i maps to the tag at index i; names must
    /// stay in ordinal order for the binary search in MergeFrom.
    /// </summary>
    private static readonly string[] _c2SCreateRoleFieldNames = new string[] { "roleName" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2, length-delimited: (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _c2SCreateRoleFieldTags = new uint[] { 10 };

    public const int RoleNameFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set empty string still counts as
    /// set and is written.
    /// </summary>
    private bool hasRoleName;
    private string roleName_ = "";

    /// <summary>
    /// -1 means not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reads Login.Descriptor so the Login class is initialized before Descriptor and
    /// InternalFieldAccessors read its internal fields.
    /// </summary>
    static C2S_CreateRole() {
      object.ReferenceEquals(global::game.protocol.Login.Descriptor, null);
    }
    
    public static C2S_CreateRole DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_CreateRole DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_CreateRole ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Login.internal__static_game_protocol_C2S_CreateRole__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_CreateRole, C2S_CreateRole.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Login.internal__static_game_protocol_C2S_CreateRole__FieldAccessorTable; }
    }
    
    public bool HasRoleName {
      get { return hasRoleName; }
    }
    public string RoleName {
      get { return roleName_; }
    }
    
    /// <summary>
    /// roleName is required, so a message without it is not initialized, and BuildParsed in the
    /// ParseFrom methods rejects such input.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRoleName) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes roleName only when set, then the preserved unknown fields, so fields this type does
    /// not know survive a parse and rewrite.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SCreateRoleFieldNames;
      if (hasRoleName) {
        output.WriteString(1, field_names[0], RoleName);
      }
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
    /// Example: roleName "abc" costs one tag byte, one length byte and three UTF-8 bytes, 5 in all,
    /// plus the unknown fields' size; an unset roleName adds nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRoleName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, RoleName);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges its input into a fresh Builder and finishes with BuildParsed;
    /// the extensionRegistry variants pass the registry on to unknown-field parsing.
    /// </summary>
    public static C2S_CreateRole ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another on
    /// one stream.
    /// </summary>
    public static C2S_CreateRole ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_CreateRole ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_CreateRole ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; whether it may still change is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private C2S_CreateRole MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_CreateRole prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_CreateRole, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_CreateRole result;
      
      /// <summary>
      /// Starts from the shared default; nothing is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message without copying; PrepareBuilder copies it on the first write.
      /// </summary>
      internal Builder(C2S_CreateRole cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: a shared result is swapped for a new empty
      /// message and the old contents merged in. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again; with the flag still set it would recurse without
      /// end.
      /// </summary>
      private C2S_CreateRole PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_CreateRole original = result;
          result = new C2S_CreateRole();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_CreateRole MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the contents by pointing back at the shared default, without copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a result being edited is copied into a new builder so
      /// two builders never write to one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_CreateRole.Descriptor; }
      }
      
      public override C2S_CreateRole DefaultInstanceForType {
        get { return global::game.protocol.C2S_CreateRole.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so a later change through this builder copies
      /// first and leaves the returned message unchanged; a second call returns the same instance.
      /// </summary>
      public override C2S_CreateRole BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path; any other message goes to the base class's
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_CreateRole) {
          return MergeFrom((C2S_CreateRole) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is skipped since it has nothing set. A set roleName in other
      /// overwrites this one, an unset one leaves it, and unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(C2S_CreateRole other) {
        if (other == global::game.protocol.C2S_CreateRole.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRoleName) {
          RoleName = other.RoleName;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes this message, routing field 1
      /// into result and everything else into unknown fields, which are stored only if any were
      /// seen.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that name fields instead of numbering them give tag 0 with a name; a known name
          // becomes its tag, an unknown one is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SCreateRoleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SCreateRoleFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Created lazily from the fields already present, so a stream with only known
                // fields allocates no unknown-field builder.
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
              // An end-group tag ends this message when it was read as a group; unknown fields
              // gathered so far are saved before returning.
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
            case 10: {
              // ReadString writes into the field by reference, and its result marks roleName as
              // present.
              result.hasRoleName = input.ReadString(ref result.roleName_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasRoleName {
        get { return result.hasRoleName; }
      }
      public string RoleName {
        get { return result.RoleName; }
        // Assigning the property goes through SetRoleName, so the same null check applies.
        set { SetRoleName(value); }
      }
      /// <summary>
      /// Null is rejected; an empty string is accepted and marks the field as set.
      /// </summary>
      public Builder SetRoleName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleName = true;
        result.roleName_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty value and marks the field absent, so WriteTo leaves it out.
      /// </summary>
      public Builder ClearRoleName() {
        PrepareBuilder();
        result.hasRoleName = false;
        result.roleName_ = "";
        return this;
      }
    }
  }
  
}

#endregion
