/*
 * Defines a message that holds an item's id string, two 32-bit integers (typeId and count) and a
 * nested tagPosition, plus a Builder that creates and edits it. ParseFrom passes wire data through
 * Builder.MergeFrom, which stores each known tag in its field and keeps unrecognised data as
 * unknown fields. WriteTo writes the present fields back, after SerializedSize has computed and
 * cached the byte count. The Builder shares its current result until the first edit and then
 * copies it into a private instance. BuildPartial returns that instance and marks it shared again,
 * so later edits copy once more. All four fields must be set for IsInitialized to be true.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  /// <summary>
  /// Each field keeps a has-flag beside its value. This lets a field set to its default, such as an
  /// empty id or a zero count, be told apart from one that was never set. Only flagged fields are
  /// written or merged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagItemInfo : pb::GeneratedMessage<tagItemInfo, tagItemInfo.Builder> {
    private tagItemInfo() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. Builders start from it and MergeFrom
    /// skips it by reference, so it must never be written into.
    /// </summary>
    private static readonly tagItemInfo defaultInstance = new tagItemInfo().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sort order so MergeFrom can binary-search them. Each index
    /// lines up with the tag at the same index of _tagItemInfoFieldTags, and WriteTo picks names by
    /// these indices, so reordering either array breaks both uses.
    /// </summary>
    private static readonly string[] _tagItemInfoFieldNames = new string[] { "count", "id", "pos", "typeId" };
    /// <summary>
    /// Each wire tag is the field number times 8 plus the wire type: count 3*8+0 = 24 (varint), id
    /// 1*8+2 = 10 (length-delimited), pos 4*8+2 = 34 (length-delimited), typeId 2*8+0 = 16
    /// (varint).
    /// </summary>
    private static readonly uint[] _tagItemInfoFieldTags = new uint[] { 24, 10, 34, 16 };

    public const int IdFieldNumber = 1;
    private bool hasId;
    private string id_ = "";
    public const int TypeIdFieldNumber = 2;
    private bool hasTypeId;
    private int typeId_;
    public const int CountFieldNumber = 3;
    private bool hasCount;
    private int count_;
    public const int PosFieldNumber = 4;
    private bool hasPos;
    /// <summary>
    /// Null until a position is set. The Pos getter substitutes tagPosition.DefaultInstance, so
    /// readers never see null.
    /// </summary>
    private tagPosition pos_;

    /// <summary>
    /// -1 marks the size as not yet computed. CalcSerializedSize stores its result here for reuse.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Common.Descriptor runs Common's static initialisation, so the descriptor and
    /// accessor table that Descriptor and InternalFieldAccessors return exist before first use. The
    /// comparison result is discarded.
    /// </summary>
    static tagItemInfo() {
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagItemInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagItemInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagItemInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagItemInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagItemInfo, tagItemInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagItemInfo__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public bool HasTypeId {
      get { return hasTypeId; }
    }
    public int TypeId {
      get { return typeId_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public bool HasPos {
      get { return hasPos; }
    }
    public global::game.protocol.tagPosition Pos {
      get { return pos_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    /// <summary>
    /// Required-field check. It returns false if any of the four fields was never set, and also if
    /// the nested position is itself incomplete, so a message with id, typeId and count but no pos
    /// fails.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasTypeId) return false;
        if (!hasCount) return false;
        if (!hasPos) return false;
        if (!Pos.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first fills the cached size before anything is written. The value
      // itself is not used here.
      int size = SerializedSize;
      string[] field_names = _tagItemInfoFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[1], Id);
      }
      if (hasTypeId) {
        output.WriteInt32(2, field_names[3], TypeId);
      }
      if (hasCount) {
        output.WriteInt32(3, field_names[0], Count);
      }
      if (hasPos) {
        output.WriteMessage(4, field_names[2], Pos);
      }
      // Fields that were not recognised during parsing are written after the known ones, so they
      // survive a read-then-write round trip.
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
    /// Adds the tag-plus-value bytes of each present field and of the unknown fields, then caches
    /// the sum. For TypeId = 5 the int32 term is 2 bytes (tag 16, value 5). A negative TypeId takes
    /// 11 bytes, because negative int32 values are sign-extended to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TypeId);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Count);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Pos);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload merges its input into a fresh Builder and finishes with
    /// BuildParsed. BuildParsed reports a message that is missing required fields as a parse error
    /// instead of returning it.
    /// </summary>
    public static tagItemInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static tagItemInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagItemInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagItemInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Read-only status is tracked by the Builder's resultIsReadOnly flag,
    /// not by the message.
    /// </summary>
    private tagItemInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagItemInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is either a shared message (resultIsReadOnly true) or a
    /// private instance that setters and parsing write into directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagItemInfo, Builder> {
      private bool resultIsReadOnly;
      private tagItemInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagItemInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Gives the builder its own writable result before any change. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder itself; if the flag were still
      /// set, that call would recurse without end.
      /// </summary>
      private tagItemInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          tagItemInfo original = result;
          result = new tagItemInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagItemInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared with the clone as well. A private one is copied field by
      /// field, so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagItemInfo.Descriptor; }
      }
      
      public override tagItemInfo DefaultInstanceForType {
        get { return global::game.protocol.tagItemInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the required-field check. Marking the result read-only makes the next setter copy it
      /// first, so the returned message is not changed by later builder calls.
      /// </summary>
      public override tagItemInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A tagItemInfo takes the field-by-field merge below. Any other message goes to the base
      /// builder's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagItemInfo) {
          return MergeFrom((tagItemInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite this builder's values, Pos is merged into the existing
      /// position rather than replaced, and absent fields leave current values untouched. Merging
      /// the default instance does nothing and is caught by reference.
      /// </summary>
      public override Builder MergeFrom(tagItemInfo other) {
        if (other == global::game.protocol.tagItemInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasTypeId) {
          TypeId = other.TypeId;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasPos) {
          MergePos(other.Pos);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives. Known fields go straight
      /// into result; everything else goes into an unknown-field set, created on first need and
      /// stored in UnknownFields on exit. For example, bytes 0x10 0x05 give tag 16, so TypeId
      /// becomes 5 and HasTypeId becomes true.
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
            int field_ordinal = global::System.Array.BinarySearch(_tagItemInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagItemInfoFieldTags[field_ordinal];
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
              // ReadString writes the value through the ref and returns whether it read one; that
              // result becomes the has-flag.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 16: {
              result.hasTypeId = input.ReadInt32(ref result.typeId_);
              break;
            }
            case 24: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
            case 34: {
              // A second occurrence of field 4 merges into the position already read instead of
              // replacing it. BuildPartial keeps an incomplete position, so IsInitialized can
              // report it later.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasPos) {
                subBuilder.MergeFrom(Pos);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Pos = subBuilder.BuildPartial();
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
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
      /// forces a copy.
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
      /// Restores the empty-string default and clears the flag, so the field is left out of
      /// serialization and fails IsInitialized.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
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
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder with Build, which, unlike BuildPartial, fails if the position
      /// lacks required fields.
      /// </summary>
      public Builder SetPos(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the current position field by field. When no position is set, or the
      /// current one is the shared default instance, value is stored as it is because there is
      /// nothing to merge into. Either way HasPos becomes true.
      /// </summary>
      public Builder MergePos(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPos &&
            result.pos_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.pos_ = global::game.protocol.tagPosition.CreateBuilder(result.pos_).MergeFrom(value).BuildPartial();
        } else {
          result.pos_ = value;
        }
        result.hasPos = true;
        return this;
      }
      /// <summary>
      /// The null stored here reads back as tagPosition.DefaultInstance through the Pos getter.
      /// </summary>
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        result.pos_ = null;
        return this;
      }
    }
  }
  
}

#endregion
