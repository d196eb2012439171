/*
 * Holds a statistics record made of an optional int named postion and a repeated list of
 * tagPlayerStatistics messages, and converts it to and from protocol buffer bytes. Readers use the
 * immutable tagStatistics. Its Builder edits a private copy made on first change in
 * PrepareBuilder, and building freezes both the message and its list. Parsing runs the Builder's
 * tag loop, which appends each embedded player message to the list. WriteTo emits postion, then
 * every list element as its own field-2 entry, then unknown fields, and the size is cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagStatistics : pb::GeneratedMessage<tagStatistics, tagStatistics.Builder> {
    private tagStatistics() { }
    /// <summary>
    /// MakeReadOnly freezes this shared instance's empty list, so it cannot be grown through the
    /// default instance.
    /// </summary>
    private static readonly tagStatistics defaultInstance = new tagStatistics().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the parser's binary search, so "playerInfos" is index 0 even
    /// though it is field 2.
    /// </summary>
    private static readonly string[] _tagStatisticsFieldNames = new string[] { "playerInfos", "postion" };
    /// <summary>
    /// playerInfos is 2&lt;&lt;3|2 = 18, a length-delimited embedded message, and postion is
    /// 1&lt;&lt;3|0 = 8, a varint.
    /// </summary>
    private static readonly uint[] _tagStatisticsFieldTags = new uint[] { 18, 8 };

    public const int PostionFieldNumber = 1;
    /// <summary>
    /// Presence flag for postion, since 0 is both a possible value and the default.
    /// </summary>
    private bool hasPostion;
    private int postion_;
    public const int PlayerInfosFieldNumber = 2;
    /// <summary>
    /// Each message owns its own list; it stays writable while a builder edits it and is frozen by
    /// MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagPlayerStatistics> playerInfos_ = new pbc::PopsicleList<global::game.protocol.tagPlayerStatistics>();

    /// <summary>
    /// -1 means the size has not been computed for this instance.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Touching Common.Descriptor makes Common's static initialiser run, so the descriptor fields
    /// read below are ready.
    /// </summary>
    static tagStatistics() {
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagStatistics DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagStatistics DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagStatistics ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagStatistics__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagStatistics, tagStatistics.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagStatistics__FieldAccessorTable; }
    }
    
    public bool HasPostion {
      get { return hasPostion; }
    }
    public int Postion {
      get { return postion_; }
    }
    
    /// <summary>
    /// Exposes the list itself rather than a copy; once the message is built, the list is frozen.
    /// </summary>
    public scg::IList<global::game.protocol.tagPlayerStatistics> PlayerInfosList {
      get { return playerInfos_; }
    }
    public int PlayerInfosCount {
      get { return playerInfos_.Count; }
    }
    /// <summary>
    /// index must be within 0 to PlayerInfosCount - 1.
    /// </summary>
    public global::game.protocol.tagPlayerStatistics GetPlayerInfos(int index) {
      return playerInfos_[index];
    }
    
    /// <summary>
    /// postion is optional, so only the elements are checked: one uninitialised player entry makes
    /// the whole message uninitialised, and an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagPlayerStatistics element in PlayerInfosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes postion first using name index 1, because of the sorted name array. Each list element
    /// then goes out as a separate field-2 entry, and an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagStatisticsFieldNames;
      if (hasPostion) {
        output.WriteInt32(1, field_names[1], Postion);
      }
      if (playerInfos_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagPlayerStatistics>(2, field_names[0], playerInfos_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached value when known; otherwise computes it once.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// postion costs a tag byte plus its varint. Each element costs a tag byte, a varint length and
    /// its own size: an element of 5 bytes adds 1 + 1 + 5 = 7, and three such elements add 21.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPostion) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Postion);
      }
      foreach (global::game.protocol.tagPlayerStatistics element in PlayerInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every overload merges into a new builder and calls BuildParsed, which checks IsInitialized,
    /// so every player element must be complete.
    /// </summary>
    public static tagStatistics ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagStatistics ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagStatistics ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagStatistics ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagStatistics ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagStatistics ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint byte-count prefix and parses only that many bytes.
    /// </summary>
    public static tagStatistics ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagStatistics ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagStatistics ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagStatistics ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so a built message cannot be changed through PlayerInfosList.
    /// </summary>
    private tagStatistics MakeReadOnly() {
      playerInfos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message, and its list is copied only when the builder is first
    /// changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagStatistics prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion of tagStatistics. result stays shared and read-only until PrepareBuilder
    /// makes a private copy with its own writable list; every mutator and the builder's
    /// PlayerInfosList go through that step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagStatistics, Builder> {
      private bool resultIsReadOnly;
      private tagStatistics result;
      
      /// <summary>
      /// Starts on the default instance with no allocation until the first edit.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagStatistics cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// When result is shared, this creates a new message with an empty writable list, clears the
      /// flag, then merges the old message in, which appends its elements. The flag is cleared
      /// first so the PrepareBuilder call inside MergeFrom does nothing.
      /// </summary>
      private tagStatistics PrepareBuilder() {
        if (resultIsReadOnly) {
          tagStatistics original = result;
          result = new tagStatistics();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagStatistics MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance, discarding edits; lists of messages built earlier
      /// stay frozen and unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared. An editable one is copied via MergeFrom so the two
      /// builders never share one writable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagStatistics.Descriptor; }
      }
      
      public override tagStatistics DefaultInstanceForType {
        get { return global::game.protocol.tagStatistics.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the builder read-only and freezes result together with its list, with no check of
      /// the elements. A later edit copies the message first.
      /// </summary>
      public override tagStatistics BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A tagStatistics takes the typed path; any other message type goes to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagStatistics) {
          return MergeFrom((tagStatistics) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// postion is overwritten only if other has it set. other's elements are appended, not
      /// substituted: merging two elements into a builder holding three leaves five.
      /// </summary>
      public override Builder MergeFrom(tagStatistics other) {
        if (other == global::game.protocol.tagStatistics.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPostion) {
          Postion = other.Postion;
        }
        if (other.playerInfos_.Count != 0) {
          result.playerInfos_.Add(other.playerInfos_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until end of input or an end-group tag. Tag 8 sets postion, and tag 18 appends
      /// embedded player messages. Other tags land in an unknown-field builder created on first
      /// need from the existing UnknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field given by name instead of number comes as tag 0; the name is looked up in the
          // sorted array, so "postion" becomes 8 and "playerInfos" becomes 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagStatisticsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagStatisticsFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is invalid and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message inside an enclosing group; pending unknown
              // fields are saved before returning.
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
              // A repeated postion on the wire overwrites the earlier value.
              result.hasPostion = input.ReadInt32(ref result.postion_);
              break;
            }
            case 18: {
              // Parses each embedded message against the tagPlayerStatistics default instance and
              // appends it, so repeated entries accumulate in wire order.
              input.ReadMessageArray(tag, field_name, result.playerInfos_, global::game.protocol.tagPlayerStatistics.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasPostion {
        get { return result.hasPostion; }
      }
      public int Postion {
        get { return result.Postion; }
        set { SetPostion(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0, and presence becomes true.
      /// </summary>
      public Builder SetPostion(int value) {
        PrepareBuilder();
        result.hasPostion = true;
        result.postion_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears presence, so WriteTo skips postion.
      /// </summary>
      public Builder ClearPostion() {
        PrepareBuilder();
        result.hasPostion = false;
        result.postion_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the writable list of the message being built, copying a shared message first.
      /// Changes made to this list show up in the next build.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagPlayerStatistics> PlayerInfosList {
        get { return PrepareBuilder().playerInfos_; }
      }
      public int PlayerInfosCount {
        get { return result.PlayerInfosCount; }
      }
      public global::game.protocol.tagPlayerStatistics GetPlayerInfos(int index) {
        return result.GetPlayerInfos(index);
      }
      /// <summary>
      /// index must already exist in the list; this replaces an element and never grows the list.
      /// </summary>
      public Builder SetPlayerInfos(int index, global::game.protocol.tagPlayerStatistics value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built at once, so the list keeps a snapshot; later changes to
      /// builderForValue do not reach this list.
      /// </summary>
      public Builder SetPlayerInfos(int index, global::game.protocol.tagPlayerStatistics.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerInfos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayerInfos(global::game.protocol.tagPlayerStatistics value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerInfos_.Add(value);
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder, so an element missing required fields is rejected here
      /// instead of at this message's build.
      /// </summary>
      public Builder AddPlayerInfos(global::game.protocol.tagPlayerStatistics.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerInfos_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values after the current ones and leaves existing entries in
      /// place.
      /// </summary>
      public Builder AddRangePlayerInfos(scg::IEnumerable<global::game.protocol.tagPlayerStatistics> values) {
        PrepareBuilder();
        result.playerInfos_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; messages already built keep their elements.
      /// </summary>
      public Builder ClearPlayerInfos() {
        PrepareBuilder();
        result.playerInfos_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
