/*
 * Defines an immutable message that carries a repeated list of tagCoinInfoUpdate entries under
 * field 1, plus a Builder that assembles or parses it. A built message is read-only; the Builder
 * holds a possibly shared result and copies it into a fresh writable instance on its first change,
 * so built messages and prototypes are never altered. The static ParseFrom overloads feed a new
 * Builder's MergeFrom and finish with BuildParsed. Writing caches the byte size in
 * memoizedSerializedSize, then emits each coin entry followed by any unknown fields kept from
 * parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_CoinInfosUpdate : pb::GeneratedMessage<S2C_CoinInfosUpdate, S2C_CoinInfosUpdate.Builder> {
    private S2C_CoinInfosUpdate() { }
    /// <summary>
    /// Shared empty instance. MakeReadOnly freezes its list so no caller can add to it, and the
    /// merge code compares against it by reference.
    /// </summary>
    private static readonly S2C_CoinInfosUpdate defaultInstance = new S2C_CoinInfosUpdate().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sort order and line up index by index with
    /// _s2CCoinInfosUpdateFieldTags, because MergeFrom finds a name by binary search and takes the
    /// tag at the same index.
    /// </summary>
    private static readonly string[] _s2CCoinInfosUpdateFieldNames = new string[] { "coins" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left by three bits (8) plus wire type 2, which marks
    /// length-delimited data.
    /// </summary>
    private static readonly uint[] _s2CCoinInfosUpdateFieldTags = new uint[] { 10 };

    public const int CoinsFieldNumber = 1;
    /// <summary>
    /// Stays mutable until MakeReadOnly freezes it, so a built message holds a frozen list.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagCoinInfoUpdate> coins_ = new pbc::PopsicleList<global::game.protocol.tagCoinInfoUpdate>();

    /// <summary>
    /// -1 marks the size as not yet computed; any other value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_CoinInfosUpdate() {
      // Reading Battle.Descriptor makes Battle's static initialization run first, so the
      // descriptor and accessor-table fields used below are filled in. The comparison result is
      // discarded.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_CoinInfosUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_CoinInfosUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_CoinInfosUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_CoinInfosUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_CoinInfosUpdate, S2C_CoinInfosUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_CoinInfosUpdate__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Returns the internal list itself, which is frozen on a built message.
    /// </summary>
    public scg::IList<global::game.protocol.tagCoinInfoUpdate> CoinsList {
      get { return coins_; }
    }
    public int CoinsCount {
      get { return coins_.Count; }
    }
    public global::game.protocol.tagCoinInfoUpdate GetCoins(int index) {
      return coins_[index];
    }
    
    public override bool IsInitialized {
      get {
        // An empty list counts as initialized, but a single entry missing its required fields
        // makes the whole message uninitialized.
        foreach (global::game.protocol.tagCoinInfoUpdate element in CoinsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before writing; the local value itself is not
      // used.
      int size = SerializedSize;
      string[] field_names = _s2CCoinInfosUpdateFieldNames;
      // An empty list writes nothing for field 1 and takes no bytes on the wire.
      if (coins_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagCoinInfoUpdate>(1, field_names[0], coins_);
      }
      // Fields from parsed input that this type does not know are written back unchanged.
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
    /// Each entry costs its tag, a length prefix and its own bytes, as summed by
    /// ComputeMessageSize. The total is cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagCoinInfoUpdate element in CoinsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_CoinInfosUpdate ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload starts from an empty Builder and merges
      // the input into it. It then calls BuildParsed, which rejects a result whose IsInitialized
      // is false.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, so several messages can follow each other
      // on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_CoinInfosUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so that later adds through an old reference fail. Called when a Builder
    /// hands out its result.
    /// </summary>
    private S2C_CoinInfosUpdate MakeReadOnly() {
      coins_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_CoinInfosUpdate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_CoinInfosUpdate, Builder> {
      /// <summary>
      /// True while result may be shared with a built message, the default instance or a prototype,
      /// so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_CoinInfosUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying; the copy happens on the first change, through
      /// PrepareBuilder.
      /// </summary>
      internal Builder(S2C_CoinInfosUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutator runs this copy-on-write step first. When result is shared, it swaps in a new
      /// instance and merges the old one into it. The inner MergeFrom sees resultIsReadOnly already
      /// false and does not copy again. If the old instance was DefaultInstance, the merge returns
      /// at once and leaves an empty list.
      /// </summary>
      private S2C_CoinInfosUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_CoinInfosUpdate original = result;
          result = new S2C_CoinInfosUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_CoinInfosUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all entries and unknown fields by pointing back at the shared default; messages
      /// already built keep their contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A writable one is copied into the new Builder
      /// so the two Builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_CoinInfosUpdate.Descriptor; }
      }
      
      public override S2C_CoinInfosUpdate DefaultInstanceForType {
        get { return global::game.protocol.S2C_CoinInfosUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next change on this Builder copies it first
      /// and the returned message stays unchanged.
      /// </summary>
      public override S2C_CoinInfosUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_CoinInfosUpdate) {
          return MergeFrom((S2C_CoinInfosUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_CoinInfosUpdate other) {
        // Merging the default instance adds nothing, so this reference check also skips the copy
        // in PrepareBuilder.
        if (other == global::game.protocol.S2C_CoinInfosUpdate.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated entries are appended, not replaced: merging 3 entries into a Builder holding 2
        // leaves 5.
        if (other.coins_.Count != 0) {
          result.coins_.Add(other.coins_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes this message. Unknown fields
      /// go into a builder created lazily from the current UnknownFields, so earlier ones are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input reports fields by name. The name is
          // mapped to its tag, and a name not in the table is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CCoinInfosUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CCoinInfosUpdateFieldTags[field_ordinal];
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
              // A real zero tag is never valid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at the end of an enclosing group and leaves the rest of the stream to the
              // caller.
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
              // Each occurrence of tag 10 appends to the list, so entries split across the stream
              // all end up in stream order.
              input.ReadMessageArray(tag, field_name, result.coins_, global::game.protocol.tagCoinInfoUpdate.DefaultInstance, extensionRegistry);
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
      /// Returns the writable list after the copy-on-write step, so edits go straight into this
      /// Builder's result.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagCoinInfoUpdate> CoinsList {
        get { return PrepareBuilder().coins_; }
      }
      public int CoinsCount {
        // CoinsCount and GetCoins read result without copying it.
        get { return result.CoinsCount; }
      }
      public global::game.protocol.tagCoinInfoUpdate GetCoins(int index) {
        return result.GetCoins(index);
      }
      /// <summary>
      /// index must name an existing entry, and a null value is refused before anything is copied.
      /// </summary>
      public Builder SetCoins(int index, global::game.protocol.tagCoinInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.coins_[index] = value;
        return this;
      }
      public Builder SetCoins(int index, global::game.protocol.tagCoinInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested Builder is built here, so later changes to it do not reach this list.
        result.coins_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCoins(global::game.protocol.tagCoinInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.coins_.Add(value);
        return this;
      }
      public Builder AddCoins(global::game.protocol.tagCoinInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.coins_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in the order given, after any existing entries.
      /// </summary>
      public Builder AddRangeCoins(scg::IEnumerable<global::game.protocol.tagCoinInfoUpdate> values) {
        PrepareBuilder();
        result.coins_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the list; unknown fields stay.
      /// </summary>
      public Builder ClearCoins() {
        PrepareBuilder();
        result.coins_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
