/*
 * Defines an immutable protocol-buffer message for a chest with four required fields (an int id,
 * an int typeId, a nested tagPosition pos and a float hp) and the mutable Builder that produces
 * it. A Builder holds a shared read-only message and copies it into a new writable one on its
 * first setter, merge or parse. BuildPartial hands that message out and marks it read-only again.
 * The static ParseFrom overloads parse bytes or streams through a fresh Builder, while WriteTo and
 * SerializedSize emit and size only the fields whose has-flag is set, caching the size after the
 * first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagChestInfo : pb::GeneratedMessage<tagChestInfo, tagChestInfo.Builder> {
    private tagChestInfo() { }
    /// <summary>
    /// The empty shared instance. Builders copy it before changing anything, and MergeFrom skips it
    /// by reference.
    /// </summary>
    private static readonly tagChestInfo defaultInstance = new tagChestInfo().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("hp" &lt; "id" &lt; "pos" &lt; "typeId") for the binary search in the
    /// parsing MergeFrom. _tagChestInfoFieldTags is indexed the same way, and WriteTo uses fixed
    /// indexes into this array, such as field_names[3] for typeId.
    /// </summary>
    private static readonly string[] _tagChestInfoFieldNames = new string[] { "hp", "id", "pos", "typeId" };
    /// <summary>
    /// Tag = (field number &lt;&lt; 3) | wire type. id 8 and typeId 16 are varints, pos
    /// (3&lt;&lt;3)|2 = 26 is length-delimited, and hp (4&lt;&lt;3)|5 = 37 is a 32-bit fixed value,
    /// as floats use.
    /// </summary>
    private static readonly uint[] _tagChestInfoFieldTags = new uint[] { 37, 8, 26, 16 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// A has-flag per field separates "set to 0" from "never set"; only set fields are written and
    /// counted in the size.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int TypeIdFieldNumber = 2;
    private bool hasTypeId;
    private int typeId_;
    public const int PosFieldNumber = 3;
    private bool hasPos;
    private tagPosition pos_;
    public const int HpFieldNumber = 4;
    private bool hasHp;
    private float hp_;

    /// <summary>
    /// Cached byte size, -1 until CalcSerializedSize runs. Nothing clears it, which holds because a
    /// Builder never writes into a message it has handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagChestInfo() {
      // Touching Common.Descriptor readies Common's static descriptors before this class reads its
      // own descriptor and accessor table from Common.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagChestInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagChestInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagChestInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagChestInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagChestInfo, tagChestInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagChestInfo__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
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
      // An unset or cleared pos reads as tagPosition.DefaultInstance, never null; HasPos tells
      // whether it was really given.
      get { return pos_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public float Hp {
      get { return hp_; }
    }
    
    public override bool IsInitialized {
      get {
        // All four fields are required, so any missing one makes the message uninitialized. pos
        // must also be initialized itself, and at this point hasPos is known to be true.
        if (!hasId) return false;
        if (!hasTypeId) return false;
        if (!hasPos) return false;
        if (!hasHp) return false;
        if (!Pos.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Asking for SerializedSize first ensures the size is cached before the write starts.
      int size = SerializedSize;
      string[] field_names = _tagChestInfoFieldNames;
      // Writes fields in number order. The names come from the sorted array, so id uses
      // field_names[1] and hp uses field_names[0].
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasTypeId) {
        output.WriteInt32(2, field_names[3], TypeId);
      }
      if (hasPos) {
        output.WriteMessage(3, field_names[2], Pos);
      }
      if (hasHp) {
        output.WriteFloat(4, field_names[0], Hp);
      }
      // Unknown fields read earlier are written last, which keeps them through a round trip.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached size when present, and otherwise computes and caches it.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Adds tag plus value size for each present field. For example, hp always costs 1 tag byte +
      // 4 bytes = 5, and pos costs its tag, a length prefix and the nested size.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TypeId);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Pos);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, Hp);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static tagChestInfo ParseFrom(pb::ByteString data) {
      // Parsing fills a fresh Builder through the matching MergeFrom and ends with BuildParsed;
      // overloads with a registry pass it on for nested messages.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix before the message, so consecutive messages on one stream can be
      // told apart.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagChestInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagChestInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No work is needed here: the Builder keeps messages unchanged by copying before writes, not
    /// the message itself.
    /// </summary>
    private tagChestInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned Builder starts by sharing this message and copies it on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagChestInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagChestInfo, Builder> {
      /// <summary>
      /// While true, result may be DefaultInstance, a prototype or a message already returned by
      /// BuildPartial, so it must not be written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private tagChestInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagChestInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write the shared message is copied: a new instance is made writable, then the
      /// original's fields are merged in. The flag must be false before MergeFrom runs, since
      /// MergeFrom calls PrepareBuilder and would otherwise repeat the copy forever.
      /// </summary>
      private tagChestInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          tagChestInfo original = result;
          result = new tagChestInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly, so asking does not force a copy.
        get { return result.IsInitialized; }
      }
      
      protected override tagChestInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets by pointing back at the shared empty instance; the next write makes a fresh copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // Sharing works when read-only because both builders copy before writing. A writable
        // result is instead merged into a new builder so the two do not alter each other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagChestInfo.Descriptor; }
      }
      
      public override tagChestInfo DefaultInstanceForType {
        get { return global::game.protocol.tagChestInfo.DefaultInstance; }
      }
      
      public override tagChestInfo BuildPartial() {
        // Hands out result and marks it read-only, so this builder copies before its next change.
        // Missing required fields are not reported here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagChestInfo) {
          return MergeFrom((tagChestInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(tagChestInfo other) {
        // The default instance holds nothing to merge, so no copy is made. Scalars present in
        // other replace ours, pos is merged through MergePos, and unknown fields are added.
        if (other == global::game.protocol.tagChestInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasTypeId) {
          TypeId = other.TypeId;
        }
        if (other.HasPos) {
          MergePos(other.Pos);
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Loops over tags until the input ends or an end-group tag is met, writing known fields
        // directly into the writable result.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input names a field instead of giving a tag, the name is looked up in the
          // sorted names array and replaced by its tag, so "hp" becomes 37. An unrecognised name
          // is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagChestInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagChestInfoFieldTags[field_ordinal];
            else {
              // Unknown fields are gathered in a builder created only on first need, seeded with
              // the ones already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot be a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is embedded as a group; unknown
              // fields gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unrecognised tags, and known numbers with a different wire type, are preserved as
              // unknown fields.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read's boolean result sets the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasTypeId = input.ReadInt32(ref result.typeId_);
              break;
            }
            case 26: {
              // If pos was already read, the new occurrence is merged into it instead of replacing
              // it. The merged value is stored through the Pos setter, which sets hasPos.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasPos) {
                subBuilder.MergeFrom(Pos);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Pos = subBuilder.BuildPartial();
              break;
            }
            case 37: {
              // Reads a 4-byte float, and hasHp records whether it was read.
              result.hasHp = input.ReadFloat(ref result.hp_);
              break;
            }
          }
        }
        
        // Stores the collected unknown fields when the input ends without an end-group tag.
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
      /// <summary>
      /// Setters make result writable first, then store the value and mark it present. Clear
      /// methods reset the value to its default and unmark it.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
        // The null check runs before the copy, leaving the builder untouched when it throws.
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
        // Stores the message built from builderForValue now, not the builder.
        result.pos_ = builderForValue.Build();
        return this;
      }
      public Builder MergePos(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing real pos is combined with value field by field, so fields that value leaves
        // unset keep their old values. An unset pos, or one equal to DefaultInstance, is simply
        // replaced by value.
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
        // With pos_ null, Pos falls back to tagPosition.DefaultInstance.
        result.pos_ = null;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public float Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
      /// <summary>
      /// hp is stored as given; any float, 0 included, counts as present once set.
      /// </summary>
      public Builder SetHp(float value) {
        PrepareBuilder();
        result.hasHp = true;
        result.hp_ = value;
        return this;
      }
      public Builder ClearHp() {
        PrepareBuilder();
        result.hasHp = false;
        result.hp_ = 0F;
        return this;
      }
    }
  }
  
}

#endregion
