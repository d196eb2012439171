/*
 * Defines an immutable protocol-buffer message carrying an int id, two bool flags and an optional
 * nested tagPosition, together with its mutable Builder. A Builder starts from a shared read-only
 * instance, either DefaultInstance or a prototype. The first time a setter, merge or parse touches
 * it, the Builder copies that instance into a fresh writable one, and BuildPartial marks it
 * read-only again when handing it out. The static ParseFrom overloads fill a new Builder from
 * bytes or a stream. WriteTo writes back only the fields whose has-flag is set, using a size that
 * is computed once and then cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagBoomInfoUpdate : pb::GeneratedMessage<tagBoomInfoUpdate, tagBoomInfoUpdate.Builder> {
    private tagBoomInfoUpdate() { }
    /// <summary>
    /// The shared empty message. Every Builder copies it before its first change, and
    /// Builder.MergeFrom treats it, by reference, as nothing to merge.
    /// </summary>
    private static readonly tagBoomInfoUpdate defaultInstance = new tagBoomInfoUpdate().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, as Array.BinarySearch in the parsing MergeFrom requires.
    /// _tagBoomInfoUpdateFieldTags is parallel to it, so index 2 ("id") maps to tag 8. WriteTo also
    /// indexes this array, so both arrays and those indexes must change together.
    /// </summary>
    private static readonly string[] _tagBoomInfoUpdateFieldNames = new string[] { "disappear", "explode", "id", "target" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: id is
    /// (1&lt;&lt;3)|0 = 8 (varint), explode 16, disappear 24, and target is (4&lt;&lt;3)|2 = 34
    /// (length-delimited).
    /// </summary>
    private static readonly uint[] _tagBoomInfoUpdateFieldTags = new uint[] { 24, 16, 8, 34 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Each has-flag records presence separately from the value, so a field explicitly set to 0 or
    /// false is still written, while an unset one is skipped by WriteTo and CalcSerializedSize.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int ExplodeFieldNumber = 2;
    private bool hasExplode;
    private bool explode_;
    public const int DisappearFieldNumber = 3;
    private bool hasDisappear;
    private bool disappear_;
    public const int TargetFieldNumber = 4;
    private bool hasTarget;
    private tagPosition target_;

    /// <summary>
    /// -1 means not yet computed. CalcSerializedSize stores the result here and nothing resets it,
    /// which holds because a Builder never writes into a message it has already handed out.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagBoomInfoUpdate() {
      // Reading Common.Descriptor readies Common's static state before Descriptor and
      // InternalFieldAccessors, which both come from Common, are used. The comparison's result is
      // discarded.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagBoomInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagBoomInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagBoomInfoUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagBoomInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagBoomInfoUpdate, tagBoomInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagBoomInfoUpdate__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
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
    
    public bool HasTarget {
      get { return hasTarget; }
    }
    public global::game.protocol.tagPosition Target {
      // Returns tagPosition.DefaultInstance instead of null when target_ is unset or cleared, so
      // callers can read Target without a null check; HasTarget tells real presence.
      get { return target_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // id is the only required field, so a message without it reports false even if other
        // fields are set. An absent target is fine, but a present one must itself be initialized.
        if (!hasId) return false;
        if (HasTarget) {
          if (!Target.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any field is written.
      int size = SerializedSize;
      string[] field_names = _tagBoomInfoUpdateFieldNames;
      // Fields are written in field-number order. The second argument is the field's name, taken
      // from the sorted names array; for example, field_names[2] is "id".
      if (hasId) {
        output.WriteInt32(1, field_names[2], Id);
      }
      if (hasExplode) {
        output.WriteBool(2, field_names[1], Explode);
      }
      if (hasDisappear) {
        output.WriteBool(3, field_names[0], Disappear);
      }
      if (hasTarget) {
        output.WriteMessage(4, field_names[3], Target);
      }
      // Unknown fields kept from parsing are written after the known ones, so data this type does
      // not recognise survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the memo once set; otherwise CalcSerializedSize computes and stores it.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Sums the encoded size of each present field, tag plus value. For example, id 5 costs 1 tag
      // byte + 1 varint byte = 2. The total, including unknown fields, is cached below.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasExplode) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Explode);
      }
      if (hasDisappear) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Disappear);
      }
      if (hasTarget) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Target);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static tagBoomInfoUpdate ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload fills a fresh Builder through the matching MergeFrom and finishes
      // it with BuildParsed; the extension-registry overloads pass the registry down to nested
      // reads.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited parsing reads a length prefix first, so several messages can follow each other
      // on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagBoomInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private tagBoomInfoUpdate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagBoomInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagBoomInfoUpdate, Builder> {
      /// <summary>
      /// True while result is shared (DefaultInstance, a prototype or an already built message) and
      /// so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private tagBoomInfoUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagBoomInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) because that MergeFrom calls
      /// PrepareBuilder again, which with the flag still set would copy again without end. If
      /// original is DefaultInstance, MergeFrom returns at once and result stays an empty new
      /// message.
      /// </summary>
      private tagBoomInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          tagBoomInfoUpdate original = result;
          result = new tagBoomInfoUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Checks the current result without copying it, so asking leaves a shared result shared.
        get { return result.IsInitialized; }
      }
      
      protected override tagBoomInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Pointing back at the shared DefaultInstance is enough; nothing is copied until the next
        // write.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, since either copies before writing. A
        // writable one is copied into the new builder so that later edits to either stay apart.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagBoomInfoUpdate.Descriptor; }
      }
      
      public override tagBoomInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.tagBoomInfoUpdate.DefaultInstance; }
      }
      
      public override tagBoomInfoUpdate BuildPartial() {
        // Marks result read-only so this builder never changes the returned message; a later
        // setter copies it first. Required fields are not checked here.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Messages of any other type go to the base class's merge.
        if (other is tagBoomInfoUpdate) {
          return MergeFrom((tagBoomInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(tagBoomInfoUpdate other) {
        // Merging the default instance changes nothing, so it returns before PrepareBuilder
        // copies. Scalar fields present in other overwrite ours, target is merged field by field
        // through MergeTarget, and unknown fields are combined.
        if (other == global::game.protocol.tagBoomInfoUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasExplode) {
          Explode = other.Explode;
        }
        if (other.HasDisappear) {
          Disappear = other.Disappear;
        }
        if (other.HasTarget) {
          MergeTarget(other.Target);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tags until the input ends or an end-group tag appears. Each recognised field is
        // written straight into result, which PrepareBuilder has made writable.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its tag through the parallel arrays, so "target" becomes 34, and an
          // unrecognised name is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagBoomInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagBoomInfoUpdateFieldTags[field_ordinal];
            else {
              // The unknown-field builder is created only on first need, seeded with the fields
              // already kept, so input without unknown fields leaves UnknownFields untouched.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message; collected unknown fields are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag, including a known field number with an unexpected wire type, is
              // kept as an unknown field instead of being dropped.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read call returns whether a value was read, and that result becomes the
              // has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasExplode = input.ReadBool(ref result.explode_);
              break;
            }
            case 24: {
              result.hasDisappear = input.ReadBool(ref result.disappear_);
              break;
            }
            case 34: {
              // A repeated occurrence of field 4 is merged into the target already read instead of
              // replacing it. The sub-builder starts from the current Target, and the result is
              // stored through the Target setter, which sets hasTarget.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasTarget) {
                subBuilder.MergeFrom(Target);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Target = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Saves the unknown fields collected when the input ended without an end-group tag.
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
      /// Each setter copies a shared result first, then sets the value and its has-flag. Each Clear
      /// method resets both, so the field is no longer written.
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
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public global::game.protocol.tagPosition Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      public Builder SetTarget(global::game.protocol.tagPosition value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      public Builder SetTarget(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTarget = true;
        // Stores the message built from builderForValue at this moment, not the builder itself.
        result.target_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTarget(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a real target already exists, the two are merged field by field, so fields that
        // value leaves unset keep their old values. When target is unset or equal to
        // DefaultInstance, value simply replaces it.
        if (result.hasTarget &&
            result.target_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.target_ = global::game.protocol.tagPosition.CreateBuilder(result.target_).MergeFrom(value).BuildPartial();
        } else {
          result.target_ = value;
        }
        result.hasTarget = true;
        return this;
      }
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        // With target_ null, Target reports tagPosition.DefaultInstance.
        result.target_ = null;
        return this;
      }
    }
  }
  
}

#endregion
