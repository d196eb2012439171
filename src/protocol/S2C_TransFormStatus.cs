/*
 * Carries a required isEnabled flag, a list of int32 form values and an int64 endTime, converting
 * them to and from the protocol buffers wire format. A built message is frozen, so changes go
 * through the nested Builder, which copies on its first write and freezes again in BuildPartial.
 * The static ParseFrom overloads run Builder.MergeFrom, which accepts the list either one value
 * per tag or as a packed block, then call BuildParsed. WriteTo emits the fields in field-number
 * order after SerializedSize has computed and cached the total length.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_TransFormStatus : pb::GeneratedMessage<S2C_TransFormStatus, S2C_TransFormStatus.Builder> {
    private S2C_TransFormStatus() { }
    /// <summary>
    /// Empty frozen instance shared by new builders; MergeFrom skips it by reference.
    /// </summary>
    private static readonly S2C_TransFormStatus defaultInstance = new S2C_TransFormStatus().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom. Because of that sorting, the order here
    /// runs opposite to the field numbers, and each name pairs with the tag at the same index
    /// below.
    /// </summary>
    private static readonly string[] _s2CTransFormStatusFieldNames = new string[] { "endTime", "formTobeSelected", "isEnabled" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 for a varint: endTime
    /// (3&lt;&lt;3) = 24, formTobeSelected (2&lt;&lt;3) = 16, isEnabled (1&lt;&lt;3) = 8.
    /// </summary>
    private static readonly uint[] _s2CTransFormStatusFieldTags = new uint[] { 24, 16, 8 };

    public const int IsEnabledFieldNumber = 1;
    /// <summary>
    /// false is also the default value, so only this flag tells an explicit false from an absent
    /// field.
    /// </summary>
    private bool hasIsEnabled;
    private bool isEnabled_;
    public const int FormTobeSelectedFieldNumber = 2;
    /// <summary>
    /// Frozen together with the message by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<int> formTobeSelected_ = new pbc::PopsicleList<int>();
    public const int EndTimeFieldNumber = 3;
    /// <summary>
    /// Needed because 0 is a valid endTime.
    /// </summary>
    private bool hasEndTime;
    private long endTime_;

    /// <summary>
    /// -1 marks a size not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Discards the comparison. Reading Battle.Descriptor triggers Battle's static initialization
    /// before this type reads its descriptor and accessor table from Battle.
    /// </summary>
    static S2C_TransFormStatus() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_TransFormStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_TransFormStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_TransFormStatus ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_TransFormStatus__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_TransFormStatus, S2C_TransFormStatus.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_TransFormStatus__FieldAccessorTable; }
    }
    
    public bool HasIsEnabled {
      get { return hasIsEnabled; }
    }
    public bool IsEnabled {
      get { return isEnabled_; }
    }
    
    /// <summary>
    /// Callers get a read-only wrapper, while the count and index getters below read the underlying
    /// list directly.
    /// </summary>
    public scg::IList<int> FormTobeSelectedList {
      get { return pbc::Lists.AsReadOnly(formTobeSelected_); }
    }
    public int FormTobeSelectedCount {
      get { return formTobeSelected_.Count; }
    }
    public int GetFormTobeSelected(int index) {
      return formTobeSelected_[index];
    }
    
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    /// <summary>
    /// Only isEnabled is required. A message with no list values and no endTime is still complete,
    /// but one without isEnabled is refused by BuildParsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIsEnabled) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes isEnabled, then the list values, then endTime, then retained unknown fields; unset
    /// fields and an empty list write nothing. The name indexes 2, 1 and 0 follow the sorted name
    /// array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Unused afterwards. The read fills memoizedSerializedSize before writing starts.
      int size = SerializedSize;
      string[] field_names = _s2CTransFormStatusFieldNames;
      if (hasIsEnabled) {
        output.WriteBool(1, field_names[2], IsEnabled);
      }
      if (formTobeSelected_.Count > 0) {
        output.WriteInt32Array(2, field_names[1], formTobeSelected_);
      }
      if (hasEndTime) {
        output.WriteInt64(3, field_names[0], EndTime);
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
    /// Each list value costs its varint length plus one tag byte, since tag 16 fits in one byte and
    /// the values are written unpacked. Example: [3, 200] gives 1 + 2 data bytes plus 2 tag bytes,
    /// 5 in all; a set isEnabled adds 2, and endTime adds one tag byte plus its varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIsEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsEnabled);
      }
      {
        int dataSize = 0;
        foreach (int element in FormTobeSelectedList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element; an empty list adds nothing.
        size += 1 * formTobeSelected_.Count;
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, EndTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload starts from an empty Builder and ends in BuildParsed, returning a
    /// frozen, complete message.
    /// </summary>
    public static S2C_TransFormStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// A leading length prefix limits how much of the stream is read, leaving the rest for the next
    /// message.
    /// </summary>
    public static S2C_TransFormStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_TransFormStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing; returns the same instance.
    /// </summary>
    private S2C_TransFormStatus MakeReadOnly() {
      formTobeSelected_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message with the new Builder, which copies it only when first written to.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_TransFormStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_TransFormStatus, Builder> {
      private bool resultIsReadOnly;
      private S2C_TransFormStatus result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_TransFormStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called by every mutator. When result is shared, it creates a new message, clears the flag
      /// and then merges the old one in. The flag must be cleared first, because MergeFrom calls
      /// this method again.
      /// </summary>
      private S2C_TransFormStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_TransFormStatus original = result;
          result = new S2C_TransFormStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_TransFormStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Rather than emptying the list in place, which could alter a built message, it re-points at
      /// the shared empty instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Two builders may share a frozen result, but a writable result is merged into a fresh
      /// builder so they don't see each other's edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_TransFormStatus.Descriptor; }
      }
      
      public override S2C_TransFormStatus DefaultInstanceForType {
        get { return global::game.protocol.S2C_TransFormStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the returned message is frozen, and the builder copies it before its next
      /// change. IsInitialized is not enforced here.
      /// </summary>
      public override S2C_TransFormStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_TransFormStatus) {
          return MergeFrom((S2C_TransFormStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites isEnabled and endTime only where the other message has them set, and appends
      /// its list values. Example: merging {isEnabled false, list [4]} into {isEnabled true, list
      /// [1, 2], endTime 9} gives false, [1, 2, 4] and 9, because an explicitly set false counts.
      /// </summary>
      public override Builder MergeFrom(S2C_TransFormStatus other) {
        if (other == global::game.protocol.S2C_TransFormStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIsEnabled) {
          IsEnabled = other.IsEnabled;
        }
        if (other.formTobeSelected_.Count != 0) {
          result.formTobeSelected_.Add(other.formTobeSelected_);
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the input runs out. Name-keyed input arrives as tag 0 plus a field
      /// name, which is mapped to its tag through the sorted names; names that don't match go to
      /// unknown fields. A zero tag with no name is invalid.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Built lazily from the existing unknown fields and assigned back on both return paths.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CTransFormStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CTransFormStatusFieldTags[field_ordinal];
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
              // Ends this message when it is parsed as a group nested in another, after saving any
              // unknown fields.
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
              // The presence flag takes ReadBool's result, so it is set only when a value was
              // read.
              result.hasIsEnabled = input.ReadBool(ref result.isEnabled_);
              break;
            }
            // Tag 16 carries one unpacked value and tag 18, (2<<3)|2, a length-delimited packed
            // run. Both are appended to the list, so either encoding is accepted, even mixed in
            // one input.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.formTobeSelected_);
              break;
            }
            case 24: {
              // The value goes straight into endTime_; the return value records whether one was
              // read.
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasIsEnabled {
        get { return result.hasIsEnabled; }
      }
      public bool IsEnabled {
        get { return result.IsEnabled; }
        set { SetIsEnabled(value); }
      }
      /// <summary>
      /// Sets the presence flag along with the value, so false is written out too.
      /// </summary>
      public Builder SetIsEnabled(bool value) {
        PrepareBuilder();
        result.hasIsEnabled = true;
        result.isEnabled_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence, so the result fails IsInitialized until isEnabled is set again.
      /// </summary>
      public Builder ClearIsEnabled() {
        PrepareBuilder();
        result.hasIsEnabled = false;
        result.isEnabled_ = false;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's private, writable list; edits through it change result directly.
      /// </summary>
      public pbc::IPopsicleList<int> FormTobeSelectedList {
        get { return PrepareBuilder().formTobeSelected_; }
      }
      public int FormTobeSelectedCount {
        get { return result.FormTobeSelectedCount; }
      }
      public int GetFormTobeSelected(int index) {
        return result.GetFormTobeSelected(index);
      }
      /// <summary>
      /// Copies a shared result first; an index outside the current count throws from the list.
      /// </summary>
      public Builder SetFormTobeSelected(int index, int value) {
        PrepareBuilder();
        result.formTobeSelected_[index] = value;
        return this;
      }
      public Builder AddFormTobeSelected(int value) {
        PrepareBuilder();
        result.formTobeSelected_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values after the existing ones, in sequence order.
      /// </summary>
      public Builder AddRangeFormTobeSelected(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.formTobeSelected_.Add(values);
        return this;
      }
      public Builder ClearFormTobeSelected() {
        PrepareBuilder();
        result.formTobeSelected_.Clear();
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      /// <summary>
      /// Marks endTime present even when the value is 0.
      /// </summary>
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      /// <summary>
      /// Unset again, and the value returns to 0.
      /// </summary>
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
    }
  }
  
}

#endregion
