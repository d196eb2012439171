/*
 * Holds a client-to-server skin selection with two optional int32 fields, bodyForm and skinId,
 * plus a nested Builder used to set them. Each field has a has-flag next to its value, so an
 * absent field and an explicit 0 are told apart. Only present fields are written or counted in the
 * size. The Builder edits a private copy made on the first change and returns it from
 * BuildPartial, and parsing runs a new Builder's MergeFrom loop and then builds. Both fields are
 * optional, so any combination, including neither, is a complete message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_SelectSkin : pb::GeneratedMessage<C2S_SelectSkin, C2S_SelectSkin.Builder> {
    private C2S_SelectSkin() { }
    private static readonly C2S_SelectSkin defaultInstance = new C2S_SelectSkin().MakeReadOnly();
    /// <summary>
    /// These are parallel name and tag arrays, with names kept in ordinal order ("bodyForm" before
    /// "skinId") for the parser's binary search. Index i of one matches index i of the other: tag 8
    /// is field 1 and tag 16 is field 2, both varint.
    /// </summary>
    private static readonly string[] _c2SSelectSkinFieldNames = new string[] { "bodyForm", "skinId" };
    private static readonly uint[] _c2SSelectSkinFieldTags = new uint[] { 8, 16 };

    public const int BodyFormFieldNumber = 1;
    /// <summary>
    /// Presence flag for bodyForm_; the value stays 0 while the field is absent.
    /// </summary>
    private bool hasBodyForm;
    private int bodyForm_;
    public const int SkinIdFieldNumber = 2;
    private bool hasSkinId;
    private int skinId_;

    private int memoizedSerializedSize = -1;

    static C2S_SelectSkin() {
      // Evaluating Player.Descriptor runs Player's static initialisation so this message's
      // descriptor and accessor table are ready; the comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Player.Descriptor, null);
    }
    
    public static C2S_SelectSkin DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_SelectSkin DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_SelectSkin ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Player.internal__static_game_protocol_C2S_SelectSkin__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_SelectSkin, C2S_SelectSkin.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Player.internal__static_game_protocol_C2S_SelectSkin__FieldAccessorTable; }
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
    
    public override bool IsInitialized {
      get {
        // Neither field is required, so a message with no fields set is still complete.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SSelectSkinFieldNames;
      // A present field is written even when its value is 0, and an absent one writes nothing.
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each present field costs one tag byte plus its varint. A value of 300 takes 2 bytes, 3 in
      // all, and a negative int32 is sign-extended to a 10-byte varint, 11 in all.
      if (hasBodyForm) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, BodyForm);
      }
      if (hasSkinId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SkinId);
      }
      size += UnknownFields.SerializedSize;
      // The size is cached for later calls. Nothing here resets it, so the cache assumes the
      // fields no longer change.
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_SelectSkin ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_SelectSkin ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_SelectSkin ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_SelectSkin ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no collection to freeze: both fields are values that only a builder changes, and
    /// builders copy before doing so.
    /// </summary>
    private C2S_SelectSkin MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_SelectSkin prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_SelectSkin, Builder> {
      private bool resultIsReadOnly;
      private C2S_SelectSkin result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_SelectSkin cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is the copy-on-write step. A shared instance (the default, a prototype or an already
      /// built message) is replaced before the first change by a new one merged from it.
      /// </summary>
      private C2S_SelectSkin PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_SelectSkin original = result;
          result = new C2S_SelectSkin();
          // Clearing the flag before MergeFrom stops MergeFrom's own PrepareBuilder call from
          // copying again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_SelectSkin MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result is reused by the clone; an editable one is copied so later edits
      /// of either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_SelectSkin.Descriptor; }
      }
      
      public override C2S_SelectSkin DefaultInstanceForType {
        get { return global::game.protocol.C2S_SelectSkin.DefaultInstance; }
      }
      
      /// <summary>
      /// The builder's own instance is returned and marked read-only, so the next setter copies it
      /// and the returned message keeps its values.
      /// </summary>
      public override C2S_SelectSkin BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_SelectSkin) {
          return MergeFrom((C2S_SelectSkin) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_SelectSkin other) {
        // Merging the empty default changes nothing, so the copy is skipped.
        if (other == global::game.protocol.C2S_SelectSkin.DefaultInstance) return this;
        PrepareBuilder();
        // Present fields of other overwrite this builder's, and absent ones leave it alone:
        // merging {skinId 5} into {bodyForm 2, skinId 7} gives {bodyForm 2, skinId 5}.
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based inputs report tag 0 and a name. The name is mapped to tag 8 or 16, and an
          // unrecognised name is stored among the unknown fields and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SSelectSkinFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SSelectSkinFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so the unknown
              // fields read so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field, in a builder seeded with the existing
              // unknowns so earlier ones are not lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field in place and its result becomes the has-flag. A repeated
              // tag overwrites the value, so the last one wins.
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
      
      
      /// <summary>
      /// Reads result directly, so checking presence does not trigger a copy.
      /// </summary>
      public bool HasBodyForm {
        get { return result.hasBodyForm; }
      }
      public int BodyForm {
        get { return result.BodyForm; }
        set { SetBodyForm(value); }
      }
      public Builder SetBodyForm(int value) {
        PrepareBuilder();
        result.hasBodyForm = true;
        result.bodyForm_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so BodyForm reads 0 just as on a message that never
      /// had it.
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
