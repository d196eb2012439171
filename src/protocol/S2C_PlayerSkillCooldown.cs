/*
 * Defines an immutable protocol buffer message holding a repeated list of tagSkillCooldown entries
 * under field 1, together with a nested Builder that produces it. Parsing goes through the static
 * ParseFrom overloads, which feed the input into a fresh Builder's MergeFrom loop and then finish
 * the message. Writing goes through WriteTo, which relies on the size that CalcSerializedSize
 * computes and caches. The Builder shares a read-only message until its first change and then
 * copies it through PrepareBuilder, so messages already handed out are never altered. Descriptor
 * and field-accessor lookups are delegated to static members of the Battle class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_PlayerSkillCooldown : pb::GeneratedMessage<S2C_PlayerSkillCooldown, S2C_PlayerSkillCooldown.Builder> {
    private S2C_PlayerSkillCooldown() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as every new Builder's starting
    /// point; MakeReadOnly freezes its list so the shared instance cannot gain entries.
    /// </summary>
    private static readonly S2C_PlayerSkillCooldown defaultInstance = new S2C_PlayerSkillCooldown().MakeReadOnly();
    /// <summary>
    /// Field names and tags are parallel arrays. MergeFrom binary-searches the names with ordinal
    /// comparison and takes the tag at the same index, so the names must stay sorted and each index
    /// must line up with its tag.
    /// </summary>
    private static readonly string[] _s2CPlayerSkillCooldownFieldNames = new string[] { "CDs" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, combined with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _s2CPlayerSkillCooldownFieldTags = new uint[] { 10 };

    public const int CDsFieldNumber = 1;
    /// <summary>
    /// Backing list for the repeated field. MakeReadOnly freezes it once the message is built, and
    /// a Builder adds to it only while its result is still writable.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagSkillCooldown> cDs_ = new pbc::PopsicleList<global::game.protocol.tagSkillCooldown>();

    /// <summary>
    /// -1 marks the size as not yet computed; CalcSerializedSize stores its total here so later
    /// reads return it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor forces Battle's static initialization before this type hands out
    /// its descriptor or accessor table; the comparison's result itself is discarded.
    /// </summary>
    static S2C_PlayerSkillCooldown() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_PlayerSkillCooldown DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_PlayerSkillCooldown DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_PlayerSkillCooldown ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerSkillCooldown__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_PlayerSkillCooldown, S2C_PlayerSkillCooldown.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerSkillCooldown__FieldAccessorTable; }
    }
    
    public scg::IList<global::game.protocol.tagSkillCooldown> CDsList {
      get { return cDs_; }
    }
    public int CDsCount {
      get { return cDs_.Count; }
    }
    public global::game.protocol.tagSkillCooldown GetCDs(int index) {
      return cDs_[index];
    }
    
    /// <summary>
    /// True for an empty list; otherwise false as soon as any element reports itself uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagSkillCooldown element in CDsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches this message's size, and through
      // ComputeMessageSize the sizes of its elements, before anything is written.
      int size = SerializedSize;
      string[] field_names = _s2CPlayerSkillCooldownFieldNames;
      // An empty list writes nothing for field 1; unknown fields kept from parsing are written
      // after it either way.
      if (cDs_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagSkillCooldown>(1, field_names[0], cDs_);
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
    /// Each element costs its tag byte, a varint length and its body, so an element with a 4-byte
    /// body adds 1 + 1 + 4 = 6. Unknown fields are added last, and the total is cached in
    /// memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagSkillCooldown element in CDsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload merges its input into a new Builder and finishes it with
    /// BuildParsed. The overloads differ only in the input type and in whether an extension
    /// registry is supplied.
    /// </summary>
    public static S2C_PlayerSkillCooldown ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static S2C_PlayerSkillCooldown ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerSkillCooldown ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same object; it is used for the default instance
    /// and by BuildPartial.
    /// </summary>
    private S2C_PlayerSkillCooldown MakeReadOnly() {
      cDs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first change, so ToBuilder on a built message
    /// does not copy anything up front.
    /// </summary>
    public static Builder CreateBuilder(S2C_PlayerSkillCooldown prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_PlayerSkillCooldown, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message); any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_PlayerSkillCooldown result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_PlayerSkillCooldown cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the first change replaces a shared result with a new message and merges the
      /// old contents into it. resultIsReadOnly is cleared before MergeFrom, so MergeFrom's own
      /// call to PrepareBuilder returns at once instead of copying again.
      /// </summary>
      private S2C_PlayerSkillCooldown PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_PlayerSkillCooldown original = result;
          result = new S2C_PlayerSkillCooldown();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_PlayerSkillCooldown MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both Builders; a writable one is copied by merging, so
      /// later changes to either Builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_PlayerSkillCooldown.Descriptor; }
      }
      
      public override S2C_PlayerSkillCooldown DefaultInstanceForType {
        get { return global::game.protocol.S2C_PlayerSkillCooldown.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result without checking IsInitialized. Marking it
      /// read-only again means the next change copies it, which leaves the returned message
      /// untouched.
      /// </summary>
      public override S2C_PlayerSkillCooldown BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type fall through to the base class's field-by-field merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_PlayerSkillCooldown) {
          return MergeFrom((S2C_PlayerSkillCooldown) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_PlayerSkillCooldown other) {
        // Merging the default instance would change nothing, so this returns before PrepareBuilder
        // copies anything.
        if (other == global::game.protocol.S2C_PlayerSkillCooldown.DefaultInstance) return this;
        PrepareBuilder();
        // Repeated entries are appended, not replaced: a builder holding 2 cooldowns, merged with
        // a message holding 3, ends up with 5.
        if (other.cDs_.Count != 0) {
          result.cDs_.Add(other.cDs_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the fields already held,
        // and stored back into UnknownFields when reading stops.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // ReadTag yields tag 0 with a field name for inputs that identify fields by name. The
          // name is mapped to its tag through the parallel arrays, and a name that does not match
          // is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CPlayerSkillCooldownFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CPlayerSkillCooldownFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name cannot start a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside another one, so
              // reading stops here and control returns to the caller.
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
            // Each occurrence of field 1 is parsed with tagSkillCooldown's default instance as the
            // prototype and appended, so entries spread across the input accumulate in order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.cDs_, global::game.protocol.tagSkillCooldown.DefaultInstance, extensionRegistry);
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
      /// Calls PrepareBuilder because the returned list can be changed directly; CDsCount and
      /// GetCDs only read, so they use result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagSkillCooldown> CDsList {
        get { return PrepareBuilder().cDs_; }
      }
      public int CDsCount {
        get { return result.CDsCount; }
      }
      public global::game.protocol.tagSkillCooldown GetCDs(int index) {
        return result.GetCDs(index);
      }
      /// <summary>
      /// Replaces the entry at an existing index, so the index must already be within the list.
      /// </summary>
      public Builder SetCDs(int index, global::game.protocol.tagSkillCooldown value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cDs_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at the time of the call, so later changes to that builder do
      /// not reach this list.
      /// </summary>
      public Builder SetCDs(int index, global::game.protocol.tagSkillCooldown.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cDs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCDs(global::game.protocol.tagSkillCooldown value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cDs_.Add(value);
        return this;
      }
      public Builder AddCDs(global::game.protocol.tagSkillCooldown.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cDs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values, in order, after any existing entries.
      /// </summary>
      public Builder AddRangeCDs(scg::IEnumerable<global::game.protocol.tagSkillCooldown> values) {
        PrepareBuilder();
        result.cDs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on a writable copy; a message built earlier keeps its entries.
      /// </summary>
      public Builder ClearCDs() {
        PrepareBuilder();
        result.cDs_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
