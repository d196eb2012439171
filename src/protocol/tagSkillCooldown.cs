/*
 * Holds a skill cooldown record, a required 32-bit skill id and a required 64-bit last time, and
 * encodes both as protocol buffer varint fields. Reading goes through the immutable
 * tagSkillCooldown. Changes go through its Builder, which shares a read-only message until its
 * first edit, then copies it and freezes it again when built. ParseFrom and ParseDelimitedFrom run
 * the Builder's tag loop and then BuildParsed. WriteTo writes the set fields in number order and
 * uses a cached size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagSkillCooldown : pb::GeneratedMessage<tagSkillCooldown, tagSkillCooldown.Builder> {
    private tagSkillCooldown() { }
    /// <summary>
    /// Shared empty message; builders start from it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly tagSkillCooldown defaultInstance = new tagSkillCooldown().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in the parser, which puts "lastTime" before
    /// "skillId", so index 0 is field 2, not field 1.
    /// </summary>
    private static readonly string[] _tagSkillCooldownFieldNames = new string[] { "lastTime", "skillId" };
    /// <summary>
    /// Parallel to the name array: lastTime is 2&lt;&lt;3|0 = 16 and skillId is 1&lt;&lt;3|0 = 8,
    /// where wire type 0 is varint.
    /// </summary>
    private static readonly uint[] _tagSkillCooldownFieldTags = new uint[] { 16, 8 };

    public const int SkillIdFieldNumber = 1;
    /// <summary>
    /// Needed because 0 is a valid skill id and is also the default of skillId_, so the value alone
    /// cannot show presence.
    /// </summary>
    private bool hasSkillId;
    private int skillId_;
    public const int LastTimeFieldNumber = 2;
    private bool hasLastTime;
    private long lastTime_;

    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Forces Common's static setup to run so the descriptor fields read by Descriptor and
    /// InternalFieldAccessors exist.
    /// </summary>
    static tagSkillCooldown() {
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagSkillCooldown DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagSkillCooldown DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagSkillCooldown ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagSkillCooldown__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagSkillCooldown, tagSkillCooldown.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagSkillCooldown__FieldAccessorTable; }
    }
    
    public bool HasSkillId {
      get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
    }
    
    public bool HasLastTime {
      get { return hasLastTime; }
    }
    public long LastTime {
      get { return lastTime_; }
    }
    
    /// <summary>
    /// Both fields are required; either one missing makes the message uninitialised.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSkillId) return false;
        if (!hasLastTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Written in field-number order. Because the name array is sorted, field 1 uses name index 1
    /// and field 2 uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagSkillCooldownFieldNames;
      if (hasSkillId) {
        output.WriteInt32(1, field_names[1], SkillId);
      }
      if (hasLastTime) {
        output.WriteInt64(2, field_names[0], LastTime);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Cached after the first call; the value is computed once per message instance.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field costs one tag byte plus its varint. For example, SkillId 300 needs 2
    /// varint bytes, giving 3, and a negative int32 is sign-extended to 10 varint bytes, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, SkillId);
      }
      if (hasLastTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, LastTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every overload fills a fresh builder and finishes with BuildParsed, which checks
    /// IsInitialized, so both fields must be present in the input.
    /// </summary>
    public static tagSkillCooldown ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint byte count first and parses only that many bytes, so consecutive messages can
    /// be read from one stream.
    /// </summary>
    public static tagSkillCooldown ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagSkillCooldown ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagSkillCooldown ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No field needs freezing, so the instance is returned as is.
    /// </summary>
    private tagSkillCooldown MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this instance with the new builder until the builder is changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagSkillCooldown prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion of tagSkillCooldown. result is shared and read-only until PrepareBuilder
    /// replaces it with a private copy; setters and clears always go through that step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagSkillCooldown, Builder> {
      private bool resultIsReadOnly;
      private tagSkillCooldown result;
      
      /// <summary>
      /// Begins on the default instance, so nothing is allocated before the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message and marks it read-only, so the first edit copies it instead of
      /// writing into it.
      /// </summary>
      internal Builder(tagSkillCooldown cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// When result is shared, this replaces it with a new message, clears the flag, then copies
      /// the old values in through MergeFrom. The flag is cleared first so the nested
      /// PrepareBuilder call inside MergeFrom does nothing.
      /// </summary>
      private tagSkillCooldown PrepareBuilder() {
        if (resultIsReadOnly) {
          tagSkillCooldown original = result;
          result = new tagSkillCooldown();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagSkillCooldown MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the default instance, discarding any edits; messages built earlier keep their
      /// values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is safe to share between builders; an editable one is copied so each
      /// builder edits its own message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagSkillCooldown.Descriptor; }
      }
      
      public override tagSkillCooldown DefaultInstanceForType {
        get { return global::game.protocol.tagSkillCooldown.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result frozen, with no required-field check. The next change to this builder
      /// triggers a copy, so the returned message keeps its values.
      /// </summary>
      public override tagSkillCooldown BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages use the typed merge below; other messages are handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagSkillCooldown) {
          return MergeFrom((tagSkillCooldown) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields that other has set, overwriting this builder's values for them. For
      /// example, merging a message with only LastTime 5 keeps the current SkillId.
      /// </summary>
      public override Builder MergeFrom(tagSkillCooldown other) {
        if (other == global::game.protocol.tagSkillCooldown.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSkillId) {
          SkillId = other.SkillId;
        }
        if (other.HasLastTime) {
          LastTime = other.LastTime;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports end of input or an end-group tag appears. Tags 8 and 16 fill
      /// result in place. Other tags collect into an unknown-field builder that starts from the
      /// existing UnknownFields and is stored back before returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field arrives as tag 0 plus a name; the name is searched in the sorted array
          // and replaced by its tag, so "skillId" becomes 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagSkillCooldownFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagSkillCooldownFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is invalid input and raises an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message within an enclosing group; collected unknown
              // fields are saved first.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created lazily, so a message with only known fields
              // never allocates one.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A second skillId on the wire replaces the first, so the last value wins.
              result.hasSkillId = input.ReadInt32(ref result.skillId_);
              break;
            }
            case 16: {
              // lastTime is read as a signed 64-bit varint; the presence flag comes from the read
              // call.
              result.hasLastTime = input.ReadInt64(ref result.lastTime_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSkillId {
        get { return result.hasSkillId; }
      }
      public int SkillId {
        get { return result.SkillId; }
        set { SetSkillId(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negatives; HasSkillId becomes true even for 0.
      /// </summary>
      public Builder SetSkillId(int value) {
        PrepareBuilder();
        result.hasSkillId = true;
        result.skillId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears presence, so WriteTo omits the field.
      /// </summary>
      public Builder ClearSkillId() {
        PrepareBuilder();
        result.hasSkillId = false;
        result.skillId_ = 0;
        return this;
      }
      
      public bool HasLastTime {
        get { return result.hasLastTime; }
      }
      public long LastTime {
        get { return result.LastTime; }
        set { SetLastTime(value); }
      }
      public Builder SetLastTime(long value) {
        PrepareBuilder();
        result.hasLastTime = true;
        result.lastTime_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets to 0L, so the message is uninitialised again until LastTime is
      /// set.
      /// </summary>
      public Builder ClearLastTime() {
        PrepareBuilder();
        result.hasLastTime = false;
        result.lastTime_ = 0L;
        return this;
      }
    }
  }
  
}

#endregion
