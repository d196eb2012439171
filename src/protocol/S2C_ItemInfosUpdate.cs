/*
 * Holds an immutable message made of a repeated list of tagItemInfoUpdate entries, together with
 * its Builder. Reading goes through the static ParseFrom overloads. Each one feeds a fresh
 * Builder, whose read loop turns tagged records from the input into list entries, and then builds
 * the message. Writing goes through WriteTo, which emits each entry as field 1 and then any
 * unknown fields kept from parsing. The Builder shares its result with the message it came from
 * until the first edit. At that point PrepareBuilder makes a private copy, and BuildPartial later
 * freezes that copy and hands it out.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_ItemInfosUpdate : pb::GeneratedMessage<S2C_ItemInfosUpdate, S2C_ItemInfosUpdate.Builder> {
    private S2C_ItemInfosUpdate() { }
    /// <summary>
    /// Shared empty message with a frozen list. New builders start from it, and MergeFrom treats a
    /// reference to it as nothing to merge.
    /// </summary>
    private static readonly S2C_ItemInfosUpdate defaultInstance = new S2C_ItemInfosUpdate().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so that BinarySearch in the read loop can find them. Each
    /// name's wire tag sits at the same index in the tag array.
    /// </summary>
    private static readonly string[] _s2CItemInfosUpdateFieldNames = new string[] { "items" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2, length-delimited: 1
    /// &lt;&lt; 3 | 2 = 10.
    /// </summary>
    private static readonly uint[] _s2CItemInfosUpdateFieldTags = new uint[] { 10 };

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Starts empty and is filled only through a Builder. MakeReadOnly freezes it once the message
    /// is handed out.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagItemInfoUpdate> items_ = new pbc::PopsicleList<global::game.protocol.tagItemInfoUpdate>();

    /// <summary>
    /// Cached encoded size, where -1 means not yet computed. CalcSerializedSize fills it on first
    /// use.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_ItemInfosUpdate() {
      // Reading Battle.Descriptor forces that class's static initialization to run before members
      // of this type are used. The comparison result itself is discarded.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_ItemInfosUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_ItemInfosUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_ItemInfosUpdate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ItemInfosUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_ItemInfosUpdate, S2C_ItemInfosUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ItemInfosUpdate__FieldAccessorTable; }
    }
    
    public scg::IList<global::game.protocol.tagItemInfoUpdate> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::game.protocol.tagItemInfoUpdate GetItems(int index) {
      return items_[index];
    }
    
    /// <summary>
    /// The message counts as complete only when every entry reports complete. An empty list passes,
    /// because the loop never runs.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagItemInfoUpdate element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Nothing is written for an empty list, so an empty message encodes to just its unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CItemInfosUpdateFieldNames;
      if (items_.Count > 0) {
        // Each entry goes out as its own field-1 record, carrying a length prefix and the entry's
        // bytes.
        output.WriteMessageArray<global::game.protocol.tagItemInfoUpdate>(1, field_names[0], items_);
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
    /// Adds each entry's tag byte, length prefix and body, then the unknown fields, and stores the
    /// total so that later calls return it at once. For two entries whose bodies are 3 and 5 bytes,
    /// each costs 1 tag byte and 1 length byte, so the total is 5 + 7 = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagItemInfoUpdate element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The ParseFrom and ParseDelimitedFrom overloads differ only in where the bytes come from.
    /// Each starts from a fresh Builder, merges the input into it and finishes with BuildParsed.
    /// </summary>
    public static S2C_ItemInfosUpdate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ItemInfosUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the message cannot change after a builder hands it out. It returns this
    /// so that it can run inside the static field initializer.
    /// </summary>
    private S2C_ItemInfosUpdate MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_ItemInfosUpdate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_ItemInfosUpdate, Builder> {
      /// <summary>
      /// True while result may be shared with others, as the default instance, a prototype or an
      /// already built message. While it is true, result must not be edited in place.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_ItemInfosUpdate result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_ItemInfosUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder itself; if the flag were
      /// still set, it would recurse without end. When original is the default instance, MergeFrom
      /// returns at once and the copy stays empty.
      /// </summary>
      private S2C_ItemInfosUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_ItemInfosUpdate original = result;
          result = new S2C_ItemInfosUpdate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_ItemInfosUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of emptying the list in place. A
      /// message already built from this builder is therefore left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied through
      /// MergeFrom so that the two builders never change the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_ItemInfosUpdate.Descriptor; }
      }
      
      public override S2C_ItemInfosUpdate DefaultInstanceForType {
        get { return global::game.protocol.S2C_ItemInfosUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it. Any later edit on this builder then copies it
      /// first, so the returned message stays as it is. Calling this twice with no edits in between
      /// returns the same instance.
      /// </summary>
      public override S2C_ItemInfosUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_ItemInfosUpdate) {
          return MergeFrom((S2C_ItemInfosUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's entries after the current ones. With [a] here and [b, c] in
      /// other, the result is [a, b, c]. Unknown fields are merged as well.
      /// </summary>
      public override Builder MergeFrom(S2C_ItemInfosUpdate other) {
        if (other == global::game.protocol.S2C_ItemInfosUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes the enclosing group. Unknown
      /// fields are gathered in a builder that is created only when first needed and seeded from
      /// the existing set, so unknown fields gathered earlier survive.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identifies fields by name. The name
          // is mapped to its wire tag; a name not in the table is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CItemInfosUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CItemInfosUpdateFieldTags[field_ordinal];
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
              // A zero tag with no name is never valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at the end of a group so the caller can carry on with the enclosing message.
              // Unknown fields read so far are saved first.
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
              // Each occurrence of tag 10 appends the parsed entry to the list, so repeated
              // records add up rather than replace one another.
              input.ReadMessageArray(tag, field_name, result.items_, global::game.protocol.tagItemInfoUpdate.DefaultInstance, extensionRegistry);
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
      /// Makes the private copy first, so callers get a list they can edit without touching a built
      /// message.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagItemInfoUpdate> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        // Reads need no copy, so the count and the indexed lookup go straight to result.
        get { return result.ItemsCount; }
      }
      public global::game.protocol.tagItemInfoUpdate GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces the entry at an index that must already exist in the list. A null value is
      /// refused before anything is copied.
      /// </summary>
      public Builder SetItems(int index, global::game.protocol.tagItemInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::game.protocol.tagItemInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built at once, so later changes to it do not reach this list.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::game.protocol.tagItemInfoUpdate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::game.protocol.tagItemInfoUpdate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::game.protocol.tagItemInfoUpdate> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the copied list. Unlike Clear, it keeps any unknown fields.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
