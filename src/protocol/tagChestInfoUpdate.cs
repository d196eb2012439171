/*
 * Holds a chest update made of a required integer id and optional hp (float), explode and
 * disappear values, each paired with its own has-flag, and a nested Builder that sets them.
 * Parsing runs through a new Builder: its MergeFrom reads tags from a coded stream into the
 * builder's result, and the static ParseFrom overloads finish with BuildParsed. Writing goes the
 * other way: WriteTo emits only fields whose has-flag is set, and SerializedSize computes and
 * caches the byte count. A builder shares its message until the first change and then copies it,
 * so messages it has handed out are not altered by later builder calls.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagChestInfoUpdate : pb::GeneratedMessage<tagChestInfoUpdate, tagChestInfoUpdate.Builder> {
    private tagChestInfoUpdate() { }
    /// <summary>
    /// Shared empty message with every has-flag false, so it writes nothing. New builders start
    /// from it, and the builder's MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly tagChestInfoUpdate defaultInstance = new tagChestInfoUpdate().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order for the binary search in MergeFrom, with
    /// _tagChestInfoUpdateFieldTags holding the matching wire tag at the same index. Reordering one
    /// array without the other would map names to the wrong fields.
    /// </summary>
    private static readonly string[] _tagChestInfoUpdateFieldNames = new string[] { "disappear", "explode", "hp", "id" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type: id 1*8+0 = 8 (varint), hp 2*8+5 = 21 (fixed
    /// 32-bit float), explode 3*8+0 = 24, disappear 4*8+0 = 32. These match the case labels in
    /// MergeFrom.
    /// </summary>
    private static readonly uint[] _tagChestInfoUpdateFieldTags = new uint[] { 32, 24, 21, 8 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Every value has a separate has-flag, so a field set to 0 or false is still written, while an
    /// unset one is left out of WriteTo, the size and merges.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int HpFieldNumber = 2;
    private bool hasHp;
    private float hp_;
    public const int ExplodeFieldNumber = 3;
    private bool hasExplode;
    private bool explode_;
    public const int DisappearFieldNumber = 4;
    private bool hasDisappear;
    private bool disappear_;

    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize stores its result here and later
    /// calls return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagChestInfoUpdate() {
      // Reading Common.Descriptor forces Common's static initialization to run, so the descriptor
      // and accessor table returned below are in place before this type uses them.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagChestInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagChestInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagChestInfoUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagChestInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagChestInfoUpdate, tagChestInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagChestInfoUpdate__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasHp {
      get { return hasHp; }
    }
    public float Hp {
      get { return hp_; }
    }
    
    public bool HasExplode {
      get { return hasExplode; }
    }
    public bool Explode {
      get { return explode_; }
    }
    
    public bool HasDisappear {
      get { return hasDisappear; }
    }
    public bool Disappear {
      get { return disappear_; }
    }
    
    public override bool IsInitialized {
      get {
        // Only id is required; hp, explode and disappear may be missing and the message still
        // counts as initialized.
        if (!hasId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the cached size before any field is written.
      int size = SerializedSize;
      string[] field_names = _tagChestInfoUpdateFieldNames;
      // Names are taken from the sorted array by index: 3 is id, 2 hp, 1 explode, 0 disappear.
      if (hasId) {
        output.WriteInt32(1, field_names[3], Id);
      }
      if (hasHp) {
        output.WriteFloat(2, field_names[2], Hp);
      }
      if (hasExplode) {
        output.WriteBool(3, field_names[1], Explode);
      }
      if (hasDisappear) {
        output.WriteBool(4, field_names[0], Disappear);
      }
      // Unknown fields kept from parsing are written after the known ones, so they survive a parse
      // followed by a rewrite.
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
      
      // Example with id 5 and all three others set, no unknown fields: id takes 1 tag byte + 1
      // varint byte = 2, hp 1 + 4 = 5, each bool 1 + 1 = 2, total 11. A negative id is
      // sign-extended to a 10-byte varint, so id alone then takes 11.
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasHp) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Hp);
      }
      if (hasExplode) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Explode);
      }
      if (hasDisappear) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Disappear);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload runs a fresh builder over the input and returns what BuildParsed gives back;
    /// the delimited ones read a length prefix first, so several messages can follow one another in
    /// one stream.
    /// </summary>
    public static tagChestInfoUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagChestInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; what keeps it from later changes is the builder's
    /// resultIsReadOnly flag, not this call.
    /// </summary>
    private tagChestInfoUpdate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first change, at which point it copies
    /// it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagChestInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagChestInfoUpdate, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial); any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private tagChestInfoUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagChestInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy on write. The flag is cleared before merging the old message in, because MergeFrom
      /// and the setters call PrepareBuilder again and with the flag still set would recurse
      /// without end.
      /// </summary>
      private tagChestInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          tagChestInfoUpdate original = result;
          result = new tagChestInfoUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagChestInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Does not copy anything; it points back at the shared default instance, and the next change
      /// copies that.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well; a result still being changed is copied
      /// field by field, so the two builders never write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagChestInfoUpdate.Descriptor; }
      }
      
      public override tagChestInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.tagChestInfoUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it shared, so the next setter copies it instead of
      /// changing the returned message. Two calls with no change between return the same instance.
      /// </summary>
      public override tagChestInfoUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagChestInfoUpdate) {
          return MergeFrom((tagChestInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields whose has-flag is set in other overwrite this builder's values. Example: a
      /// builder with id 5 and hp 10, merged with a message holding only explode true, ends with id
      /// 5, hp 10 and explode true.
      /// </summary>
      public override Builder MergeFrom(tagChestInfoUpdate other) {
        if (other == global::game.protocol.tagChestInfoUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasHp) {
          Hp = other.Hp;
        }
        if (other.HasExplode) {
          Explode = other.Explode;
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
        // Reads tag after tag until ReadTag reports no more or an end-group tag appears, storing
        // known fields straight into result once PrepareBuilder has made it private to this
        // builder.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the stream reports a field by name with tag 0, the name is looked up in the
          // sorted array and replaced by its tag; an unknown name is kept as an unknown field and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagChestInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagChestInfoUpdateFieldTags[field_ordinal];
            else {
              // Created only once needed, and seeded from the current unknown fields so earlier
              // ones are kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch is listed before the numbered cases, but C# matches by value, so it
          // only takes tags not listed. Tag 0 reaching here has no field name and is rejected.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside a group; unknown fields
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
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 21: {
              // Tag 21 is read as a fixed 4-byte float, not as a varint.
              result.hasHp = input.ReadFloat(ref result.hp_);
              break;
            }
            case 24: {
              result.hasExplode = input.ReadBool(ref result.explode_);
              break;
            }
            case 32: {
              result.hasDisappear = input.ReadBool(ref result.disappear_);
              break;
            }
          }
        }
        
        // Saved only if some unknown field was seen; otherwise UnknownFields stays as it was.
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
        // Each setter calls PrepareBuilder first, so a shared message is copied rather than
        // changed.
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        // Clearing resets both the flag and the value, so the field drops out of WriteTo and the
        // size and reads as 0.
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasHp {
        get { return result.hasHp; }
      }
      public float Hp {
        get { return result.Hp; }
        set { SetHp(value); }
      }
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
      
      public bool HasExplode {
        get { return result.hasExplode; }
      }
      public bool Explode {
        get { return result.Explode; }
        set { SetExplode(value); }
      }
      public Builder SetExplode(bool value) {
        PrepareBuilder();
        result.hasExplode = true;
        result.explode_ = value;
        return this;
      }
      public Builder ClearExplode() {
        PrepareBuilder();
        result.hasExplode = false;
        result.explode_ = false;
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
        result.hasDisappear = false;
        result.disappear_ = false;
        return this;
      }
    }
  }
  
}

#endregion
