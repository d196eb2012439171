/*
 * Holds a client-to-server revive request with one required enum field, target, plus a nested
 * Builder that is the only way to set it. The Builder edits a private copy made on the first
 * change and returns that copy from BuildPartial. Afterwards it copies again before any further
 * change, so a built message keeps its value. Parsing runs a new Builder's MergeFrom loop and then
 * builds, and WriteTo emits target only when it is set. A target number that is not a
 * ReviveTargetType member is kept as an unknown field and does not set the field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_Revive : pb::GeneratedMessage<C2S_Revive, C2S_Revive.Builder> {
    private C2S_Revive() { }
    private static readonly C2S_Revive defaultInstance = new C2S_Revive().MakeReadOnly();
    private static readonly string[] _c2SReviveFieldNames = new string[] { "target" };
    private static readonly uint[] _c2SReviveFieldTags = new uint[] { 8 };

    public const int TargetFieldNumber = 1;
    private bool hasTarget;
    /// <summary>
    /// This is the value returned while target is unset. hasTarget, not this value, records
    /// presence, so an explicit BATTLE and a missing field stay distinct.
    /// </summary>
    private ReviveTargetType target_ = ReviveTargetType.BATTLE;

    private int memoizedSerializedSize = -1;

    static C2S_Revive() {
      // Evaluating Battle.Descriptor runs Battle's static initialisation so the descriptor and
      // accessor table exist; the comparison result is unused.
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static C2S_Revive DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_Revive DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_Revive ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_Revive__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_Revive, C2S_Revive.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_Revive__FieldAccessorTable; }
    }
    
    public bool HasTarget {
      get { return hasTarget; }
    }
    /// <summary>
    /// Returns BATTLE when the field was never set, so check HasTarget to tell the two cases apart.
    /// </summary>
    public global::game.protocol.ReviveTargetType Target {
      get { return target_; }
    }
    
    public override bool IsInitialized {
      get {
        // target is required, so a message without it is incomplete and BuildParsed rejects such
        // input when parsing.
        if (!hasTarget) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SReviveFieldNames;
      // An unset target produces no bytes at all, not even a tag.
      if (hasTarget) {
        output.WriteEnum(1, field_names[0], (int) Target, Target);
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
      // ComputeEnumSize counts the one-byte tag plus the varint of the number. A numeric value of
      // 3 gives 1 + 1 = 2 bytes, while 200 needs a two-byte varint, 3 bytes in all.
      if (hasTarget) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Target);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static C2S_Revive ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_Revive ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_Revive ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_Revive ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing: the only field is a value, and it changes only through a builder
    /// that copies first.
    /// </summary>
    private C2S_Revive MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_Revive prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_Revive, Builder> {
      private bool resultIsReadOnly;
      private C2S_Revive result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(C2S_Revive cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change this copies the shared message into a new one. The flag is cleared
      /// before MergeFrom, so MergeFrom's own PrepareBuilder call does nothing.
      /// </summary>
      private C2S_Revive PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_Revive original = result;
          result = new C2S_Revive();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_Revive MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; an editable one is copied so two builders never write the
      /// same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_Revive.Descriptor; }
      }
      
      public override C2S_Revive DefaultInstanceForType {
        get { return global::game.protocol.C2S_Revive.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's instance itself and marks it read-only, so the next setter call
      /// copies it and the returned message keeps its value.
      /// </summary>
      public override C2S_Revive BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_Revive) {
          return MergeFrom((C2S_Revive) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(C2S_Revive other) {
        // Merging the empty default carries no field and no unknowns, so the copy is skipped.
        if (other == global::game.protocol.C2S_Revive.DefaultInstance) return this;
        PrepareBuilder();
        // A set target in other overwrites this one; an unset one leaves the current value alone.
        if (other.HasTarget) {
          Target = other.Target;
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
          // Name-based inputs report tag 0 plus a name. The name is found by binary search in the
          // sorted name array and swapped for tag 8, while unrecognised names go to the unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SReviveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SReviveFieldTags[field_ordinal];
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
              // Returns at an end-group tag so a group-encoded parent can resume; the unknown
              // fields gathered so far are stored first.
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
              object unknown;
              // ReadEnum sets target_ and returns true only for a defined ReviveTargetType number.
              // Otherwise target_ and hasTarget keep their previous values and the raw number is
              // saved as unknown varint field 1, so a fresh builder is still left without a
              // target.
              if(input.ReadEnum(ref result.target_, out unknown)) {
                result.hasTarget = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
          }
        }
        
        // The collected unknowns are stored once at the end; if none were seen, the existing set
        // is kept as it is.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasTarget {
        get { return result.hasTarget; }
      }
      public global::game.protocol.ReviveTargetType Target {
        get { return result.Target; }
        set { SetTarget(value); }
      }
      /// <summary>
      /// Copies the shared message first, then marks the field present together with its value.
      /// </summary>
      public Builder SetTarget(global::game.protocol.ReviveTargetType value) {
        PrepareBuilder();
        result.hasTarget = true;
        result.target_ = value;
        return this;
      }
      public Builder ClearTarget() {
        PrepareBuilder();
        result.hasTarget = false;
        // Resets target to BATTLE so Target reads the same as on a message that never had it.
        result.target_ = global::game.protocol.ReviveTargetType.BATTLE;
        return this;
      }
    }
  }
  
}

#endregion
