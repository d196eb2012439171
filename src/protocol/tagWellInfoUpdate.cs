/*
 * Holds a protocol buffer message with three optional scalars: seq (int32, required for
 * IsInitialized), spirit (float) and disappear (bool), plus any unknown fields read from the wire.
 * Instances are built only through the nested Builder, which shares one instance copy-on-write: it
 * keeps a reference to a finished or default message and copies it just before its first change.
 * Parsing starts with CreateBuilder, merges from bytes or a stream, then builds, so every
 * ParseFrom overload follows that path. The descriptor and accessor table come from static fields
 * of Common, which the static constructor forces to initialize.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game.protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagWellInfoUpdate : pb::GeneratedMessage<tagWellInfoUpdate, tagWellInfoUpdate.Builder> {
    private tagWellInfoUpdate() {  }
    /// <summary>
    /// A shared empty message with no field set. Builders start from it, and MergeFrom treats it as
    /// a no-op source.
    /// </summary>
    private static readonly tagWellInfoUpdate defaultInstance = new tagWellInfoUpdate().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch. This
    /// array and the tag array are parallel.
    /// </summary>
    private static readonly string[] _tagWellInfoUpdateFieldNames = new string[] { "disappear", "seq", "spirit" };
    /// <summary>
    /// Each tag is the field number shifted left by three, with the wire type added: 24 =
    /// 3&lt;&lt;3|0 (varint bool), 8 = 1&lt;&lt;3|0 (varint int32), 21 = 2&lt;&lt;3|5 (32-bit
    /// float).
    /// </summary>
    private static readonly uint[] _tagWellInfoUpdateFieldTags = new uint[] { 24, 8, 21 };
    public static tagWellInfoUpdate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagWellInfoUpdate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagWellInfoUpdate ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Both the descriptor and the accessor table live on Common, not on this class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagWellInfoUpdate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagWellInfoUpdate, tagWellInfoUpdate.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagWellInfoUpdate__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field has a Has flag next to its value, so an explicit 0, 0F or false can be told apart
    /// from an unset field.
    /// </summary>
    public const int SeqFieldNumber = 1;
    private bool hasSeq;
    private int seq_;
    
    public const int SpiritFieldNumber = 2;
    private bool hasSpirit;
    private float spirit_;
    
    public const int DisappearFieldNumber = 3;
    private bool hasDisappear;
    private bool disappear_;
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasSpirit {
      get { return hasSpirit; }
    }
    public float Spirit {
      get { return spirit_; }
    }
    
    public bool HasDisappear {
      get { return hasDisappear; }
    }
    public bool Disappear {
      get { return disappear_; }
    }
    
    /// <summary>
    /// Only seq is checked. A message without seq, such as DefaultInstance, reports not
    /// initialized, whatever spirit and disappear hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills memoizedSerializedSize before writing. Only fields whose
    /// Has flag is set are written, in field-number order, followed by the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagWellInfoUpdateFieldNames;
      if (hasSeq) {
        // The name indexes point into the sorted names array: 1 is "seq", 2 is "spirit" and 0 is
        // "disappear".
        output.WriteInt32(1, field_names[1], Seq);
      }
      if (hasSpirit) {
        output.WriteFloat(2, field_names[2], Spirit);
      }
      if (hasDisappear) {
        output.WriteBool(3, field_names[0], Disappear);
      }
      UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// -1 means the size has not been computed. Any other value is returned as is and never
    /// recomputed.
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
    /// Adds the encoded size of each present field plus the unknown fields, and caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        // For example, seq = 5, spirit set and disappear set take 2 + 5 + 2 = 9 bytes: one tag
        // byte for each field, plus 1 varint byte, 4 float bytes and 1 bool byte.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasSpirit) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Spirit);
      }
      if (hasDisappear) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Disappear);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every parse overload merges into a fresh builder and finishes with BuildParsed, which is
    /// where a missing seq is handled.
    /// </summary>
    public static tagWellInfoUpdate ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static tagWellInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static tagWellInfoUpdate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static tagWellInfoUpdate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private tagWellInfoUpdate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagWellInfoUpdate prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Edits one tagWellInfoUpdate in place, but first copies any result that may be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagWellInfoUpdate, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a message already
      /// handed out by BuildPartial. Writing to it in that state would change those objects.
      /// </summary>
      private bool resultIsReadOnly;
      private tagWellInfoUpdate result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagWellInfoUpdate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Replaces a shared result with a private copy before the first change. Every setter, clear
      /// method and merge calls it first.
      /// </summary>
      private tagWellInfoUpdate PrepareBuilder() {
        if (resultIsReadOnly) {
          tagWellInfoUpdate original = result;
          result = new tagWellInfoUpdate();
          // The flag must be cleared before MergeFrom(original), because MergeFrom and the setters
          // it calls run PrepareBuilder again. With the flag still set, they would copy endlessly.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagWellInfoUpdate MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result instead of resetting its fields, so a message already built from
      /// this builder stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied, so later edits
      /// on either builder do not leak into the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagWellInfoUpdate.Descriptor; }
      }
      
      public override tagWellInfoUpdate DefaultInstanceForType {
        get { return global::game.protocol.tagWellInfoUpdate.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, the builder marks result as shared again. A later edit makes a new
      /// copy and leaves the returned message intact.
      /// </summary>
      public override tagWellInfoUpdate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagWellInfoUpdate) {
          return MergeFrom((tagWellInfoUpdate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(tagWellInfoUpdate other) {
        // Merging the default instance changes nothing, so it returns before making a private
        // copy.
        if (other == global::game.protocol.tagWellInfoUpdate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasSpirit) {
          Spirit = other.Spirit;
        }
        if (other.HasDisappear) {
          Disappear = other.Disappear;
        }
        // Fields set in other overwrite the fields here. Unset fields leave this builder's values
        // alone, and unknown fields are combined.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Repeated occurrences of a
      /// field overwrite the earlier value, so the last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report fields by name with tag 0. The name is mapped through the sorted
          // names array to its binary tag, for example "spirit" to 21. Unknown names are kept as
          // unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagWellInfoUpdateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _tagWellInfoUpdateFieldTags[field_ordinal];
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
              // Tag 0 with no name is never a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. The unknown
              // fields collected so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created lazily from the existing unknown fields, so
              // they are kept. A known field number sent with a different wire type, such as seq
              // with tag 13, also ends up here.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The Has flag takes the read's return value, so the field is marked present only
              // when a value was read.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 21: {
              result.hasSpirit = input.ReadFloat(ref result.spirit_);
              break;
            }
            case 24: {
              result.hasDisappear = input.ReadBool(ref result.disappear_);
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
      /// Setting 0 still marks seq as present, which counts for IsInitialized and for
      /// serialization.
      /// </summary>
      public Builder SetSeq(int value) {
        PrepareBuilder();
        result.hasSeq = true;
        result.seq_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a later SerializedSize or WriteTo leaves the field
      /// out.
      /// </summary>
      public Builder ClearSeq() {
        PrepareBuilder();
        result.hasSeq = false;
        result.seq_ = 0;
        return this;
      }
      
      public bool HasSpirit {
        get { return result.hasSpirit; }
      }
      public float Spirit {
        get { return result.Spirit; }
        set { SetSpirit(value); }
      }
      public Builder SetSpirit(float value) {
        PrepareBuilder();
        result.hasSpirit = true;
        result.spirit_ = value;
        return this;
      }
      public Builder ClearSpirit() {
        PrepareBuilder();
        result.hasSpirit = false;
        result.spirit_ = 0F;
        return this;
      }
      
      public bool HasDisappear {
        get { return result.hasDisappear; }
      }
      public bool Disappear {
        get { return result.Disappear; }
        set { SetDisappear(value); }
      }
      public Builder SetDisappear(bool value) {
        PrepareBuilder();
        result.hasDisappear = true;
        result.disappear_ = value;
        return this;
      }
      public Builder ClearDisappear() {
        PrepareBuilder();
        result.hasDisappear = false;
        result.disappear_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading Common.Descriptor makes the runtime initialize Common, whose static fields
    /// Descriptor and InternalFieldAccessors return. The result of the comparison is thrown away.
    /// </summary>
    static tagWellInfoUpdate() {
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
  }
  
  #endregion
  
}
