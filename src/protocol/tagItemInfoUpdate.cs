/*
 * Defines a message that carries an item id string and an optional disappear flag, with a Builder
 * for creating, editing and parsing it. ParseFrom passes wire data through Builder.MergeFrom,
 * which stores tag 10 as the id and tag 16 as the flag and keeps anything else as unknown fields.
 * WriteTo writes the present fields back, with unknown fields last. The Builder shares its result
 * until the first change and copies it then. BuildPartial marks the result shared again, so a
 * message already handed out is not changed by later edits. Only the id is required for
 * IsInitialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  /// <summary>
  /// Has-flags let a Disappear of false that was sent be told apart from one never sent. Only
  /// flagged fields are written and merged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagItemInfoUpdate : pb::GeneratedMessage<tagItemInfoUpdate, tagItemInfoUpdate.Builder> {
    private tagItemInfoUpdate() { }
    /// <summary>
    /// Shared empty instance that builders start from. MergeFrom skips it by reference, so it must
    /// never be written into.
    /// </summary>
    private static readonly tagItemInfoUpdate defaultInstance = new tagItemInfoUpdate().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally ("disappear" before "id") for the binary search in MergeFrom.
    /// They run parallel to the tag array: disappear is 2*8+0 = 16 (varint) and id is 1*8+2 = 10
    /// (length-delimited). WriteTo indexes both by these positions.
    /// </summary>
    private static readonly string[] _tagItemInfoUpdateFieldNames = new string[] { "disappear", "id" };
    private static readonly uint[] _tagItemInfoUpdateFieldTags = new uint[] { 16, 10 };

    public const int IdFieldNumber = 1;
    private bool hasId;
    private string id_ = "";
    public const int DisappearFieldNumber = 2;
    private bool hasDisappear;
    private bool disappear_;

    /// <summary>
    /// -1 means the size is not yet computed; CalcSerializedSize fills it in.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Common.Descriptor runs Common's static initialisation, so the descriptor and
    /// accessor table returned below exist before first use. The comparison result is discarded.
    /// </summary>
    static tagItemInfoUpdate() {
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagItemInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagItemInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagItemInfoUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagItemInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagItemInfoUpdate, tagItemInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagItemInfoUpdate__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public bool HasDisappear {
      get { return hasDisappear; }
    }
    public bool Disappear {
      get { return disappear_; }
    }
    
    /// <summary>
    /// Only id is required. A message with just disappear set fails, and one with just id passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills the cached size before writing. The value itself is not
      // used here.
      int size = SerializedSize;
      string[] field_names = _tagItemInfoUpdateFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[1], Id);
      }
      if (hasDisappear) {
        output.WriteBool(2, field_names[0], Disappear);
      }
      // Unrecognised fields from parsing are written last, so they survive a round trip.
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
    /// Sums the tag-plus-value bytes of the present fields and the unknown fields, then caches the
    /// total. For example, Id "ab" adds 4 bytes (tag, length, two characters) and Disappear adds 2
    /// (tag, one-byte value), giving 6 before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasDisappear) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Disappear);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload merges its input into a fresh Builder and finishes with
    /// BuildParsed, which reports a missing id as a parse error instead of returning the message.
    /// </summary>
    public static tagItemInfoUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first, so several messages can sit back
    /// to back on one stream.
    /// </summary>
    public static tagItemInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagItemInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. The Builder's resultIsReadOnly flag, not the message, tracks
    /// whether it may still be written.
    /// </summary>
    private tagItemInfoUpdate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagItemInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is either a shared message (resultIsReadOnly true) or a
    /// private instance that setters and parsing write into directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagItemInfoUpdate, Builder> {
      private bool resultIsReadOnly;
      private tagItemInfoUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagItemInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Gives the builder its own writable result before any change. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; with the flag still set,
      /// that call would recurse without end.
      /// </summary>
      private tagItemInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          tagItemInfoUpdate original = result;
          result = new tagItemInfoUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagItemInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result stays shared with the clone. A private one is copied, so the two builders
      /// never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagItemInfoUpdate.Descriptor; }
      }
      
      public override tagItemInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.tagItemInfoUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the required-field check. Marking the result read-only makes the next setter copy it
      /// first, so the returned message stays as it is.
      /// </summary>
      public override tagItemInfoUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A tagItemInfoUpdate takes the typed merge below. Any other message goes to the base
      /// builder's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagItemInfoUpdate) {
          return MergeFrom((tagItemInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields in other overwrite this builder's values, including a Disappear of false,
      /// while absent fields leave current values alone. Merging the default instance does nothing
      /// and is caught by reference.
      /// </summary>
      public override Builder MergeFrom(tagItemInfoUpdate other) {
        if (other == global::game.protocol.tagItemInfoUpdate.DefaultInstance) return this;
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
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives. Known fields go straight
      /// into result; anything else goes into an unknown-field set, created on first need and
      /// stored in UnknownFields on exit. For example, bytes 0x10 0x01 give tag 16, so Disappear
      /// becomes true and HasDisappear true.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from readers that identify fields by name. The name is mapped
          // to its tag, or kept as an unknown field if it is not listed.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagItemInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagItemInfoUpdateFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is never valid input, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message, and leaves the rest of the stream to the caller.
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
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 16: {
              // ReadBool writes the value through the ref and returns whether it read one; that
              // result becomes the has-flag.
              result.hasDisappear = input.ReadBool(ref result.disappear_);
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
      /// Builder getters read result without calling PrepareBuilder, so reading never forces a
      /// copy.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      public Builder SetId(string value) {
        // Null is rejected; use ClearId to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string default and clears the flag, so the field is omitted and
      /// IsInitialized turns false.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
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
      /// <summary>
      /// Resets the value to false and drops the flag, so the field is omitted from output.
      /// Disappear then reads false, exactly as if false had been sent; only HasDisappear shows the
      /// difference.
      /// </summary>
      public Builder ClearDisappear() {
        PrepareBuilder();
        result.hasDisappear = false;
        result.disappear_ = false;
        return this;
      }
    }
  }
  
}

#endregion
