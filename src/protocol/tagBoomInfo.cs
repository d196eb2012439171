/*
 * Carries one tagBoomInfo record: an id, a type id, an embedded tagPosition, a 64-bit target time
 * and a float attack, each with a has-flag, together with serialization, parsing and a Builder.
 * Parsing goes from the ParseFrom overloads into a new Builder, whose MergeFrom loop dispatches on
 * wire tags and sets each field with its flag; BuildParsed then returns the message. A message is
 * initialized only when all five fields are present and the position is itself initialized. The
 * Builder copies its shared result on the first edit and stops editing it once BuildPartial hands
 * it out.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagBoomInfo : pb::GeneratedMessage<tagBoomInfo, tagBoomInfo.Builder> {
    private tagBoomInfo() { }
    private static readonly tagBoomInfo defaultInstance = new tagBoomInfo().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order for the binary search in MergeFrom, and the tag table
    /// runs parallel: attack 45, id 8, pos 26, targetTime 32, typeId 16. Each tag is field number
    /// &lt;&lt; 3 | wire type. So 45 = 5 &lt;&lt; 3 | 5 (fixed 32-bit, for the float), 26 = 3
    /// &lt;&lt; 3 | 2 (length-delimited, for the embedded message), and 8, 16 and 32 are varints
    /// for fields 1, 2 and 4.
    /// </summary>
    private static readonly string[] _tagBoomInfoFieldNames = new string[] { "attack", "id", "pos", "targetTime", "typeId" };
    private static readonly uint[] _tagBoomInfoFieldTags = new uint[] { 45, 8, 26, 32, 16 };

    public const int IdFieldNumber = 1;
    /// <summary>
    /// Each field keeps a has-flag beside its value. The flag, not the value, decides whether the
    /// field is written, counted in the size and accepted by IsInitialized, so an explicit 0
    /// differs from an unset field.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int TypeIdFieldNumber = 2;
    private bool hasTypeId;
    private int typeId_;
    public const int PosFieldNumber = 3;
    private bool hasPos;
    /// <summary>
    /// Null until a position is set. The Pos property substitutes the default instance, and
    /// ClearPos sets this back to null.
    /// </summary>
    private tagPosition pos_;
    public const int TargetTimeFieldNumber = 4;
    private bool hasTargetTime;
    private long targetTime_;
    public const int AttackFieldNumber = 5;
    private bool hasAttack;
    private float attack_;

    /// <summary>
    /// -1 means the size is not computed yet; CalcSerializedSize fills it in.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagBoomInfo() {
      // Reads Common.Descriptor so that the Common class's static initialization has run before
      // the descriptor fields are read; the result is discarded.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagBoomInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagBoomInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagBoomInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagBoomInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagBoomInfo, tagBoomInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagBoomInfo__FieldAccessorTable; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasTypeId {
      get { return hasTypeId; }
    }
    public int TypeId {
      get { return typeId_; }
    }
    
    public bool HasPos {
      get { return hasPos; }
    }
    public global::game.protocol.tagPosition Pos {
      // Never returns null: an unset or cleared position reads as the shared default tagPosition,
      // so check HasPos to tell a missing position from an empty one.
      get { return pos_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    public bool HasTargetTime {
      get { return hasTargetTime; }
    }
    public long TargetTime {
      get { return targetTime_; }
    }
    
    public bool HasAttack {
      get { return hasAttack; }
    }
    public float Attack {
      get { return attack_; }
    }
    
    public override bool IsInitialized {
      get {
        // All five fields are required, and the first one missing makes the message uninitialized.
        // Pos is checked last, so its own required fields count too.
        if (!hasId) return false;
        if (!hasTypeId) return false;
        if (!hasPos) return false;
        if (!hasTargetTime) return false;
        if (!hasAttack) return false;
        if (!Pos.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagBoomInfoFieldNames;
      // Fields are written in field-number order while field_names is alphabetical, which explains
      // the indices: id is names[1], typeId names[4], pos names[2], targetTime names[3] and attack
      // names[0].
      if (hasId) {
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasTypeId) {
        output.WriteInt32(2, field_names[4], TypeId);
      }
      if (hasPos) {
        output.WriteMessage(3, field_names[2], Pos);
      }
      if (hasTargetTime) {
        output.WriteInt64(4, field_names[3], TargetTime);
      }
      if (hasAttack) {
        output.WriteFloat(5, field_names[0], Attack);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        // An int32 costs one tag byte plus its varint: Id = 300 takes 1 + 2 = 3 bytes, while a
        // negative value is sign-extended to a 10-byte varint, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TypeId);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Pos);
      }
      if (hasTargetTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, TargetTime);
      }
      if (hasAttack) {
        // A float always costs a 1-byte tag plus 4 fixed bytes, 5 in all, whatever its value.
        size += pb::CodedOutputStream.ComputeFloatSize(5, Attack);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every overload parses into a new builder and calls BuildParsed, which turns a result that
    /// fails IsInitialized, for example one missing attack, into a parse error.
    /// </summary>
    public static tagBoomInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagBoomInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagBoomInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze, so nothing changes here. A built message stays
    /// unchanged because of the builder's resultIsReadOnly flag.
    /// </summary>
    private tagBoomInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagBoomInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder over one result message. resultIsReadOnly marks result as shared with the default
    /// instance, a prototype or a built message, and every setter goes through PrepareBuilder to
    /// copy it first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagBoomInfo, Builder> {
      private bool resultIsReadOnly;
      private tagBoomInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagBoomInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: replaces a shared result with a fresh instance and merges the old values
      /// into it. The flag is cleared first because MergeFrom calls PrepareBuilder again and would
      /// otherwise recurse without end.
      /// </summary>
      private tagBoomInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          tagBoomInfo original = result;
          result = new tagBoomInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagBoomInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can stay shared; a mutable one is merged into a new builder so that the
      /// two copies never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagBoomInfo.Descriptor; }
      }
      
      public override tagBoomInfo DefaultInstanceForType {
        get { return global::game.protocol.tagBoomInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized, so a message missing required fields can
      /// come out of here. Setting the flag makes the next edit copy instead of changing the
      /// message returned.
      /// </summary>
      public override tagBoomInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagBoomInfo) {
          return MergeFrom((tagBoomInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(tagBoomInfo other) {
        // Each field that other has set overwrites ours, and fields it has not set leave our
        // values alone. Pos is combined through MergePos rather than replaced. Merging the default
        // instance returns at once, without copying.
        if (other == global::game.protocol.tagBoomInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasTypeId) {
          TypeId = other.TypeId;
        }
        if (other.HasPos) {
          MergePos(other.Pos);
        }
        if (other.HasTargetTime) {
          TargetTime = other.TargetTime;
        }
        if (other.HasAttack) {
          Attack = other.Attack;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the stream names a field instead of giving a tag, the name is looked up in the
          // sorted names table and mapped to its tag; for example "pos" is index 2 and becomes 26.
          // An unknown name is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagBoomInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagBoomInfoFieldTags[field_ordinal];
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
              // A zero binary tag is invalid and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group; pending
              // unknown fields are saved before returning.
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
              // ReadInt32 fills the field through ref, and its boolean result becomes the
              // has-flag.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasTypeId = input.ReadInt32(ref result.typeId_);
              break;
            }
            case 26: {
              // A second occurrence of field 3 merges into the position already read instead of
              // replacing it. The sub-builder starts from the current Pos, the new bytes are
              // merged on top, and the Pos setter stores the result with hasPos set.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasPos) {
                subBuilder.MergeFrom(Pos);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Pos = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              result.hasTargetTime = input.ReadInt64(ref result.targetTime_);
              break;
            }
            case 45: {
              // Tag 45 carries 4 fixed little-endian bytes holding the float.
              result.hasAttack = input.ReadFloat(ref result.attack_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Like every setter, it copies a shared result first and sets the has-flag together with the
      /// value, so a 0 set here still counts as present.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the zero value and drops the has-flag, which makes IsInitialized false
      /// again.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasTypeId {
        get { return result.hasTypeId; }
      }
      public int TypeId {
        get { return result.TypeId; }
        set { SetTypeId(value); }
      }
      public Builder SetTypeId(int value) {
        PrepareBuilder();
        result.hasTypeId = true;
        result.typeId_ = value;
        return this;
      }
      public Builder ClearTypeId() {
        PrepareBuilder();
        result.hasTypeId = false;
        result.typeId_ = 0;
        return this;
      }
      
      public bool HasPos {
        get { return result.hasPos; }
      }
      public global::game.protocol.tagPosition Pos {
        get { return result.Pos; }
        set { SetPos(value); }
      }
      public Builder SetPos(global::game.protocol.tagPosition value) {
        // Null is rejected before any copy is made, so a failed call leaves the builder as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      public Builder SetPos(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPos = true;
        // Uses Build rather than BuildPartial, so an incomplete position builder is rejected here.
        result.pos_ = builderForValue.Build();
        return this;
      }
      public Builder MergePos(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default position is combined field by field with value. When no position
        // is set, or the current one is the shared default instance, value is stored as it is. In
        // both cases hasPos ends up true.
        if (result.hasPos &&
            result.pos_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.pos_ = global::game.protocol.tagPosition.CreateBuilder(result.pos_).MergeFrom(value).BuildPartial();
        } else {
          result.pos_ = value;
        }
        result.hasPos = true;
        return this;
      }
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        // Set to null rather than to the default instance; the Pos getter still returns the
        // default.
        result.pos_ = null;
        return this;
      }
      
      public bool HasTargetTime {
        get { return result.hasTargetTime; }
      }
      public long TargetTime {
        get { return result.TargetTime; }
        set { SetTargetTime(value); }
      }
      public Builder SetTargetTime(long value) {
        PrepareBuilder();
        result.hasTargetTime = true;
        result.targetTime_ = value;
        return this;
      }
      public Builder ClearTargetTime() {
        PrepareBuilder();
        result.hasTargetTime = false;
        // Clearing drops the has-flag, so the time is neither written nor counted in the size
        // until it is set again.
        result.targetTime_ = 0L;
        return this;
      }
      
      public bool HasAttack {
        get { return result.hasAttack; }
      }
      public float Attack {
        get { return result.Attack; }
        set { SetAttack(value); }
      }
      public Builder SetAttack(float value) {
        PrepareBuilder();
        result.hasAttack = true;
        result.attack_ = value;
        return this;
      }
      public Builder ClearAttack() {
        PrepareBuilder();
        result.hasAttack = false;
        result.attack_ = 0F;
        return this;
      }
    }
  }
  
}

#endregion
