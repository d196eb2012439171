/*
 * Defines a protocol buffer message with two optional integers, bodyForm and skinId, and the code
 * that parses, sizes and writes it. Every parse entry point creates a Builder, merges input into
 * it and finishes with BuildParsed. The Builder starts out sharing an existing message and copies
 * it only on the first change. The message caches its encoded size after the first computation,
 * and WriteTo writes bodyForm, then skinId, then any unknown fields kept from parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_Goods : pb::GeneratedMessage<S2C_Goods, S2C_Goods.Builder> {
    private S2C_Goods() { }
    /// <summary>
    /// Empty instance with both fields absent. Builders begin from it, and merging it is skipped by
    /// a reference check.
    /// </summary>
    private static readonly S2C_Goods defaultInstance = new S2C_Goods().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal order for the binary search in the parser, with tags at
    /// matching positions. Both fields are varints, so bodyForm is 1&lt;&lt;3|0 = 8 and skinId is
    /// 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly string[] _s2CGoodsFieldNames = new string[] { "bodyForm", "skinId" };
    private static readonly uint[] _s2CGoodsFieldTags = new uint[] { 8, 16 };

    public const int BodyFormFieldNumber = 1;
    /// <summary>
    /// A separate presence flag lets a value of 0 be told apart from a field that was never set.
    /// Only fields that are present are sized and written.
    /// </summary>
    private bool hasBodyForm;
    private int bodyForm_;
    public const int SkinIdFieldNumber = 2;
    private bool hasSkinId;
    private int skinId_;

    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_Goods() {
      // Referencing the Player descriptor makes that class run its initialization first, so the
      // descriptor and accessor table used below exist. The comparison result is not used.
      object.ReferenceEquals(global::game.protocol.Player.Descriptor, null);
    }
    
    public static S2C_Goods DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_Goods DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_Goods ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Player.internal__static_game_protocol_S2C_Goods__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_Goods, S2C_Goods.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Player.internal__static_game_protocol_S2C_Goods__FieldAccessorTable; }
    }
    
    public bool HasBodyForm {
      get { return hasBodyForm; }
    }
    public int BodyForm {
      get { return bodyForm_; }
    }
    
    public bool HasSkinId {
      get { return hasSkinId; }
    }
    public int SkinId {
      get { return skinId_; }
    }
    
    /// <summary>
    /// Neither field is required, so any instance, including an empty one, is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CGoodsFieldNames;
      if (hasBodyForm) {
        output.WriteInt32(1, field_names[0], BodyForm);
      }
      if (hasSkinId) {
        output.WriteInt32(2, field_names[1], SkinId);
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
    
    /// <summary>
    /// Each present field adds its tag byte and varint length, and the unknown fields add theirs.
    /// The total is then cached. Example: bodyForm = 1 gives 1 + 1 = 2, and skinId = 300 needs two
    /// varint bytes, giving 1 + 2 = 3, for a total of 5. A negative value costs ten varint bytes
    /// plus its tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasBodyForm) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BodyForm);
      }
      if (hasSkinId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkinId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_Goods ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Goods ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_Goods ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Goods ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The two int fields cannot change once built, so nothing needs freezing; the method only
    /// returns the instance.
    /// </summary>
    private S2C_Goods MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Goods prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Goods, Builder> {
      /// <summary>
      /// Set while result may be held elsewhere (the default instance, a prototype, or a built
      /// message). Mutators copy first while it is true.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_Goods result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Goods cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result private before a change. The flag is cleared before MergeFrom(original)
      /// because MergeFrom calls this method again; leaving it set would recurse forever. When
      /// original is the default instance, MergeFrom returns at once and leaves a fresh empty
      /// result.
      /// </summary>
      private S2C_Goods PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Goods original = result;
          result = new S2C_Goods();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_Goods MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default rather than zeroing fields, so the following change makes
      /// a new copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A result marked shared is shared again by the clone. A private one is copied through
      /// MergeFrom, so later changes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_Goods.Descriptor; }
      }
      
      public override S2C_Goods DefaultInstanceForType {
        get { return global::game.protocol.S2C_Goods.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the result without checking IsInitialized and marks it shared. Further setters
      /// then copy, so the returned message keeps its values.
      /// </summary>
      public override S2C_Goods BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_Goods) {
          return MergeFrom((S2C_Goods) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting ours. For example, merging {skinId =
      /// 7} into {bodyForm = 2, skinId = 4} gives {bodyForm = 2, skinId = 7}. Unknown fields from
      /// other are added.
      /// </summary>
      public override Builder MergeFrom(S2C_Goods other) {
        if (other == global::game.protocol.S2C_Goods.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBodyForm) {
          BodyForm = other.BodyForm;
        }
        if (other.HasSkinId) {
          SkinId = other.SkinId;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags from the stream. Known fields are read straight into the private result.
      /// Unrecognized ones are collected in an unknown-field builder that is made lazily from the
      /// fields already held, so earlier unknowns survive repeated merges.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. A listed name
          // is turned into its tag; any other name is stored as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CGoodsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CGoodsFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is invalid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group. Pending unknown
              // fields are stored before the early return.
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
              // ReadInt32 reports whether a value was read, and that result is kept as the
              // presence flag.
              result.hasBodyForm = input.ReadInt32(ref result.bodyForm_);
              break;
            }
            case 16: {
              result.hasSkinId = input.ReadInt32(ref result.skinId_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasBodyForm {
        get { return result.hasBodyForm; }
      }
      public int BodyForm {
        get { return result.BodyForm; }
        set { SetBodyForm(value); }
      }
      /// <summary>
      /// Setting marks the field present even when the value is 0.
      /// </summary>
      public Builder SetBodyForm(int value) {
        PrepareBuilder();
        result.hasBodyForm = true;
        result.bodyForm_ = value;
        return this;
      }
      /// <summary>
      /// Clearing makes the field absent and resets it to 0, so it is skipped when the message is
      /// written.
      /// </summary>
      public Builder ClearBodyForm() {
        PrepareBuilder();
        result.hasBodyForm = false;
        result.bodyForm_ = 0;
        return this;
      }
      
      public bool HasSkinId {
        get { return result.hasSkinId; }
      }
      public int SkinId {
        get { return result.SkinId; }
        set { SetSkinId(value); }
      }
      /// <summary>
      /// Like SetBodyForm, this marks skinId present for any value, including 0.
      /// </summary>
      public Builder SetSkinId(int value) {
        PrepareBuilder();
        result.hasSkinId = true;
        result.skinId_ = value;
        return this;
      }
      public Builder ClearSkinId() {
        PrepareBuilder();
        result.hasSkinId = false;
        result.skinId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
