/*
 * Holds a role record made of two required strings, id and name, and converts it to and from the
 * protocol buffer wire format. The tagRoleInfo message has only read accessors. Its nested Builder
 * is the only way to set fields. The Builder points at a shared message until its first change,
 * then copies it in PrepareBuilder, and BuildPartial hands the copy back frozen. Parsing feeds the
 * input into a fresh Builder whose MergeFrom loop dispatches on wire tags. Writing goes through
 * WriteTo and the cached SerializedSize, and fields this type does not know are kept in
 * UnknownFields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagRoleInfo : pb::GeneratedMessage<tagRoleInfo, tagRoleInfo.Builder> {
    private tagRoleInfo() { }
    /// <summary>
    /// Single shared empty instance. Builders start from it, and MergeFrom treats a reference to it
    /// as having nothing to merge.
    /// </summary>
    private static readonly tagRoleInfo defaultInstance = new tagRoleInfo().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches this array; the tag at the
    /// same index in the next array belongs to that name.
    /// </summary>
    private static readonly string[] _tagRoleInfoFieldNames = new string[] { "id", "name" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: id is
    /// 1&lt;&lt;3|2 = 10 and name is 2&lt;&lt;3|2 = 18, where type 2 means length-delimited.
    /// </summary>
    private static readonly uint[] _tagRoleInfoFieldTags = new uint[] { 10, 18 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, since an id explicitly set to "" and an absent id
    /// both leave id_ as "".
    /// </summary>
    private bool hasId;
    private string id_ = "";
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";

    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores the byte count here so later calls
    /// reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Common.Descriptor runs Common's static initialiser first, so the descriptor and
    /// accessor table fields read below are populated before anything uses them.
    /// </summary>
    static tagRoleInfo() {
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagRoleInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagRoleInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagRoleInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagRoleInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagRoleInfo, tagRoleInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagRoleInfo__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message with only one of them set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasName) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only if its presence flag is set, followed by
    /// any unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagRoleInfoFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[0], Id);
      }
      if (hasName) {
        output.WriteString(2, field_names[1], Name);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached size when it is known; otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds, for each present field, one tag byte, a varint length and the UTF-8 bytes, then the
    /// unknown fields. For example, id "ab" costs 1 + 1 + 2 = 4 bytes, and an absent name adds
    /// nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a new builder and calls BuildParsed, which
    /// checks IsInitialized, so input lacking id or name does not produce a message.
    /// </summary>
    public static tagRoleInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms first read a varint length prefix and stop after that many bytes, which lets
    /// several messages share one stream.
    /// </summary>
    public static tagRoleInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagRoleInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagRoleInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged because neither field needs freezing; the builder tracks
    /// read-only state with its own flag.
    /// </summary>
    private tagRoleInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance, and nothing is copied until the builder is changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagRoleInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion of tagRoleInfo. result is either a shared read-only message
    /// (resultIsReadOnly true) or a private copy being edited. Every mutator calls PrepareBuilder
    /// first, so a shared message is never written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagRoleInfo, Builder> {
      private bool resultIsReadOnly;
      private tagRoleInfo result;
      
      /// <summary>
      /// Starts at the default instance, marked read-only, so no message is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagRoleInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, this swaps in a fresh message, clears the flag,
      /// then merges the old contents into it. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again and would otherwise keep re-entering this branch.
      /// </summary>
      private tagRoleInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          tagRoleInfo original = result;
          result = new tagRoleInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagRoleInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the default instance; messages returned by earlier
      /// builds keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied through
      /// MergeFrom so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagRoleInfo.Descriptor; }
      }
      
      public override tagRoleInfo DefaultInstanceForType {
        get { return global::game.protocol.tagRoleInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands it out without checking required fields. A later change to this
      /// builder copies the message first, so the returned one keeps its values.
      /// </summary>
      public override tagRoleInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field path below; any other message goes to the
      /// base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagRoleInfo) {
          return MergeFrom((tagRoleInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields set in other overwrite this builder's values, and unset ones leave them alone. The
      /// default instance is recognised by reference and skipped without copying.
      /// </summary>
      public override Builder MergeFrom(tagRoleInfo other) {
        if (other == global::game.protocol.tagRoleInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input or an end-group tag arrives. Known
      /// tags fill result directly. Any other tag goes into an unknown-field builder that is
      /// created on first need and seeded with the existing UnknownFields, so earlier unknowns are
      /// kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from a reader that yields field names instead of numbers. The
          // name is mapped to its wire tag: "name" is found at index 1 and becomes 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagRoleInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagRoleInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name cannot be a field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message inside an enclosing group; unknown fields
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
              // If id appears twice on the wire, the later read overwrites the earlier one.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves the builder as it was.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to "" and clears the flag, so HasId becomes false and WriteTo skips the
      /// field.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
    }
  }
  
}

#endregion
