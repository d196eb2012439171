/*
 * Carries a list of tagWellInfo entries and converts it to and from the protocol buffers wire
 * format. Built messages are frozen. The nested Builder copies the message on its first change,
 * appends or replaces entries, and freezes the result again in BuildPartial. The ParseFrom
 * overloads run Builder.MergeFrom over the input and finish with BuildParsed. WriteTo writes each
 * entry as a length-delimited field 1 after SerializedSize has cached the total.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_WellInfos : pb::GeneratedMessage<S2C_WellInfos, S2C_WellInfos.Builder> {
    private S2C_WellInfos() { }
    /// <summary>
    /// Empty frozen instance that builders start from and that MergeFrom skips by reference.
    /// </summary>
    private static readonly S2C_WellInfos defaultInstance = new S2C_WellInfos().MakeReadOnly();
    private static readonly string[] _s2CWellInfosFieldNames = new string[] { "wells" };
    /// <summary>
    /// The one field's tag: (1&lt;&lt;3)|2 = 10, field 1 as a length-delimited message; it sits at
    /// the same index as its name above.
    /// </summary>
    private static readonly uint[] _s2CWellInfosFieldTags = new uint[] { 10 };

    public const int WellsFieldNumber = 1;
    /// <summary>
    /// Becomes read-only when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagWellInfo> wells_ = new pbc::PopsicleList<global::game.protocol.tagWellInfo>();

    /// <summary>
    /// Holds -1 until the size is first computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// The discarded comparison forces Battle's static initialization, which must run before
    /// Descriptor and InternalFieldAccessors read Battle's fields.
    /// </summary>
    static S2C_WellInfos() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_WellInfos DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_WellInfos DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_WellInfos ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_WellInfos__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_WellInfos, S2C_WellInfos.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_WellInfos__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Hands out the internal list itself; on a built message it is frozen.
    /// </summary>
    public scg::IList<global::game.protocol.tagWellInfo> WellsList {
      get { return wells_; }
    }
    public int WellsCount {
      get { return wells_.Count; }
    }
    public global::game.protocol.tagWellInfo GetWells(int index) {
      return wells_[index];
    }
    
    /// <summary>
    /// No field is required, so an empty message is complete. The message fails only when some
    /// entry is itself incomplete, and BuildParsed then refuses it.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagWellInfo element in WellsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Nothing but unknown fields is written when the list is empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Its value goes unused; reading it caches this message's size and each entry's size before
      // the entries are written with length prefixes.
      int size = SerializedSize;
      string[] field_names = _s2CWellInfosFieldNames;
      if (wells_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagWellInfo>(1, field_names[0], wells_);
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
    /// Each entry adds one tag byte, a varint length and its body. Example: entries with 3- and
    /// 4-byte bodies give (1 + 1 + 3) + (1 + 1 + 4) = 11 bytes, plus any unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagWellInfo element in WellsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload parses into a new Builder and returns the frozen result of BuildParsed.
    /// </summary>
    public static S2C_WellInfos ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Consumes a length prefix and then only that many bytes, so consecutive messages can share a
    /// stream.
    /// </summary>
    public static S2C_WellInfos ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_WellInfos ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_WellInfos ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list and returns this instance.
    /// </summary>
    private S2C_WellInfos MakeReadOnly() {
      wells_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Lets the new Builder share this message until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_WellInfos prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_WellInfos, Builder> {
      private bool resultIsReadOnly;
      private S2C_WellInfos result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_WellInfos cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Gives the builder its own message before any write by merging the shared one into a new
      /// instance. Clearing the flag first keeps the nested MergeFrom call from copying again.
      /// </summary>
      private S2C_WellInfos PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_WellInfos original = result;
          result = new S2C_WellInfos();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_WellInfos MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Re-points at the shared empty instance instead of emptying the list, leaving built
      /// messages untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared; a writable one is copied so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_WellInfos.Descriptor; }
      }
      
      public override S2C_WellInfos DefaultInstanceForType {
        get { return global::game.protocol.S2C_WellInfos.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezing and marking the result shared means the next edit copies it first. Completeness
      /// is not checked.
      /// </summary>
      public override S2C_WellInfos BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_WellInfos) {
          return MergeFrom((S2C_WellInfos) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's entries after the current ones; e.g. [a] merged with [b, c]
      /// becomes [a, b, c]. Unknown fields are merged too.
      /// </summary>
      public override Builder MergeFrom(S2C_WellInfos other) {
        if (other == global::game.protocol.S2C_WellInfos.DefaultInstance) return this;
        PrepareBuilder();
        if (other.wells_.Count != 0) {
          result.wells_.Add(other.wells_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met. Tag 0 with a field name means
      /// name-keyed input, resolved through the sorted name array; unmatched names and unknown tags
      /// are kept as unknown fields, and tag 0 without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created on the first unknown field from the ones already held, then stored back when
        // parsing returns.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CWellInfosFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CWellInfosFieldTags[field_ordinal];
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
              // Marks the end of a group when this message is nested as one.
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
            // Parsed entries are appended, so separate occurrences of field 1 accumulate.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.wells_, global::game.protocol.tagWellInfo.DefaultInstance, extensionRegistry);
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
      /// Returns the builder's writable list after taking a private copy.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagWellInfo> WellsList {
        get { return PrepareBuilder().wells_; }
      }
      public int WellsCount {
        get { return result.WellsCount; }
      }
      public global::game.protocol.tagWellInfo GetWells(int index) {
        return result.GetWells(index);
      }
      /// <summary>
      /// A null value is rejected before any copy is made.
      /// </summary>
      public Builder SetWells(int index, global::game.protocol.tagWellInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.wells_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built immediately, so its later edits don't reach this list.
      /// </summary>
      public Builder SetWells(int index, global::game.protocol.tagWellInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.wells_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddWells(global::game.protocol.tagWellInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.wells_.Add(value);
        return this;
      }
      public Builder AddWells(global::game.protocol.tagWellInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.wells_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Values are appended after the existing entries.
      /// </summary>
      public Builder AddRangeWells(scg::IEnumerable<global::game.protocol.tagWellInfo> values) {
        PrepareBuilder();
        result.wells_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own copy; messages built earlier keep their entries.
      /// </summary>
      public Builder ClearWells() {
        PrepareBuilder();
        result.wells_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
