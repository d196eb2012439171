/*
 * Defines a protocol-buffer message that holds a repeated list of tagPlayerInfoUpdate entries
 * under field 1, together with its Builder. The Builder starts from a shared read-only instance
 * and copies it into a fresh one before the first change. BuildPartial freezes that instance and
 * its list before handing it out. Parsing appends each field-1 record to the list, and writing
 * emits each entry as its own record, followed by unknown fields kept from parsing. Merging
 * appends entries rather than replacing them. Descriptor and accessor data come from the Player
 * type, whose static setup this class runs first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_PlayerInfoUpdate : pb::GeneratedMessage<S2C_PlayerInfoUpdate, S2C_PlayerInfoUpdate.Builder> {
    private S2C_PlayerInfoUpdate() { }
    /// <summary>
    /// Empty shared instance whose list MakeReadOnly has frozen. Builders start from it, and
    /// MergeFrom skips it.
    /// </summary>
    private static readonly S2C_PlayerInfoUpdate defaultInstance = new S2C_PlayerInfoUpdate().MakeReadOnly();
    private static readonly string[] _s2CPlayerInfoUpdateFieldNames = new string[] { "players" };
    /// <summary>
    /// 10 is field 1 shifted left three bits OR wire type 2 (length-delimited), which is how each
    /// embedded message is framed.
    /// </summary>
    private static readonly uint[] _s2CPlayerInfoUpdateFieldTags = new uint[] { 10 };

    public const int PlayersFieldNumber = 1;
    /// <summary>
    /// Starts empty and stays editable until MakeReadOnly freezes it. The builder adds to it only
    /// while the result belongs to that builder alone.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagPlayerInfoUpdate> players_ = new pbc::PopsicleList<global::game.protocol.tagPlayerInfoUpdate>();

    /// <summary>
    /// -1 means the size has not been computed yet. CalcSerializedSize fills it on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Player.Descriptor runs the Player type's static setup, which provides this message's
    /// descriptor and accessor table. The comparison result is discarded.
    /// </summary>
    static S2C_PlayerInfoUpdate() {
      object.ReferenceEquals(global::game.protocol.Player.Descriptor, null);
    }
    
    public static S2C_PlayerInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_PlayerInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_PlayerInfoUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Player.internal__static_game_protocol_S2C_PlayerInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_PlayerInfoUpdate, S2C_PlayerInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Player.internal__static_game_protocol_S2C_PlayerInfoUpdate__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Returns the list itself, not a copy. On a built message that list has been frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::game.protocol.tagPlayerInfoUpdate> PlayersList {
      get { return players_; }
    }
    public int PlayersCount {
      get { return players_.Count; }
    }
    public global::game.protocol.tagPlayerInfoUpdate GetPlayers(int index) {
      return players_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized. Otherwise every entry must be initialized, so a single
    /// incomplete entry makes the whole message fail.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagPlayerInfoUpdate element in PlayersList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Entries are written in list order, each as its own field-1 record. An empty list writes
    /// nothing, so an empty list and an absent one look the same on the wire.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CPlayerInfoUpdateFieldNames;
      if (players_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagPlayerInfoUpdate>(1, field_names[0], players_);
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
    /// Each entry costs its tag byte, a varint length and its own size. Example: entries of 20 and
    /// 130 bytes give (1+1+20) + (1+2+130) = 155, because 130 needs a two-byte length.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagPlayerInfoUpdate element in PlayersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload fills a new builder from the input and finishes with BuildParsed. The
    /// Delimited forms read a length prefix first.
    /// </summary>
    public static S2C_PlayerInfoUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so a built message cannot be changed through PlayersList.
    /// </summary>
    private S2C_PlayerInfoUpdate MakeReadOnly() {
      players_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_PlayerInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be shared and must be
    /// copied before any edit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_PlayerInfoUpdate, Builder> {
      private bool resultIsReadOnly;
      private S2C_PlayerInfoUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_PlayerInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps a shared result for a fresh instance and appends the original's entries to its empty
      /// list. The flag is cleared first because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private S2C_PlayerInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_PlayerInfoUpdate original = result;
          result = new S2C_PlayerInfoUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_PlayerInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared empty instance; the next edit allocates a fresh one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared. A mutable one is copied by merging, so the clone's list is
      /// separate from ours.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_PlayerInfoUpdate.Descriptor; }
      }
      
      public override S2C_PlayerInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.S2C_PlayerInfoUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and its list and returns it. Entries are not checked for missing required
      /// data here.
      /// </summary>
      public override S2C_PlayerInfoUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_PlayerInfoUpdate) {
          return MergeFrom((S2C_PlayerInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's entries after ours rather than replacing them. Example: a builder holding
      /// 2 players merged with a message of 3 ends with 5, ours first. Unknown fields are merged as
      /// well.
      /// </summary>
      public override Builder MergeFrom(S2C_PlayerInfoUpdate other) {
        if (other == global::game.protocol.S2C_PlayerInfoUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.players_.Count != 0) {
          result.players_.Add(other.players_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until the input ends or an end-group tag closes this message. Unrecognised tags are
      /// kept in an unknown-field builder that is created on first need.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A field name supplied with tag 0 is mapped to its numeric tag through the sorted name
          // array. Names not in the array are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CPlayerInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CPlayerInfoUpdateFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is embedded as a group, and the rest of
              // the input is left to the caller.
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
            case 10: {
              // Parses the record starting from tagPlayerInfoUpdate's default instance and appends
              // it. Repeated records therefore build up in arrival order.
              input.ReadMessageArray(tag, field_name, result.players_, global::game.protocol.tagPlayerInfoUpdate.DefaultInstance, extensionRegistry);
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
      /// Preparing first makes the list belong to this builder alone, so edits through it go
      /// straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagPlayerInfoUpdate> PlayersList {
        get { return PrepareBuilder().players_; }
      }
      /// <summary>
      /// Reads result without preparing, so a read never triggers a copy.
      /// </summary>
      public int PlayersCount {
        get { return result.PlayersCount; }
      }
      public global::game.protocol.tagPlayerInfoUpdate GetPlayers(int index) {
        return result.GetPlayers(index);
      }
      /// <summary>
      /// index must be below PlayersCount. A null value is rejected before anything changes.
      /// </summary>
      public Builder SetPlayers(int index, global::game.protocol.tagPlayerInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.players_[index] = value;
        return this;
      }
      public Builder SetPlayers(int index, global::game.protocol.tagPlayerInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.players_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayers(global::game.protocol.tagPlayerInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.players_.Add(value);
        return this;
      }
      public Builder AddPlayers(global::game.protocol.tagPlayerInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.players_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends in the order that values yields them, after any existing entries.
      /// </summary>
      public Builder AddRangePlayers(scg::IEnumerable<global::game.protocol.tagPlayerInfoUpdate> values) {
        PrepareBuilder();
        result.players_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list but leaves unknown fields in place.
      /// </summary>
      public Builder ClearPlayers() {
        PrepareBuilder();
        result.players_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
