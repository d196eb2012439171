/*
 * Holds a client-to-server request that carries a list of ReqInfoType enum values in field 1, with
 * a nested Builder as the only way to fill that list. The Builder edits a private copy, and
 * BuildPartial freezes that copy's list and hands it out, so a built message does not change. The
 * static ParseFrom overloads run a fresh Builder's MergeFrom loop over the input and then build.
 * WriteTo sends the list out, sized by CalcSerializedSize, and keeps enum numbers unknown to
 * ReqInfoType as unknown fields so they are not lost.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_ReqInfo : pb::GeneratedMessage<C2S_ReqInfo, C2S_ReqInfo.Builder> {
    private C2S_ReqInfo() { }
    /// <summary>
    /// Shared empty instance with a frozen list; builders start from it and copy it before any
    /// change, so it is never altered.
    /// </summary>
    private static readonly C2S_ReqInfo defaultInstance = new C2S_ReqInfo().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays, and the names must stay in ordinal sort order because
    /// the parser looks them up with a binary search. Tag 8 is field 1 with the varint wire type.
    /// </summary>
    private static readonly string[] _c2SReqInfoFieldNames = new string[] { "type" };
    private static readonly uint[] _c2SReqInfoFieldTags = new uint[] { 8 };

    public const int TypeFieldNumber = 1;
    private pbc::PopsicleList<global::game.protocol.ReqInfoType> type_ = new pbc::PopsicleList<global::game.protocol.ReqInfoType>();

    /// <summary>
    /// Cached byte size, where -1 means not yet computed; nothing resets it, so the cache assumes
    /// the list no longer changes.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static C2S_ReqInfo() {
      // Reading Common.Descriptor runs Common's static initialisation, so the descriptor and
      // accessor table used below exist first; the comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static C2S_ReqInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_ReqInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_ReqInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_C2S_ReqInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_ReqInfo, C2S_ReqInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_C2S_ReqInfo__FieldAccessorTable; }
    }
    
    public scg::IList<global::game.protocol.ReqInfoType> TypeList {
      get { return pbc::Lists.AsReadOnly(type_); }
    }
    public int TypeCount {
      get { return type_.Count; }
    }
    public global::game.protocol.ReqInfoType GetType(int index) {
      return type_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SReqInfoFieldNames;
      // An empty list writes nothing, not even a tag. Each element gets its own tag rather than
      // being packed, which matches the size counted in CalcSerializedSize.
      if (type_.Count > 0) {
        output.WriteEnumArray(1, field_names[0], type_);
      }
      // Unknown enum numbers kept from parsing are written after the recognised elements, so on a
      // round trip they move behind the known values.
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
      {
        int dataSize = 0;
        // Counts the varint length of each element plus one tag byte per element, since tag 8 fits
        // in one byte. Example: two elements with numeric values below 128 give dataSize 2 plus 2
        // tag bytes, 4 bytes before unknown fields.
        if (type_.Count > 0) {
          foreach (global::game.protocol.ReqInfoType element in type_) {
            dataSize += pb::CodedOutputStream.ComputeEnumSizeNoTag((int) element);
          }
          size += dataSize;
          size += 1 * type_.Count;
        }
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_ReqInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_ReqInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_ReqInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_ReqInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so it rejects further changes, and returns this so the call can sit in the
    /// static field initialiser.
    /// </summary>
    private C2S_ReqInfo MakeReadOnly() {
      type_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_ReqInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_ReqInfo, Builder> {
      /// <summary>
      /// Copy-on-write flag: it is true while result is shared (the default instance, a prototype
      /// or an already built message) and must be copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_ReqInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_ReqInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Before the first edit, this swaps the shared result for a new message and merges the old
      /// one into it, so edits never reach a shared instance. The flag is cleared before MergeFrom,
      /// because MergeFrom calls PrepareBuilder itself and would otherwise copy again without end.
      /// </summary>
      private C2S_ReqInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_ReqInfo original = result;
          result = new C2S_ReqInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_ReqInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; an editable one is copied so the two
        // builders never edit the same list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_ReqInfo.Descriptor; }
      }
      
      public override C2S_ReqInfo DefaultInstanceForType {
        get { return global::game.protocol.C2S_ReqInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the builder's own instance without copying. The flag then makes the
      /// next edit copy first, so the returned message stays unchanged.
      /// </summary>
      public override C2S_ReqInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_ReqInfo) {
          return MergeFrom((C2S_ReqInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_ReqInfo other) {
        if (other == global::game.protocol.C2S_ReqInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated values are appended, not replaced: merging [A] into a builder holding [B] gives
        // [B, A].
        if (other.type_.Count != 0) {
          result.type_.Add(other.type_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when something unknown appears, and seeded from the existing unknown fields
        // so ones from earlier merges are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-based input. The name is mapped to its binary
          // tag, and an unrecognised name is stored as an unknown field and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SReqInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SReqInfoFieldTags[field_ordinal];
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
              // An end-group tag closes this message when it is read as a group inside another
              // one, so the unknown fields collected so far are saved before returning.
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
            case 8:
            // Tag 8 is one unpacked element and tag 10 is the packed form of field 1, so both
            // encodings are accepted and ReadEnumArray appends either way.
            case 10: {
              scg::ICollection<object> unknownItems;
              input.ReadEnumArray<global::game.protocol.ReqInfoType>(tag, field_name, result.type_, out unknownItems);
              // Numbers that are not ReqInfoType members are not added to the list. They are kept
              // as varint field 1 among the unknown fields, so WriteTo still emits them.
              if (unknownItems != null) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                foreach (object rawValue in unknownItems)
                  if (rawValue is int)
                    unknownFields.MergeVarintField(1, (ulong)(int)rawValue);
              }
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
      /// Returns the mutable list itself, so even a read through this property makes the builder
      /// copy first; TypeCount and GetType read without copying.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.ReqInfoType> TypeList {
        get { return PrepareBuilder().type_; }
      }
      public int TypeCount {
        get { return result.TypeCount; }
      }
      public global::game.protocol.ReqInfoType GetType(int index) {
        return result.GetType(index);
      }
      public Builder SetType(int index, global::game.protocol.ReqInfoType value) {
        PrepareBuilder();
        result.type_[index] = value;
        return this;
      }
      public Builder AddType(global::game.protocol.ReqInfoType value) {
        PrepareBuilder();
        result.type_.Add(value);
        return this;
      }
      public Builder AddRangeType(scg::IEnumerable<global::game.protocol.ReqInfoType> values) {
        PrepareBuilder();
        result.type_.Add(values);
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.type_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
