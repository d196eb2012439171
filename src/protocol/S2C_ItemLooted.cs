/*
 * Holds an immutable message that carries a required string id and a required int seq, together
 * with its Builder. The ParseFrom overloads feed a fresh Builder. Its read loop maps wire tags 10
 * and 16 onto the two fields and keeps any other field as unknown. WriteTo emits the set fields in
 * field-number order and then the unknown ones. Each field has a presence flag beside its value,
 * so a Seq set to 0 still counts as present and is still written. The Builder edits a private copy
 * made on the first change and freezes it in BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_ItemLooted : pb::GeneratedMessage<S2C_ItemLooted, S2C_ItemLooted.Builder> {
    private S2C_ItemLooted() { }
    private static readonly S2C_ItemLooted defaultInstance = new S2C_ItemLooted().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for BinarySearch in the read loop, with each wire tag at the
    /// same index in the array below.
    /// </summary>
    private static readonly string[] _s2CItemLootedFieldNames = new string[] { "id", "seq" };
    /// <summary>
    /// 10 is field 1 as length-delimited (1 &lt;&lt; 3 | 2), and 16 is field 2 as a varint (2
    /// &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly uint[] _s2CItemLootedFieldTags = new uint[] { 10, 16 };

    public const int IdFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// Starts as the empty string, and ClearId restores it, so Id never returns null. Only hasId
    /// tells whether the field was set.
    /// </summary>
    private string id_ = "";
    public const int SeqFieldNumber = 2;
    private bool hasSeq;
    private int seq_;

    /// <summary>
    /// Cached encoded size, where -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_ItemLooted() {
      // Reading Battle.Descriptor forces that class's static initialization to run before members
      // of this type are used. The comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_ItemLooted DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_ItemLooted DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_ItemLooted ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ItemLooted__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_ItemLooted, S2C_ItemLooted.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ItemLooted__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public string Id {
      get { return id_; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    /// <summary>
    /// Both fields are required. A message missing either one reports incomplete, whatever the
    /// values are.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasSeq) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order. The names array is indexed by sorted name order, which
    /// here matches field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CItemLootedFieldNames;
      if (hasId) {
        output.WriteString(1, field_names[0], Id);
      }
      if (hasSeq) {
        output.WriteInt32(2, field_names[1], Seq);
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
    /// Adds the tag and the encoded value for each present field. For Id "ab" and Seq 5, field 1
    /// costs 1 tag byte, 1 length byte and 2 data bytes, and field 2 costs 1 tag byte and 1 varint
    /// byte, 6 bytes in all. A negative Seq takes 10 varint bytes plus the tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Id);
      }
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Seq);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_ItemLooted ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemLooted ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_ItemLooted ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ItemLooted ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Neither field can be changed in place, because strings and ints are immutable, so this only
    /// returns this.
    /// </summary>
    private S2C_ItemLooted MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_ItemLooted prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_ItemLooted, Builder> {
      /// <summary>
      /// True while result may be shared, as the default instance or a prototype, and so must be
      /// copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_ItemLooted result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_ItemLooted cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again, and with the flag
      /// still set it would recurse without end.
      /// </summary>
      private S2C_ItemLooted PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_ItemLooted original = result;
          result = new S2C_ItemLooted();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_ItemLooted MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance rather than resetting fields in place, so
      /// messages already built from this builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result. An editable one is copied so the two builders never change the
      /// same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_ItemLooted.Descriptor; }
      }
      
      public override S2C_ItemLooted DefaultInstanceForType {
        get { return global::game.protocol.S2C_ItemLooted.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so later edits on this builder work on a fresh
      /// copy and the returned message stays fixed.
      /// </summary>
      public override S2C_ItemLooted BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_ItemLooted) {
          return MergeFrom((S2C_ItemLooted) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set, overwriting this builder's values. Fields unset
      /// in other keep their current values. The default instance is skipped without making a copy.
      /// </summary>
      public override Builder MergeFrom(S2C_ItemLooted other) {
        if (other == global::game.protocol.S2C_ItemLooted.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met. Unknown fields go into a
      /// builder that is created only when first needed and seeded from the existing set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means fields are identified by name. The name is
          // mapped to its wire tag, and a name not in the table is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CItemLootedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CItemLootedFieldTags[field_ordinal];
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
              // Unknown fields gathered so far are kept.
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
              // The read fills id_ in place, and its return value becomes the presence flag. A
              // later duplicate of tag 10 overwrites the earlier value.
              result.hasId = input.ReadString(ref result.id_);
              break;
            }
            case 16: {
              // Same pattern as the id: the value is read in place, the flag records success, and
              // a repeated tag 16 wins over the earlier one.
              result.hasSeq = input.ReadInt32(ref result.seq_);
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
      /// Presence and value reads go straight to result without copying.
      /// </summary>
      public bool HasId {
        get { return result.hasId; }
      }
      public string Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Refuses null before copying, which keeps the rule that Id is never null.
      /// </summary>
      public Builder SetId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so HasId turns false and Id reads as the empty string
      /// again.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = "";
        return this;
      }
      
      public bool HasSeq {
        get { return result.hasSeq; }
      }
      public int Seq {
        get { return result.Seq; }
        set { SetSeq(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives, and each one marks the field present.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      /// <summary>
      /// After this, HasSeq is false and Seq reads 0 again.
      /// </summary>
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
