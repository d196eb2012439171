/*
 * Defines a request message that holds one required 32-bit integer, guideIndex, as a message type
 * paired with a mutable Builder. All the static ParseFrom overloads parse through a Builder: they
 * create one, merge bytes or a stream into it, then call BuildParsed, which consults IsInitialized
 * and so refuses input that never supplied guideIndex. The Builder shares a message instance until
 * its first write, when PrepareBuilder copies it. BuildPartial hands that instance out and marks
 * it shared again, so later setters copy it rather than change the message already returned.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_GuideReq : pb::GeneratedMessage<C2S_GuideReq, C2S_GuideReq.Builder> {
    private C2S_GuideReq() { }
    /// <summary>
    /// Shared empty instance. New and cleared builders start from it, and MergeFrom treats it as
    /// having nothing to merge.
    /// </summary>
    private static readonly C2S_GuideReq defaultInstance = new C2S_GuideReq().MakeReadOnly();
    /// <summary>
    /// Name table for the binary search in the parse loop, with each name's wire tag at the same
    /// index in the tag array below. Tag 8 is field number 1 shifted left by three bits, with wire
    /// type 0 (varint).
    /// </summary>
    private static readonly string[] _c2SGuideReqFieldNames = new string[] { "guideIndex" };
    private static readonly uint[] _c2SGuideReqFieldTags = new uint[] { 8 };

    public const int GuideIndexFieldNumber = 1;
    private bool hasGuideIndex;
    private int guideIndex_;

    /// <summary>
    /// -1 means the size is not computed yet. CalcSerializedSize stores the first result and
    /// returns it from then on.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static C2S_GuideReq() {
      // Reads a static member of Login only to run that class's static initialization, so the
      // descriptor and accessor table used below exist first. The comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Login.Descriptor, null);
    }
    
    public static C2S_GuideReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_GuideReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_GuideReq ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Login.internal__static_game_protocol_C2S_GuideReq__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_GuideReq, C2S_GuideReq.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Login.internal__static_game_protocol_C2S_GuideReq__FieldAccessorTable; }
    }
    
    public bool HasGuideIndex {
      get { return hasGuideIndex; }
    }
    public int GuideIndex {
      get { return guideIndex_; }
    }
    
    /// <summary>
    /// guideIndex is required, so this stays false until a value is set or parsed. While it is
    /// false, BuildParsed rejects the message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuideIndex) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SGuideReqFieldNames;
      // Written only when set, so an unset field adds no bytes. Unknown fields kept from parsing
      // follow it.
      if (hasGuideIndex) {
        output.WriteInt32(1, field_names[0], GuideIndex);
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
      if (hasGuideIndex) {
        // For a guideIndex of 5 this adds 2: one tag byte (8) and one varint byte. Negative values
        // take ten varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, GuideIndex);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_GuideReq ParseFrom(pb::ByteString data) {
      // Each overload builds a fresh Builder, merges the whole input, then BuildParsed checks
      // IsInitialized, so a missing guideIndex fails at parse time.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_GuideReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_GuideReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_GuideReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance and freezes nothing. Read-only status lives only in the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private C2S_GuideReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_GuideReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_GuideReq, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype, or a message already
      /// handed out by BuildPartial. Any write must then copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_GuideReq result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_GuideReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private C2S_GuideReq PrepareBuilder() {
        // Copy-on-write step: a fresh instance is swapped in and the old fields are merged into
        // it. The flag is cleared before MergeFrom, so that method's own PrepareBuilder call does
        // nothing instead of recursing.
        if (resultIsReadOnly) {
          C2S_GuideReq original = result;
          result = new C2S_GuideReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_GuideReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again, because each builder copies it before its first
        // write. A private result is copied field by field so the two builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_GuideReq.Descriptor; }
      }
      
      public override C2S_GuideReq DefaultInstanceForType {
        get { return global::game.protocol.C2S_GuideReq.DefaultInstance; }
      }
      
      public override C2S_GuideReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks result as shared, so a later setter on this builder copies it instead of changing
        // the message just returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_GuideReq) {
          return MergeFrom((C2S_GuideReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_GuideReq other) {
        // This is a reference check only. The shared empty instance has nothing to merge, so no
        // copy is made, while any other empty instance still goes through PrepareBuilder.
        if (other == global::game.protocol.C2S_GuideReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuideIndex) {
          GuideIndex = other.GuideIndex;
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
        // ReadTag yields either a numeric tag, or tag 0 plus a field name from streams that name
        // their fields. A name is mapped to its tag by binary search, so both paths reach the same
        // switch.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SGuideReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SGuideReqFieldTags[field_ordinal];
            else {
              // Unrecognised names go into a lazily created set seeded with the current unknown
              // fields, so unknown data merged earlier survives.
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
              // An end-group tag means this message was embedded as a group. Parsing stops here
              // and the rest of the stream is left to the caller.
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
              // Tag 8 (field 1, varint). The has-flag takes the success value that ReadInt32
              // returns, and a later occurrence overwrites an earlier one.
              result.hasGuideIndex = input.ReadInt32(ref result.guideIndex_);
              break;
            }
          }
        }
        
        // Collected unknown fields are published once, at the end of the input.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasGuideIndex {
        get { return result.hasGuideIndex; }
      }
      public int GuideIndex {
        get { return result.GuideIndex; }
        set { SetGuideIndex(value); }
      }
      public Builder SetGuideIndex(int value) {
        // There is no range check: any int, including 0 and negatives, counts as set.
        PrepareBuilder();
        result.hasGuideIndex = true;
        result.guideIndex_ = value;
        return this;
      }
      public Builder ClearGuideIndex() {
        PrepareBuilder();
        // Resets the value to 0 and marks it unset, so IsInitialized becomes false again.
        result.hasGuideIndex = false;
        result.guideIndex_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
