/*
 * Defines an immutable protocol-buffer message that carries two required 32-bit integers, seq and
 * archieveId, together with a Builder that creates and edits it. Every parse goes through a fresh
 * Builder. MergeFrom reads tags from a coded stream into the builder's private copy, and
 * BuildParsed hands that copy back as the message. The builder shares its current message until
 * the first change, then copies it. After BuildPartial it goes back to sharing, so the builder
 * never changes a message it has already returned. Serialization writes the present fields in
 * field-number order, then any unknown fields kept from parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_PlayerAchieve : pb::GeneratedMessage<S2C_PlayerAchieve, S2C_PlayerAchieve.Builder> {
    private S2C_PlayerAchieve() { }
    /// <summary>
    /// Shared empty instance. New builders start from it marked read-only, and merging it is a
    /// no-op, so builder code never writes into it.
    /// </summary>
    private static readonly S2C_PlayerAchieve defaultInstance = new S2C_PlayerAchieve().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order rather than field order because the parser finds them
    /// with Array.BinarySearch. The tag at the same index is that field's wire tag: the field
    /// number shifted left three bits plus wire type 0 for varint. So archieveId (field 2) maps to
    /// 16 and seq (field 1) maps to 8. A new field needs both entries inserted at its sorted
    /// position.
    /// </summary>
    private static readonly string[] _s2CPlayerAchieveFieldNames = new string[] { "archieveId", "seq" };
    private static readonly uint[] _s2CPlayerAchieveFieldTags = new uint[] { 16, 8 };

    public const int SeqFieldNumber = 1;
    /// <summary>
    /// Each value has a has-flag beside it, and the flag decides whether the field is written,
    /// counted in the size and treated as present. A seq explicitly set to 0 is therefore still
    /// sent.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public const int ArchieveIdFieldNumber = 2;
    private bool hasArchieveId;
    private int archieveId_;

    /// <summary>
    /// Cached result of CalcSerializedSize, with -1 meaning not yet computed. Once set it is never
    /// recomputed, which relies on a built message no longer changing.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_PlayerAchieve() {
      // Reading Battle.Descriptor forces Battle's type initializer to run, so the descriptor and
      // accessor tables used below exist before this type is used.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_PlayerAchieve DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_PlayerAchieve DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_PlayerAchieve ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerAchieve__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_PlayerAchieve, S2C_PlayerAchieve.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_PlayerAchieve__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasArchieveId {
      get { return hasArchieveId; }
    }
    public int ArchieveId {
      get { return archieveId_; }
    }
    
    public override bool IsInitialized {
      get {
        // Both fields are required, so a message missing either one is reported as not
        // initialized.
        if (!hasSeq) return false;
        if (!hasArchieveId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reads SerializedSize before writing, so the size is computed and cached first.
      int size = SerializedSize;
      string[] field_names = _s2CPlayerAchieveFieldNames;
      if (hasSeq) {
        // The field-name index follows the sorted name array: seq is index 1 and archieveId is
        // index 0. The field numbers 1 and 2 keep the output in field-number order.
        output.WriteInt32(1, field_names[1], Seq);
      }
      if (hasArchieveId) {
        output.WriteInt32(2, field_names[0], ArchieveId);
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
    /// Adds the tag-plus-value size of each present field and the unknown fields. For example, seq
    /// = 5 takes 1 tag byte and 1 varint byte, and archieveId = 300 takes 1 tag byte and 2 varint
    /// bytes, giving 5 in total. A negative int32 is sign-extended and takes 10 value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasArchieveId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ArchieveId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload creates a new Builder, merges the input into
    /// it and finishes with BuildParsed. The delimited forms expect a length prefix before the
    /// message bytes.
    /// </summary>
    public static S2C_PlayerAchieve ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_PlayerAchieve ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Whether a message may be modified is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private S2C_PlayerAchieve MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing the prototype and copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(S2C_PlayerAchieve prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_PlayerAchieve, Builder> {
      /// <summary>
      /// True while result may be visible outside this builder: DefaultInstance, a prototype, or a
      /// message already returned. Any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_PlayerAchieve result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_PlayerAchieve cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that swaps in a new private message and merges the old one into it. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself; with the
      /// flag still set it would recurse without end. Merging from DefaultInstance returns at once,
      /// so the new message stays empty.
      /// </summary>
      private S2C_PlayerAchieve PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_PlayerAchieve original = result;
          result = new S2C_PlayerAchieve();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_PlayerAchieve MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the working copy by pointing back at the shared empty instance, so the next change
        // allocates a new one.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again. A private result must be copied so the two builders
        // do not write into one object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_PlayerAchieve.Descriptor; }
      }
      
      public override S2C_PlayerAchieve DefaultInstanceForType {
        get { return global::game.protocol.S2C_PlayerAchieve.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message without checking required fields and marks it shared. Later
      /// changes to this builder then copy it first instead of altering the returned message.
      /// </summary>
      public override S2C_PlayerAchieve BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_PlayerAchieve) {
          return MergeFrom((S2C_PlayerAchieve) other);
        } else {
          // Messages of any other type are merged by the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other marks present, overwriting this builder's values. Fields
      /// absent in other leave existing values alone, and other's unknown fields are merged in.
      /// </summary>
      public override Builder MergeFrom(S2C_PlayerAchieve other) {
        if (other == global::game.protocol.S2C_PlayerAchieve.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasArchieveId) {
          ArchieveId = other.ArchieveId;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports its end. A reader may supply a field name with tag 0;
      /// the name is then mapped to its wire tag through the sorted arrays, or kept as an unknown
      /// field if not found. Unrecognised tags go into an unknown-field builder that is created
      /// only when first needed, seeded with the current unknown fields, and stored back before
      /// returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CPlayerAchieveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CPlayerAchieveFieldTags[field_ordinal];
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
              // A zero tag with no name cannot be a valid field, so the parse is aborted.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message is nested as a group inside an outer message;
              // parsing stops here and control returns to the outer parser.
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
              // ReadInt32 writes into the field through ref, and its return value sets the
              // has-flag. A repeated tag overwrites the earlier value.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 16: {
              result.hasArchieveId = input.ReadInt32(ref result.archieveId_);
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
      public Builder SetSeq(int value) {
        // PrepareBuilder runs first so the value is never written into a shared instance such as
        // DefaultInstance.
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      public Builder ClearSeq() {
        // Clearing resets both flag and value. The field is then neither written nor counted in
        // the size, and IsInitialized reports false.
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasArchieveId {
        get { return result.hasArchieveId; }
      }
      public int ArchieveId {
        get { return result.ArchieveId; }
        set { SetArchieveId(value); }
      }
      public Builder SetArchieveId(int value) {
        PrepareBuilder();
        result.hasArchieveId = true;
        result.archieveId_ = value;
        return this;
      }
      public Builder ClearArchieveId() {
        PrepareBuilder();
        result.hasArchieveId = false;
        result.archieveId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
