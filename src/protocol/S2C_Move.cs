/*
 * Defines a read-only server-to-client move message with four required fields (sequence number,
 * target position, facing direction and timestamp), plus the mutable Builder used to create, merge
 * and parse it. The ParseFrom family reads input by filling a fresh Builder from bytes or a stream
 * and then building the message. WriteTo emits only the fields whose has-flag is set, followed by
 * any unknown fields kept from parsing. The Builder shares its result instance with built messages
 * until the first change, when PrepareBuilder copies it, so later edits never alter a message
 * already built. The message caches its serialized size after computing it once.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_Move : pb::GeneratedMessage<S2C_Move, S2C_Move.Builder> {
    private S2C_Move() { }
    /// <summary>
    /// Shared empty message with every has-flag false; it is the Builder's starting state, the
    /// fallback for an unset message, and the value MergeFrom compares against by reference.
    /// </summary>
    private static readonly S2C_Move defaultInstance = new S2C_Move().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom runs Array.BinarySearch on it; the tag array
    /// below is parallel by index, so reordering one means reordering the other, and WriteTo picks
    /// names by these sorted positions.
    /// </summary>
    private static readonly string[] _s2CMoveFieldNames = new string[] { "direction", "seq", "target", "timeStamp" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: seq is 1&lt;&lt;3|0
    /// = 8 (varint), target 2&lt;&lt;3|2 = 18 (length-delimited), direction 3&lt;&lt;3|0 = 24 and
    /// timeStamp 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _s2CMoveFieldTags = new uint[] { 24, 8, 18, 32 };

    public const int SeqFieldNumber = 1;
    private bool hasSeq;
    private int seq_;
    public const int TargetFieldNumber = 2;
    private bool hasTarget;
    private tagPosition target_;
    public const int DirectionFieldNumber = 3;
    private bool hasDirection;
    /// <summary>
    /// East is returned while hasDirection is false, and ClearDirection restores it.
    /// </summary>
    private PlayerDirection direction_ = PlayerDirection.East;
    public const int TimeStampFieldNumber = 4;
    private bool hasTimeStamp;
    private long timeStamp_;

    /// <summary>
    /// -1 marks the size as not yet computed; SerializedSize and CalcSerializedSize both test for
    /// it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_Move() {
      // Reading Battle.Descriptor forces Battle's static initialization to run first, so the
      // descriptor and accessor table returned below exist before anything uses them.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_Move DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_Move DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_Move ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_Move__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_Move, S2C_Move.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_Move__FieldAccessorTable; }
    }
    
    public bool HasSeq {
      get { return hasSeq; }
    }
    public int Seq {
      get { return seq_; }
    }
    
    public bool HasTarget {
      get { return hasTarget; }
    }
    public global::game.protocol.tagPosition Target {
      // Never returns null: an unset or cleared target yields tagPosition's default instance,
      // which is why ClearTarget can store null.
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
        if (!hasSeq) return false;
        if (!hasTarget) return false;
        if (!hasDirection) return false;
        if (!hasTimeStamp) return false;
        // Besides the four has-flags, the nested position must itself report all of its required
        // fields as present.
        if (!Target.IsInitialized) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the total before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _s2CMoveFieldNames;
      if (hasSeq) {
        // Names are indexed by their sorted position, not by field number: direction is [0], seq
        // [1], target [2] and timeStamp [3].
        output.WriteInt32(1, field_names[1], Seq);
      }
      if (hasTarget) {
        output.WriteMessage(2, field_names[2], Target);
      }
      if (hasDirection) {
        // The enum is written as its integer value, so the wire carries the number, not the name.
        output.WriteEnum(3, field_names[0], (int) Direction, Direction);
      }
      if (hasTimeStamp) {
        output.WriteInt64(4, field_names[3], TimeStamp);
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
    /// Adds tag plus value bytes for each present field and the size of any unknown fields, then
    /// caches the total; for example, with only seq = 5 set, ComputeInt32Size(1, 5) gives one tag
    /// byte and one value byte, so the result is 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasTarget) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Target);
      }
      if (hasDirection) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Direction);
      }
      if (hasTimeStamp) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, TimeStamp);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_Move ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload fills a new Builder from the input and finishes it with
      // BuildParsed; the overloads differ only in input type and whether an extension registry is
      // passed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Move ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Move ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Move ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Move ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Move ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Move ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms first read a length prefix and parse only that many bytes, so several
      // messages can follow one another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_Move ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Move ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Move ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is tracked by the Builder's resultIsReadOnly flag
    /// rather than by the message.
    /// </summary>
    private S2C_Move MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Move prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Move, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance or a message already handed out;
      /// every mutating method calls PrepareBuilder to clear it before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_Move result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Move cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original) so the PrepareBuilder call
      /// inside MergeFrom does nothing rather than recursing; if original is the default instance,
      /// MergeFrom returns at once and the new result stays empty.
      /// </summary>
      private S2C_Move PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Move original = result;
          result = new S2C_Move();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_Move MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a result still being edited is copied field
      /// by field so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_Move.Descriptor; }
      }
      
      public override S2C_Move DefaultInstanceForType {
        get { return global::game.protocol.S2C_Move.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check happens here; setting the flag makes the next edit copy the
      /// result, so the returned message stays unchanged.
      /// </summary>
      public override S2C_Move BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Messages of any other type go to the base class's general field-by-field merge.
        if (other is S2C_Move) {
          return MergeFrom((S2C_Move) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_Move other) {
        // The shortcut is a reference comparison, so only the shared default instance is skipped;
        // an equal but separate empty message still runs the full merge.
        if (other == global::game.protocol.S2C_Move.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasTarget) {
          // The target is merged into any existing one rather than replaced; the scalar fields
          // above and below are simply overwritten.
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name; binary search
          // maps the name to its tag, and names with no match are stored as unknown fields before
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CMoveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CMoveFieldTags[field_ordinal];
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
              // A zero tag with no field name cannot name any field, so parsing stops with an
              // error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message's input, so unknowns collected so far are
              // saved and the builder returns; any other unrecognized tag is kept as an unknown
              // field.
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
              // The has-flag takes ReadInt32's return value, so a failed read leaves seq marked as
              // absent.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            case 18: {
              // A repeated target field is merged into the current one: fields the later copy
              // carries overwrite, fields it lacks keep their earlier values.
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasTarget) {
                subBuilder.MergeFrom(Target);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Target property goes through SetTarget, which also sets
              // hasTarget.
              Target = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              object unknown;
              // When the number is not a defined PlayerDirection, hasDirection is left as it was
              // and the raw number is kept as a varint under field 3, so WriteTo still emits it
              // with the unknown fields.
              if(input.ReadEnum(ref result.direction_, out unknown)) {
                result.hasDirection = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 32: {
              result.hasTimeStamp = input.ReadInt64(ref result.timeStamp_);
              break;
            }
          }
        }
        
        // Unknown fields gathered during the loop are attached only once, after input ends.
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
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public global::game.protocol.tagPosition Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      public Builder SetTarget(global::game.protocol.tagPosition value) {
        // Null is rejected; an absent target is expressed with ClearTarget instead.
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
        // The builder is built immediately, so later changes to builderForValue do not reach this
        // message.
        result.target_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTarget(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging happens only when a real target is already present; otherwise the given value is
        // stored directly as the target.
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
        // Storing null is allowed because the Target getter falls back to the default instance.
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
        PrepareBuilder();
        result.hasDirection = true;
        result.direction_ = value;
        return this;
      }
      public Builder ClearDirection() {
        PrepareBuilder();
        result.hasDirection = false;
        // Reset to East to match the field's initial value, so a cleared direction reads the same
        // as one never set.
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
        PrepareBuilder();
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }
      public Builder ClearTimeStamp() {
        PrepareBuilder();
        result.hasTimeStamp = false;
        result.timeStamp_ = 0L;
        return this;
      }
    }
  }
  
}

#endregion
