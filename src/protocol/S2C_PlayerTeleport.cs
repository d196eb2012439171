/*
 * Holds the server-to-client teleport message as a protocol buffers message with an int sequence
 * number and two nested tagPosition values, from and to. Built messages are not changed in place:
 * the nested Builder keeps one result instance, copies it on the first write (PrepareBuilder) and
 * hands it out read-only from BuildPartial. Parsing runs ParseFrom, then CreateBuilder, then
 * MergeFrom over the stream, which dispatches on wire tags, then BuildParsed. Writing goes through
 * WriteTo, and SerializedSize caches its result in memoizedSerializedSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_PlayerTeleport : pb::GeneratedMessage<S2C_PlayerTeleport, S2C_PlayerTeleport.Builder> {
    /// <summary>
    /// Shared empty instance that new builders start from; MergeFrom compares against it by
    /// reference to skip merges that would add nothing.
    /// </summary>
    private static readonly S2C_PlayerTeleport defaultInstance = new S2C_PlayerTeleport().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally so MergeFrom can binary-search them; index i pairs with tag i in
    /// the array below, so from is 18, seq is 8 and to is 26.
    /// </summary>
    private static readonly string[] _s2CPlayerTeleportFieldNames = new string[] { "from", "seq", "to" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: seq is
    /// 1&lt;&lt;3|0 = 8 (varint), from is 2&lt;&lt;3|2 = 18 and to is 3&lt;&lt;3|2 = 26
    /// (length-delimited).
    /// </summary>
    private static readonly uint[] _s2CPlayerTeleportFieldTags = new uint[] { 18, 8, 26 };
    public static S2C_PlayerTeleport DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_PlayerTeleport DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_PlayerTeleport ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerTeleport__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_PlayerTeleport, S2C_PlayerTeleport.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerTeleport__FieldAccessorTable; }
    }
    
    public const int SeqFieldNumber = 1;
    /// <summary>
    /// hasSeq tells an explicit 0 apart from an absent value, which seq_ alone cannot.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public const int FromFieldNumber = 2;
    private bool hasFrom;
    private global::game.protocol.tagPosition from_;
    public bool HasFrom {
      get { return hasFrom; }
    }
    /// <summary>
    /// Never null: an unset or cleared field reads as tagPosition.DefaultInstance, so use HasFrom
    /// to tell an absent position from an empty one.
    /// </summary>
    public global::game.protocol.tagPosition From {
      get { return from_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    public const int ToFieldNumber = 3;
    private bool hasTo;
    private global::game.protocol.tagPosition to_;
    public bool HasTo {
      get { return hasTo; }
    }
    public global::game.protocol.tagPosition To {
      get { return to_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    private S2C_PlayerTeleport() { }
    
    /// <summary>
    /// All three fields are required; a message missing any of them, or whose nested positions are
    /// not initialized themselves, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        if (!hasFrom) return false;
        if (!hasTo) return false;
        if (!From.IsInitialized) return false;
        if (!To.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// field_names is alphabetical, so seq is index 1, from 0 and to 2; fields go out in number
    /// order 1, 2, 3, followed by any unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _s2CPlayerTeleportFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[1], Seq);
      }
      if (hasFrom) {
        output.WriteMessage(2, field_names[0], From);
      }
      if (hasTo) {
        output.WriteMessage(3, field_names[2], To);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded size of each present field plus the kept unknown fields and caches the sum;
    /// with only seq = 5 set, tag 8 takes one byte and the varint 5 one byte, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasFrom) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, From);
      }
      if (hasTo) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, To);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload feeds its input into a fresh builder and finishes with BuildParsed;
    /// the overloads taking a registry pass it on to nested reads.
    /// </summary>
    public static S2C_PlayerTeleport ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from the same
    /// stream.
    /// </summary>
    public static S2C_PlayerTeleport ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerTeleport ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; the builder's resultIsReadOnly flag, not this method, keeps
    /// a built message from being written.
    /// </summary>
    private S2C_PlayerTeleport MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_PlayerTeleport prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be shared with
    /// DefaultInstance or a prototype, and it is copied only when a setter or merge first needs to
    /// write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_PlayerTeleport, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be referenced elsewhere and so must not be written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_PlayerTeleport result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_PlayerTeleport cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared instance into a private one by merging it into a new empty message;
      /// every writing method calls this first, so a prototype given to CreateBuilder is never
      /// altered.
      /// </summary>
      private S2C_PlayerTeleport PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_PlayerTeleport original = result;
          result = new S2C_PlayerTeleport();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_PlayerTeleport MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing DefaultInstance; no copy is made until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied so the two
      /// builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_PlayerTeleport.Descriptor; }
      }
      
      public override S2C_PlayerTeleport DefaultInstanceForType {
        get { return global::game.protocol.S2C_PlayerTeleport.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it read-only, so a later setter on this builder
      /// copies first and the returned message stays as it was; required fields are not checked
      /// here.
      /// </summary>
      public override S2C_PlayerTeleport BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed field-by-field path; any other message goes to
      /// the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_PlayerTeleport) {
          return MergeFrom((S2C_PlayerTeleport) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check against DefaultInstance skips the copy in PrepareBuilder when there is
      /// nothing to merge. Seq is overwritten, the positions merge through MergeFrom(tagPosition)
      /// and MergeTo, and unknown fields are added.
      /// </summary>
      public override Builder MergeFrom(S2C_PlayerTeleport other) {
        if (other == global::game.protocol.S2C_PlayerTeleport.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasFrom) {
          MergeFrom(other.From);
        }
        if (other.HasTo) {
          MergeTo(other.To);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; unknown fields collect in a
      /// builder made lazily from the current set and are stored once at the end.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its wire tag, so "to" is found at index 2 and becomes 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CPlayerTeleportFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CPlayerTeleportFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero with no name is not a valid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message; unknown fields gathered so far are stored before returning.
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
              // hasSeq takes ReadInt32's return value, so it is set only when a value was actually
              // read.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 18: {
              // If from is already present, the new bytes merge into it, so a position sent twice
              // combines both occurrences and the later values win.
              game.protocol.tagPosition.Builder subBuilder = game.protocol.tagPosition.CreateBuilder();
              if (result.hasFrom) {
                subBuilder.MergeFrom(From);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              From = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              game.protocol.tagPosition.Builder subBuilder = game.protocol.tagPosition.CreateBuilder();
              if (result.hasTo) {
                subBuilder.MergeFrom(To);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              To = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      /// Setting 0 still marks seq as present; only ClearSeq makes it absent again.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasFrom {
        get { return result.hasFrom; }
      }
      public global::game.protocol.tagPosition From {
        get { return result.From; }
        set { SetFrom(value); }
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a rejected call leaves the builder
      /// untouched.
      /// </summary>
      public Builder SetFrom(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFrom = true;
        result.from_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of the call.
      /// </summary>
      public Builder SetFrom(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFrom = true;
        result.from_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing position that is not the default instance; otherwise the given
      /// value is stored as is, so with from unset, from_ becomes value itself.
      /// </summary>
      public Builder MergeFrom(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFrom &&
            result.from_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.from_ = global::game.protocol.tagPosition.CreateBuilder(result.from_).MergeFrom(value).BuildPartial();
        } else {
          result.from_ = value;
        }
        result.hasFrom = true;
        return this;
      }
      /// <summary>
      /// Nulls the field; the From getter then returns tagPosition.DefaultInstance.
      /// </summary>
      public Builder ClearFrom() {
        PrepareBuilder();
        result.hasFrom = false;
        result.from_ = null;
        return this;
      }
      
      public bool HasTo {
        get { return result.hasTo; }
      }
      public global::game.protocol.tagPosition To {
        get { return result.To; }
        set { SetTo(value); }
      }
      public Builder SetTo(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTo = true;
        result.to_ = value;
        return this;
      }
      public Builder SetTo(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTo = true;
        result.to_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rules as MergeFrom(tagPosition), applied to to_.
      /// </summary>
      public Builder MergeTo(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTo &&
            result.to_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.to_ = global::game.protocol.tagPosition.CreateBuilder(result.to_).MergeFrom(value).BuildPartial();
        } else {
          result.to_ = value;
        }
        result.hasTo = true;
        return this;
      }
      public Builder ClearTo() {
        PrepareBuilder();
        result.hasTo = false;
        result.to_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading Battle.Descriptor runs Battle's static initialization before this type is used; the
    /// result of the comparison is discarded.
    /// </summary>
    static S2C_PlayerTeleport() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
