/*
 * Defines a movement request with an optional nested tagPosition target, an optional
 * PlayerDirection and a required 64-bit timeStamp, as a message type plus a mutable Builder.
 * Parsing runs input through a new Builder's MergeFrom and ends in BuildParsed, which depends on
 * IsInitialized. That check requires timeStamp to be present and requires a present target to be
 * initialized itself. A target appearing more than once in the input is merged field by field
 * rather than replaced, and an enum number with no PlayerDirection member is kept among the
 * unknown fields. The Builder copies its shared message on first write via PrepareBuilder.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_MoveReq : pb::GeneratedMessage<C2S_MoveReq, C2S_MoveReq.Builder> {
    private C2S_MoveReq() { }
    /// <summary>
    /// Shared empty instance: builders start from it and typed MergeFrom skips it.
    /// </summary>
    private static readonly C2S_MoveReq defaultInstance = new C2S_MoveReq().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order for binary search, not field order. Index 0 is direction
    /// (tag 16, field 2 varint), 1 is target (tag 10, field 1 length-delimited) and 2 is timeStamp
    /// (tag 24, field 3 varint). The tag array and WriteTo use the same indices.
    /// </summary>
    private static readonly string[] _c2SMoveReqFieldNames = new string[] { "direction", "target", "timeStamp" };
    private static readonly uint[] _c2SMoveReqFieldTags = new uint[] { 16, 10, 24 };

    public const int TargetFieldNumber = 1;
    private bool hasTarget;
    /// <summary>
    /// Null until set, and null again after ClearTarget. The Target getter substitutes the default
    /// instance.
    /// </summary>
    private tagPosition target_;
    public const int DirectionFieldNumber = 2;
    private bool hasDirection;
    /// <summary>
    /// East is the value reported, and restored by ClearDirection, when no direction is set.
    /// </summary>
    private PlayerDirection direction_ = PlayerDirection.East;
    public const int TimeStampFieldNumber = 3;
    private bool hasTimeStamp;
    private long timeStamp_;

    /// <summary>
    /// Size cache, where -1 means not computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static C2S_MoveReq() {
      // Reads a static member of Battle only to force its static initialization before the
      // descriptor and accessor table below are used.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static C2S_MoveReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_MoveReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_MoveReq ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_MoveReq__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_MoveReq, C2S_MoveReq.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_MoveReq__FieldAccessorTable; }
    }
    
    public bool HasTarget {
      get { return hasTarget; }
    }
    public global::game.protocol.tagPosition Target {
      // Never returns null, so callers can read the fields of an unset target. HasTarget tells the
      // two cases apart.
      get { return target_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    public bool HasDirection {
      get { return hasDirection; }
    }
    public global::game.protocol.PlayerDirection Direction {
      get { return direction_; }
    }
    
    public bool HasTimeStamp {
      get { return hasTimeStamp; }
    }
    public long TimeStamp {
      get { return timeStamp_; }
    }
    
    public override bool IsInitialized {
      get {
        // timeStamp is the only required field. A set target must also pass its own check, while
        // direction may be absent.
        if (!hasTimeStamp) return false;
        if (HasTarget) {
          if (!Target.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SMoveReqFieldNames;
      if (hasTarget) {
        // Fields are written in field-number order 1, 2, 3, which is why the name-table indices
        // run 1, 0, 2.
        output.WriteMessage(1, field_names[1], Target);
      }
      if (hasDirection) {
        // The enum is written as its integer value.
        output.WriteEnum(2, field_names[0], (int) Direction, Direction);
      }
      if (hasTimeStamp) {
        output.WriteInt64(3, field_names[2], TimeStamp);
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
      if (hasTarget) {
        // Counts the tag byte, a length varint and the nested message's own size, which
        // tagPosition computes.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Target);
      }
      if (hasDirection) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Direction);
      }
      if (hasTimeStamp) {
        // A timestamp of 1 costs 2 bytes: tag 24 plus one varint byte. Large or negative values
        // take up to ten varint bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(3, TimeStamp);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_MoveReq ParseFrom(pb::ByteString data) {
      // Each overload merges the input into a fresh Builder and returns BuildParsed, so a missing
      // timeStamp fails here.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_MoveReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_MoveReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_MoveReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Mutability is tracked only by the Builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private C2S_MoveReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_MoveReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_MoveReq, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype, or a message already
      /// returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_MoveReq result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_MoveReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private C2S_MoveReq PrepareBuilder() {
        // Copy-on-write: the flag is cleared before copying, so the PrepareBuilder call inside
        // MergeFrom does nothing. The target reference itself is shared with the old instance, not
        // copied.
        if (resultIsReadOnly) {
          C2S_MoveReq original = result;
          result = new C2S_MoveReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_MoveReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result is handed on directly, since each builder copies before writing. A
        // private one is copied so the builders stay independent.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_MoveReq.Descriptor; }
      }
      
      public override C2S_MoveReq DefaultInstanceForType {
        get { return global::game.protocol.C2S_MoveReq.DefaultInstance; }
      }
      
      public override C2S_MoveReq BuildPartial() {
        // Marks result as shared, so a later setter copies it instead of altering the returned
        // message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_MoveReq) {
          return MergeFrom((C2S_MoveReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_MoveReq other) {
        // Skips the shared empty instance by reference. For other messages, target is merged into
        // any existing target, while direction and timestamp overwrite only when set on other.
        if (other == global::game.protocol.C2S_MoveReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTarget) {
          MergeTarget(other.Target);
        }
        if (other.HasDirection) {
          Direction = other.Direction;
        }
        if (other.HasTimeStamp) {
          TimeStamp = other.TimeStamp;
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
        // Tag 0 with a field name comes from name-based streams. The name is binary-searched in
        // the sorted table and replaced by its numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SMoveReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SMoveReqFieldTags[field_ordinal];
            else {
              // Unrecognised names go into a lazily created unknown-field set, seeded with the
              // fields already present.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A numeric tag of 0 is never valid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group. Pending unknown
              // fields are stored before returning.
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
              // The sub-builder is seeded with the current target when one is set, so a second
              // target field in the input merges into the first instead of replacing it.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasTarget) {
                subBuilder.MergeFrom(Target);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the nested required-field check here. The outer IsInitialized
              // checks Target later.
              Target = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              object unknown;
              // ReadEnum returns false for a number with no PlayerDirection member. Such a number
              // is stored as varint field 2 among the unknown fields, so WriteTo emits it again,
              // and hasDirection keeps its previous value.
              if(input.ReadEnum(ref result.direction_, out unknown)) {
                result.hasDirection = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 24: {
              // Tag 24: ReadInt64 fills the value and its success sets the required field's flag.
              // A repeat overwrites the earlier value.
              result.hasTimeStamp = input.ReadInt64(ref result.timeStamp_);
              break;
            }
          }
        }
        
        // Unknown fields collected during the loop are stored once, at the end.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public global::game.protocol.tagPosition Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      public Builder SetTarget(global::game.protocol.tagPosition value) {
        // Null is rejected before any copying, so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      public Builder SetTarget(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTarget = true;
        // Build, unlike BuildPartial, checks the nested builder's required fields, so an
        // incomplete position fails here.
        result.target_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTarget(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a set, non-default target. When no target is set, or it is the shared
        // default, value itself becomes the target without being copied.
        if (result.hasTarget &&
            result.target_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.target_ = global::game.protocol.tagPosition.CreateBuilder(result.target_).MergeFrom(value).BuildPartial();
        } else {
          result.target_ = value;
        }
        result.hasTarget = true;
        return this;
      }
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        // Stores null rather than the default instance. The getter maps null back to the default,
        // and hasTarget marks the field as absent.
        result.target_ = null;
        return this;
      }
      
      public bool HasDirection {
        get { return result.hasDirection; }
      }
      public global::game.protocol.PlayerDirection Direction {
        get { return result.Direction; }
        set { SetDirection(value); }
      }
      public Builder SetDirection(global::game.protocol.PlayerDirection value) {
        // No check is made that value names a defined member. A cast integer is stored and later
        // written as that number.
        PrepareBuilder();
        result.hasDirection = true;
        result.direction_ = value;
        return this;
      }
      public Builder ClearDirection() {
        PrepareBuilder();
        result.hasDirection = false;
        result.direction_ = global::game.protocol.PlayerDirection.East;
        return this;
      }
      
      public bool HasTimeStamp {
        get { return result.hasTimeStamp; }
      }
      public long TimeStamp {
        get { return result.TimeStamp; }
        set { SetTimeStamp(value); }
      }
      public Builder SetTimeStamp(long value) {
        // Any long, including 0 and negatives, marks the required field as present.
        PrepareBuilder();
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }
      public Builder ClearTimeStamp() {
        PrepareBuilder();
        result.hasTimeStamp = false;
        // Clearing resets the value to 0 and makes IsInitialized false until a new timestamp is
        // set.
        result.timeStamp_ = 0L;
        return this;
      }
    }
  }
  
}

#endregion
