/*
 * Defines a request message carrying one optional string, sessionId, as a message type plus a
 * mutable Builder. Every ParseFrom overload feeds input through a new Builder's MergeFrom and
 * finishes with BuildParsed. Because IsInitialized is always true, even input with no fields
 * parses successfully. The Builder shares its message instance until its first write, when
 * PrepareBuilder copies it, and BuildPartial returns the instance and marks it shared again.
 * Fields this type does not recognise are kept during parsing and written back out by WriteTo.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_Login : pb::GeneratedMessage<C2S_Login, C2S_Login.Builder> {
    private C2S_Login() { }
    /// <summary>
    /// Shared empty instance, the starting point of new and cleared builders.
    /// </summary>
    private static readonly C2S_Login defaultInstance = new C2S_Login().MakeReadOnly();
    /// <summary>
    /// Single-entry name table searched by the parse loop. Its tag 10 is field 1 shifted left three
    /// bits with wire type 2 (length-delimited), the encoding used for strings.
    /// </summary>
    private static readonly string[] _c2SLoginFieldNames = new string[] { "sessionId" };
    private static readonly uint[] _c2SLoginFieldTags = new uint[] { 10 };

    public const int SessionIdFieldNumber = 1;
    private bool hasSessionId;
    /// <summary>
    /// Never null, so SessionId can be read without a null check even when the field is unset.
    /// </summary>
    private string sessionId_ = "";

    /// <summary>
    /// Size cache, where -1 means not computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static C2S_Login() {
      // Reads a static member of Login only to force its static initialization before this type's
      // descriptor and accessor table are read.
      object.ReferenceEquals(global::game.protocol.Login.Descriptor, null);
    }
    
    public static C2S_Login DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_Login DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_Login ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Login.internal__static_game_protocol_C2S_Login__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_Login, C2S_Login.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Login.internal__static_game_protocol_C2S_Login__FieldAccessorTable; }
    }
    
    public bool HasSessionId {
      get { return hasSessionId; }
    }
    public string SessionId {
      // When unset this returns the initial value of sessionId_, so HasSessionId is the only way
      // to tell an unset field from one set to that same value.
      get { return sessionId_; }
    }
    
    /// <summary>
    /// There are no required fields, so every instance is initialized, including one parsed from
    /// zero bytes.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SLoginFieldNames;
      // Written only when the flag is set. An explicitly set empty string still writes a tag and a
      // zero length.
      if (hasSessionId) {
        output.WriteString(1, field_names[0], SessionId);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSessionId) {
        // Counts the tag byte, a length varint and the UTF-8 bytes: a 3-character ASCII id adds 1
        // + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeStringSize(1, SessionId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_Login ParseFrom(pb::ByteString data) {
      // Each overload merges the input into a fresh Builder and returns the result of BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_Login ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_Login ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_Login ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_Login ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_Login ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_Login ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_Login ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_Login ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_Login ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether it may be changed is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private C2S_Login MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_Login prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_Login, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_Login result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_Login cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private C2S_Login PrepareBuilder() {
        // Copy-on-write: the flag is cleared before MergeFrom copies the old fields, so the nested
        // PrepareBuilder call inside MergeFrom is a no-op.
        if (resultIsReadOnly) {
          C2S_Login original = result;
          result = new C2S_Login();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_Login MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be handed to the clone directly, since each builder copies it before
        // writing. A private one is copied so later edits do not leak between the builders.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_Login.Descriptor; }
      }
      
      public override C2S_Login DefaultInstanceForType {
        get { return global::game.protocol.C2S_Login.DefaultInstance; }
      }
      
      public override C2S_Login BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After this, setters on this builder copy result first, leaving the returned message
        // unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_Login) {
          return MergeFrom((C2S_Login) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_Login other) {
        // Reference comparison with the shared empty instance skips a needless copy. Otherwise
        // only fields set on other overwrite this builder's values.
        if (other == global::game.protocol.C2S_Login.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSessionId) {
          SessionId = other.SessionId;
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
        // A tag of 0 with a field name comes from streams that identify fields by name. The name
        // is looked up in the sorted table and replaced by its numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SLoginFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SLoginFieldTags[field_ordinal];
            else {
              // Names not in the table are kept in a lazily created unknown-field set, seeded with
              // the fields already present.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group. Pending unknown
              // fields are published before returning.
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
              // Tag 10: ReadString fills sessionId_ and reports success into the has-flag. A
              // repeated occurrence replaces the earlier value.
              result.hasSessionId = input.ReadString(ref result.sessionId_);
              break;
            }
          }
        }
        
        // Unknown fields collected during the loop are stored once, at the end.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSessionId {
        get { return result.hasSessionId; }
      }
      public string SessionId {
        get { return result.SessionId; }
        set { SetSessionId(value); }
      }
      public Builder SetSessionId(string value) {
        // Null is rejected before any copying, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSessionId = true;
        result.sessionId_ = value;
        return this;
      }
      public Builder ClearSessionId() {
        PrepareBuilder();
        result.hasSessionId = false;
        // Restores the initial value and clears the flag, so WriteTo omits the field.
        result.sessionId_ = "";
        return this;
      }
    }
  }
  
}

#endregion
