/*
 * Holds one repeated list of boom entries as an immutable message, with a nested builder that
 * creates and edits it. The static ParseFrom methods give data its way in: each runs a fresh
 * builder's MergeFrom over the input, then finishes with BuildParsed. Output goes through WriteTo,
 * which relies on a cached SerializedSize. The builder shares its current message until the first
 * edit and copies it at that point, so a default or already built message is not changed by later
 * builder calls. Fields the code does not recognise are kept in UnknownFields, so they survive a
 * read followed by a write.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_BoomInfos : pb::GeneratedMessage<S2C_BoomInfos, S2C_BoomInfos.Builder> {
    private S2C_BoomInfos() { }
    /// <summary>
    /// Shared empty message, frozen when the type loads. New and cleared builders point at it, and
    /// MergeFrom skips any source that is this same instance by reference.
    /// </summary>
    private static readonly S2C_BoomInfos defaultInstance = new S2C_BoomInfos().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays matched by an ordinal binary search, so the names must
    /// stay sorted.
    /// </summary>
    private static readonly string[] _s2CBoomInfosFieldNames = new string[] { "booms" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, combined with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _s2CBoomInfosFieldTags = new uint[] { 10 };

    public const int BoomsFieldNumber = 1;
    /// <summary>
    /// Backing list for the repeated field. MakeReadOnly freezes it once the message is built, so
    /// changes have to go through a builder.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagBoomInfo> booms_ = new pbc::PopsicleList<global::game.protocol.tagBoomInfo>();

    /// <summary>
    /// -1 marks the size as not yet computed. A real size is zero or more, so the marker cannot
    /// clash with one.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor forces that class's static setup to run first, so the descriptor
    /// and accessor table returned below exist before use. The comparison result is discarded.
    /// </summary>
    static S2C_BoomInfos() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_BoomInfos DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_BoomInfos DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_BoomInfos ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_BoomInfos__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_BoomInfos, S2C_BoomInfos.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_BoomInfos__FieldAccessorTable; }
    }
    
    public scg::IList<global::game.protocol.tagBoomInfo> BoomsList {
      get { return booms_; }
    }
    public int BoomsCount {
      get { return booms_.Count; }
    }
    public global::game.protocol.tagBoomInfo GetBooms(int index) {
      return booms_[index];
    }
    
    /// <summary>
    /// True only when every listed entry reports itself initialized, which makes an empty list
    /// count as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagBoomInfo element in BoomsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The field is written only when the list has entries, each as a separate length-delimited
    /// record under field 1, followed by the preserved unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CBoomInfosFieldNames;
      if (booms_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagBoomInfo>(1, field_names[0], booms_);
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
    /// Each entry costs one tag byte, a varint length and its own bytes. Two 5-byte entries give (1
    /// + 1 + 5) * 2 = 14, plus the size of any unknown fields. The total is stored so that later
    /// calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagBoomInfo element in BoomsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload starts from an empty builder, merges the input and finishes with
    /// BuildParsed. The registry variants pass extension definitions down to the merge.
    /// </summary>
    public static S2C_BoomInfos ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms expect a varint length before the message bytes, so several messages can
    /// be read in turn from one stream.
    /// </summary>
    public static S2C_BoomInfos ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_BoomInfos ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_BoomInfos ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list and returns this instance, which lets the default field and BuildPartial
    /// freeze and hand out the message in one expression.
    /// </summary>
    private S2C_BoomInfos MakeReadOnly() {
      booms_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_BoomInfos prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Edits one message in place until it is built. Together, result and resultIsReadOnly decide
    /// whether the next change first needs a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_BoomInfos, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype, or a message
      /// already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_BoomInfos result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_BoomInfos cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every edit. A shared result is replaced by a new
      /// message, and the old contents are merged in, which appends the old entries. For the
      /// default instance that merge returns at once and copies nothing.
      /// </summary>
      private S2C_BoomInfos PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_BoomInfos original = result;
          result = new S2C_BoomInfos();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_BoomInfos MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Forgets the current contents by pointing back at the shared default. No list is allocated
      /// until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied through
      /// MergeFrom, so the two builders never share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_BoomInfos.Descriptor; }
      }
      
      public override S2C_BoomInfos DefaultInstanceForType {
        get { return global::game.protocol.S2C_BoomInfos.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the message being edited, returns it and marks it as shared. The next edit on this
      /// builder then copies it instead of altering the returned message.
      /// </summary>
      public override S2C_BoomInfos BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_BoomInfos) {
          return MergeFrom((S2C_BoomInfos) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Entries are appended, not replaced: merging a message with 3 entries into a builder
      /// holding 2 leaves 5.
      /// </summary>
      public override Builder MergeFrom(S2C_BoomInfos other) {
        if (other == global::game.protocol.S2C_BoomInfos.DefaultInstance) return this;
        PrepareBuilder();
        if (other.booms_.Count != 0) {
          result.booms_.Add(other.booms_);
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
          // A zero tag paired with a field name comes from a reader that identifies fields by
          // name. The name is mapped to its numeric tag, and an unmatched name is stored as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CBoomInfosFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CBoomInfosFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Field number 0 is never valid on the wire, so a zero tag that reaches here stops the
            // parse with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group. Parsing stops here so
              // that the enclosing reader can carry on.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field set is created only when first needed, and it is seeded with the
              // fields already held so that earlier unknown data is kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1 records are parsed as nested messages and appended to result's list, which
            // PrepareBuilder made editable at the top of this method.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.booms_, global::game.protocol.tagBoomInfo.DefaultInstance, extensionRegistry);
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
      /// Returns the editable list itself after forcing a private copy, so changes made through it
      /// alter this builder.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagBoomInfo> BoomsList {
        get { return PrepareBuilder().booms_; }
      }
      /// <summary>
      /// Count and indexed reads use result directly and never trigger a copy.
      /// </summary>
      public int BoomsCount {
        get { return result.BoomsCount; }
      }
      public global::game.protocol.tagBoomInfo GetBooms(int index) {
        return result.GetBooms(index);
      }
      /// <summary>
      /// Replaces an existing entry, so index must lie between 0 and BoomsCount - 1. Null is
      /// rejected before any copy is made.
      /// </summary>
      public Builder SetBooms(int index, global::game.protocol.tagBoomInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.booms_[index] = value;
        return this;
      }
      public Builder SetBooms(int index, global::game.protocol.tagBoomInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.booms_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBooms(global::game.protocol.tagBoomInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.booms_.Add(value);
        return this;
      }
      public Builder AddBooms(global::game.protocol.tagBoomInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.booms_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in order after the existing entries.
      /// </summary>
      public Builder AddRangeBooms(scg::IEnumerable<global::game.protocol.tagBoomInfo> values) {
        PrepareBuilder();
        result.booms_.Add(values);
        return this;
      }
      public Builder ClearBooms() {
        PrepareBuilder();
        result.booms_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
