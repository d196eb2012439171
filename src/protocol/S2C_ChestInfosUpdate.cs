/*
 * Defines an immutable server-to-client protocol buffer message holding a repeated list of
 * tagChestInfoUpdate entries, together with the Builder that fills it. The static ParseFrom and
 * ParseDelimitedFrom overloads create a fresh Builder, merge the input into it and finish with
 * BuildParsed. The Builder keeps its result copy-on-write: it points at a read-only message until
 * PrepareBuilder makes a writable copy before the first change, and BuildPartial freezes that copy
 * and hands out the same object. The encoded size is computed once and then cached in the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_ChestInfosUpdate : pb::GeneratedMessage<S2C_ChestInfosUpdate, S2C_ChestInfosUpdate.Builder> {
    private S2C_ChestInfosUpdate() { }
    /// <summary>
    /// Shared empty instance whose list is frozen; new builders start from it, and MergeFrom treats
    /// a reference to it as nothing to add.
    /// </summary>
    private static readonly S2C_ChestInfosUpdate defaultInstance = new S2C_ChestInfosUpdate().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch,
    /// and each index must line up with the tag array below.
    /// </summary>
    private static readonly string[] _s2CChestInfosUpdateFieldNames = new string[] { "chests" };
    /// <summary>
    /// Wire tag for field 1 as a length-delimited message: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _s2CChestInfosUpdateFieldTags = new uint[] { 10 };

    public const int ChestsFieldNumber = 1;
    private pbc::PopsicleList<global::game.protocol.tagChestInfoUpdate> chests_ = new pbc::PopsicleList<global::game.protocol.tagChestInfoUpdate>();

    /// <summary>
    /// -1 means the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor runs Battle's static initialiser first, so the descriptor and
    /// accessor table returned below exist before use; the comparison result is discarded.
    /// </summary>
    static S2C_ChestInfosUpdate() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_ChestInfosUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_ChestInfosUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_ChestInfosUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ChestInfosUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_ChestInfosUpdate, S2C_ChestInfosUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ChestInfosUpdate__FieldAccessorTable; }
    }
    
    public scg::IList<global::game.protocol.tagChestInfoUpdate> ChestsList {
      get { return chests_; }
    }
    public int ChestsCount {
      get { return chests_.Count; }
    }
    public global::game.protocol.tagChestInfoUpdate GetChests(int index) {
      return chests_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise every element must have its own required
    /// fields set.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagChestInfoUpdate element in ChestsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes nothing for field 1 when the list is empty; otherwise each element goes out as its
    /// own tag-10 record, followed by unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CChestInfosUpdateFieldNames;
      if (chests_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagChestInfoUpdate>(1, field_names[0], chests_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Nothing shown resets the cached size, so the message must not change once its size has first
    /// been read.
    /// </summary>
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
      // Each element costs a tag byte, a varint length and its body: an element with a 5-byte body
      // adds 1 + 1 + 5 = 7.
      foreach (global::game.protocol.tagChestInfoUpdate element in ChestsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every parse overload merges into a new Builder and finishes with BuildParsed, which rejects
    /// a result whose IsInitialized is false.
    /// </summary>
    public static S2C_ChestInfosUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint byte count first and then exactly that many bytes, so messages can follow one
    /// another on one stream.
    /// </summary>
    public static S2C_ChestInfosUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ChestInfosUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private S2C_ChestInfosUpdate MakeReadOnly() {
      chests_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_ChestInfosUpdate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_ChestInfosUpdate, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_ChestInfosUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_ChestInfosUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutating member. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder itself; with the flag already
      /// false the nested call returns at once instead of recursing.
      /// </summary>
      private S2C_ChestInfosUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_ChestInfosUpdate original = result;
          result = new S2C_ChestInfosUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_ChestInfosUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of emptying the list, so a message already returned by a build
      /// is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied by merging, so the clone and this builder never edit the same
      /// list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_ChestInfosUpdate.Descriptor; }
      }
      
      public override S2C_ChestInfosUpdate DefaultInstanceForType {
        get { return global::game.protocol.S2C_ChestInfosUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared again, so a later change through this builder copies first instead
      /// of altering the returned message; a second call without changes returns the same object.
      /// </summary>
      public override S2C_ChestInfosUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_ChestInfosUpdate) {
          return MergeFrom((S2C_ChestInfosUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields concatenate: a builder holding 2 chests merged with a message holding 3
      /// ends with 5, in that order; unknown fields are merged as well.
      /// </summary>
      public override Builder MergeFrom(S2C_ChestInfosUpdate other) {
        if (other == global::game.protocol.S2C_ChestInfosUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chests_.Count != 0) {
          result.chests_.Add(other.chests_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded from the current unknown
        // fields so earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name; the name is
          // mapped to its numeric tag, and names missing from the table are stored as unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CChestInfosUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CChestInfosUpdateFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside another; parsing
              // stops and the rest of the input is left to the caller.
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
            // Each occurrence appends, so entries split across several tag-10 records are all kept
            // in arrival order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.chests_, global::game.protocol.tagChestInfoUpdate.DefaultInstance, extensionRegistry);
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
      /// Calls PrepareBuilder so the returned list is this builder's writable copy; after
      /// BuildPartial that same list is frozen.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagChestInfoUpdate> ChestsList {
        get { return PrepareBuilder().chests_; }
      }
      public int ChestsCount {
        get { return result.ChestsCount; }
      }
      public global::game.protocol.tagChestInfoUpdate GetChests(int index) {
        return result.GetChests(index);
      }
      public Builder SetChests(int index, global::game.protocol.tagChestInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chests_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is finished with Build, so an element missing required fields is
      /// rejected here rather than at the outer build.
      /// </summary>
      public Builder SetChests(int index, global::game.protocol.tagChestInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chests_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChests(global::game.protocol.tagChestInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chests_.Add(value);
        return this;
      }
      public Builder AddChests(global::game.protocol.tagChestInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chests_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChests(scg::IEnumerable<global::game.protocol.tagChestInfoUpdate> values) {
        PrepareBuilder();
        result.chests_.Add(values);
        return this;
      }
      /// <summary>
      /// Leaves an empty list, so WriteTo emits nothing for field 1.
      /// </summary>
      public Builder ClearChests() {
        PrepareBuilder();
        result.chests_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
