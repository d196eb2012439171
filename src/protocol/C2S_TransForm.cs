/*
 * Defines a message with one required int32, TargetForm (field 1), together with its Builder, on
 * the Google.ProtocolBuffers runtime. Every ParseFrom overload creates a fresh Builder, merges the
 * input into it and finishes with BuildParsed. WriteTo emits field 1 only when it was set, then
 * any unknown fields kept from parsing. The Builder holds a single message instance and copies it
 * before its first change, so DefaultInstance and messages already returned by BuildPartial keep
 * their values. The descriptor and field accessors come from static fields of Battle.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_TransForm : pb::GeneratedMessage<C2S_TransForm, C2S_TransForm.Builder> {
    private C2S_TransForm() { }
    /// <summary>
    /// Shared empty instance. No field is set, so HasTargetForm and IsInitialized are both false.
    /// Builders start from it, and MergeFrom treats it as a source with nothing to merge.
    /// </summary>
    private static readonly C2S_TransForm defaultInstance = new C2S_TransForm().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the stream reader binary-searches them. The tag
    /// at the same index in the next array is that field's wire tag.
    /// </summary>
    private static readonly string[] _c2STransFormFieldNames = new string[] { "targetForm" };
    /// <summary>
    /// 8 is field number 1 shifted left by 3, with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _c2STransFormFieldTags = new uint[] { 8 };

    public const int TargetFormFieldNumber = 1;
    /// <summary>
    /// A presence flag kept apart from the value, so an explicit 0 can be told apart from an unset
    /// field. Writing, sizing and merging all test it.
    /// </summary>
    private bool hasTargetForm;
    private int targetForm_;

    /// <summary>
    /// Cached encoded size, where -1 means not computed yet. A real size is never negative, so the
    /// marker cannot clash with one.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static C2S_TransForm() {
      // Reading Battle.Descriptor makes Battle's type initializer run first. Descriptor and
      // InternalFieldAccessors below read Battle's static fields, which must be set by then.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static C2S_TransForm DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_TransForm DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_TransForm ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_TransForm__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_TransForm, C2S_TransForm.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_TransForm__FieldAccessorTable; }
    }
    
    public bool HasTargetForm {
      get { return hasTargetForm; }
    }
    public int TargetForm {
      get { return targetForm_; }
    }
    
    public override bool IsInitialized {
      get {
        // Field 1 is required: without it the message reports itself incomplete, whatever the
        // stored value.
        if (!hasTargetForm) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _c2STransFormFieldNames;
      if (hasTargetForm) {
        // Skipped entirely when unset. For example, TargetForm = 5 writes tag byte 8 and then the
        // varint 5.
        output.WriteInt32(1, field_names[0], TargetForm);
      }
      // Unknown fields kept from parsing are written after the known field, so they survive a
      // parse-and-write round trip.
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
    /// Sums the tag-plus-value size of each present field and the unknown fields, then caches the
    /// total. For TargetForm = 300, that is 1 tag byte plus 2 varint bytes, so 3. A negative value
    /// costs 1 + 10 = 11, because int32 negatives are sign-extended to 64 bits on the wire.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTargetForm) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TargetForm);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_TransForm ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_TransForm ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_TransForm ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_TransForm ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked only by the Builder's resultIsReadOnly
    /// flag, not by the message itself.
    /// </summary>
    private C2S_TransForm MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when it first changes a field.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_TransForm prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_TransForm, Builder> {
      /// <summary>
      /// True while result may be shared (DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial), so it must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_TransForm result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_TransForm cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: it swaps in a new instance and merges the old
      /// values into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder itself, which would otherwise copy again without end.
      /// </summary>
      private C2S_TransForm PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_TransForm original = result;
          result = new C2S_TransForm();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_TransForm MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can also be shared with the clone. A private one is copied by merging, so
      /// later changes to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_TransForm.Descriptor; }
      }
      
      public override C2S_TransForm DefaultInstanceForType {
        get { return global::game.protocol.C2S_TransForm.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again and hands it out. A later setter copies first, so the
      /// returned message keeps its values. Missing required fields are not checked here.
      /// </summary>
      public override C2S_TransForm BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_TransForm) {
          return MergeFrom((C2S_TransForm) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_TransForm other) {
        // The reference check against the empty instance skips the copy-on-write step when there
        // is nothing to merge.
        if (other == global::game.protocol.C2S_TransForm.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; absent ones are left
        // alone.
        if (other.HasTargetForm) {
          TargetForm = other.TargetForm;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Values are read straight into result's fields, so result must be a private copy first.
        PrepareBuilder();
        // Created lazily from the existing unknown fields, so input holding only known fields
        // allocates nothing here.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identified the field by name. The name is
          // mapped to a wire tag, e.g. "targetForm" → index 0 → tag 8. Names with no match are
          // stored as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2STransFormFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2STransFormFieldTags[field_ordinal];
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
              // A zero tag without a name cannot identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group. Unknown fields
              // gathered so far are saved before returning early.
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
              // ReadInt32 fills targetForm_ by reference, and its return value becomes the
              // presence flag.
              result.hasTargetForm = input.ReadInt32(ref result.targetForm_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasTargetForm {
        get { return result.hasTargetForm; }
      }
      public int TargetForm {
        // Reading goes straight to result without copying; only writes pass through
        // PrepareBuilder.
        get { return result.TargetForm; }
        set { SetTargetForm(value); }
      }
      public Builder SetTargetForm(int value) {
        PrepareBuilder();
        result.hasTargetForm = true;
        result.targetForm_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared field is neither written nor counted in
      /// the size.
      /// </summary>
      public Builder ClearTargetForm() {
        PrepareBuilder();
        result.hasTargetForm = false;
        result.targetForm_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
