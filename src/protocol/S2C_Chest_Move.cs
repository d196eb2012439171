/*
 * Defines an immutable server-to-client protocol buffer message with two required fields, an int32
 * Seq and a tagPosition Target, plus the Builder that fills it. Each field has a flag recording
 * whether it was set, independent of its value, and IsInitialized demands both flags and a fully
 * initialized Target. Parsing goes through a fresh Builder and BuildParsed; the Builder keeps its
 * result copy-on-write, copying in PrepareBuilder before the first change and handing the same
 * object out from BuildPartial. The encoded size is cached after its first computation.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_Chest_Move : pb::GeneratedMessage<S2C_Chest_Move, S2C_Chest_Move.Builder> {
    private S2C_Chest_Move() { }
    private static readonly S2C_Chest_Move defaultInstance = new S2C_Chest_Move().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order for the Array.BinarySearch in MergeFrom, with each index
    /// matching the tag array below.
    /// </summary>
    private static readonly string[] _s2CChestMoveFieldNames = new string[] { "seq", "target" };
    /// <summary>
    /// Wire tags: seq is field 1 as a varint, (1 &lt;&lt; 3) | 0 = 8; target is field 2
    /// length-delimited, (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private static readonly uint[] _s2CChestMoveFieldTags = new uint[] { 8, 18 };

    public const int SeqFieldNumber = 1;
    /// <summary>
    /// The flag distinguishes an explicit Seq of 0 from an absent one; only fields whose flag is
    /// set are written.
    /// </summary>
    private bool hasSeq;
    private int seq_;
    public const int TargetFieldNumber = 2;
    private bool hasTarget;
    /// <summary>
    /// Stays null until set; the Target getter substitutes tagPosition's default instance.
    /// </summary>
    private tagPosition target_;

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor forces Battle's static initialiser to run before the descriptor
    /// lookups below.
    /// </summary>
    static S2C_Chest_Move() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_Chest_Move DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_Chest_Move DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_Chest_Move ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_Chest_Move__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_Chest_Move, S2C_Chest_Move.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_Chest_Move__FieldAccessorTable; }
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
      get { return target_ ?? global::game.protocol.tagPosition.DefaultInstance; }
    }
    
    /// <summary>
    /// A message lacking either field, or whose Target lacks its own required fields, fails here
    /// and is therefore rejected by BuildParsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasSeq) return false;
        if (!hasTarget) return false;
        if (!Target.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, each only when its flag is set, then any unknown fields
    /// kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CChestMoveFieldNames;
      if (hasSeq) {
        output.WriteInt32(1, field_names[0], Seq);
      }
      if (hasTarget) {
        output.WriteMessage(2, field_names[1], Target);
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
      if (hasSeq) {
        // Tag byte plus varint: Seq = 5 costs 1 + 1 = 2 bytes, while any negative Seq is
        // sign-extended and costs 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Seq);
      }
      if (hasTarget) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Target);
      }
      // The total is cached and nothing shown clears it, so the message must not change once its
      // size has been asked for.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every parse overload merges into a new Builder and finishes with BuildParsed, so a missing
    /// Seq or Target makes parsing fail.
    /// </summary>
    public static S2C_Chest_Move ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Chest_Move ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_Chest_Move ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Chest_Move ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list to freeze; a built message stays unchanged because its Builder copies
    /// before any further change.
    /// </summary>
    private S2C_Chest_Move MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Chest_Move prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Chest_Move, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a message already built)
      /// and must be copied before changing.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_Chest_Move result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Chest_Move cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run by every mutator. The flag is cleared before MergeFrom(original)
      /// because that merge calls PrepareBuilder again; the cleared flag stops the recursion.
      /// </summary>
      private S2C_Chest_Move PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Chest_Move original = result;
          result = new S2C_Chest_Move();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_Chest_Move MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied by merging, so two builders never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_Chest_Move.Descriptor; }
      }
      
      public override S2C_Chest_Move DefaultInstanceForType {
        get { return global::game.protocol.S2C_Chest_Move.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again so the returned message is not altered by later changes through
      /// this builder.
      /// </summary>
      public override S2C_Chest_Move BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_Chest_Move) {
          return MergeFrom((S2C_Chest_Move) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Seq from other overwrites this one, while a set Target is merged field by field through
      /// MergeTarget; fields other leaves unset keep their current values.
      /// </summary>
      public override Builder MergeFrom(S2C_Chest_Move other) {
        if (other == global::game.protocol.S2C_Chest_Move.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSeq) {
          Seq = other.Seq;
        }
        if (other.HasTarget) {
          MergeTarget(other.Target);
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
        // Loops until ReadTag reports end of input; zero tags carrying a name come from name-based
        // readers and are mapped through the sorted table.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CChestMoveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CChestMoveFieldTags[field_ordinal];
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
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group tag: this message was read as a group inside another, so parsing stops
              // and the caller continues.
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
              // ReadInt32 fills seq_ and its return value becomes the set flag; a later tag-8
              // record overwrites an earlier one.
              result.hasSeq = input.ReadInt32(ref result.seq_);
              break;
            }
            // A repeated tag-18 record merges into the Target already read instead of replacing
            // it; BuildPartial keeps an incomplete position, leaving the required-field check to
            // the outer BuildParsed.
            case 18: {
              global::game.protocol.tagPosition.Builder subBuilder = global::game.protocol.tagPosition.CreateBuilder();
              if (result.hasTarget) {
                subBuilder.MergeFrom(Target);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Target = subBuilder.BuildPartial();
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
      /// <summary>
      /// The setter goes through SetSeq, so the flag is raised even for 0.
      /// </summary>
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
      /// <summary>
      /// Restores the unset state: flag false and value back to 0.
      /// </summary>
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
      /// <summary>
      /// Replaces any current target; null is rejected before the copy-on-write step.
      /// </summary>
      public Builder SetTarget(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      /// <summary>
      /// Finishes the position builder with Build, so a position missing required fields is
      /// rejected here.
      /// </summary>
      public Builder SetTarget(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default target through a copy finished with BuildPartial; with
      /// no target, or only the default instance, value is stored as it is. Either way the flag
      /// ends up true.
      /// </summary>
      public Builder MergeTarget(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTarget &&
            result.target_ != global::game.protocol.tagPosition.DefaultInstance) {
            result.target_ = global::game.protocol.tagPosition.CreateBuilder(result.target_).MergeFrom(value).BuildPartial();
        } else {
          result.target_ = value;
        }
        result.hasTarget = true;
        return this;
      }
      /// <summary>
      /// Back to null, so Target reads the default instance again and nothing is written for field
      /// 2.
      /// </summary>
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        result.target_ = null;
        return this;
      }
    }
  }
  
}

#endregion
