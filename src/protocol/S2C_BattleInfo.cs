/*
 * Defines an immutable message carrying one required 64-bit integer, endTime, with a Builder used
 * both to construct it and to parse it from bytes, streams or coded input. Static ParseFrom
 * overloads feed a new Builder, whose MergeFrom loop maps tags to the field and keeps anything
 * else as unknown fields. The Builder holds a shared result until PrepareBuilder copies it on the
 * first change, and BuildPartial hands the result out and marks it shared again. WriteTo emits
 * endTime only when it is set, then the unknown fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_BattleInfo : pb::GeneratedMessage<S2C_BattleInfo, S2C_BattleInfo.Builder> {
    private S2C_BattleInfo() { }
    private static readonly S2C_BattleInfo defaultInstance = new S2C_BattleInfo().MakeReadOnly();
    /// <summary>
    /// A single-entry name table, sorted by default for the BinarySearch in the parse loop; its
    /// index matches the tag array.
    /// </summary>
    private static readonly string[] _s2CBattleInfoFieldNames = new string[] { "endTime" };
    /// <summary>
    /// 8 is field 1 with varint wire type 0 (1&lt;&lt;3|0).
    /// </summary>
    private static readonly uint[] _s2CBattleInfoFieldTags = new uint[] { 8 };

    public const int EndTimeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately, so an endTime set to 0 still counts as present.
    /// </summary>
    private bool hasEndTime;
    private long endTime_;

    /// <summary>
    /// Size cache; it stays -1 until CalcSerializedSize first runs.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Touching Battle.Descriptor runs Battle's static initializer, which builds the descriptor and
    /// accessor table that this type returns.
    /// </summary>
    static S2C_BattleInfo() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_BattleInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_BattleInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_BattleInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_BattleInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_BattleInfo, S2C_BattleInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_BattleInfo__FieldAccessorTable; }
    }
    
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
    }
    
    /// <summary>
    /// endTime is required, so a message is initialized only when that field was set or parsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEndTime) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CBattleInfoFieldNames;
      if (hasEndTime) {
        output.WriteInt64(1, field_names[0], EndTime);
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
    /// Adds the tag and varint size for endTime plus the unknown fields, then caches the total. For
    /// example, endTime 300 needs one tag byte and a two-byte varint, 3 bytes in all, while a
    /// negative value takes ten varint bytes as an int64.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, EndTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_BattleInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_BattleInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_BattleInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; immutability comes from the Builder copying before it writes.
    /// </summary>
    private S2C_BattleInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_BattleInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_BattleInfo, Builder> {
      private bool resultIsReadOnly;
      private S2C_BattleInfo result;
      
      /// <summary>
      /// Starts out pointing at the shared default instance; nothing is allocated until a field is
      /// set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_BattleInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, replaces the shared result
      /// with a new one and merges the old values into it, so no message handed out elsewhere is
      /// changed.
      /// </summary>
      private S2C_BattleInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_BattleInfo original = result;
          result = new S2C_BattleInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_BattleInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the new builder; otherwise it copies the values so later
      /// edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_BattleInfo.Descriptor; }
      }
      
      public override S2C_BattleInfo DefaultInstanceForType {
        get { return global::game.protocol.S2C_BattleInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder treats result as shared, so a following SetEndTime works on a
      /// copy and the returned message keeps its value.
      /// </summary>
      public override S2C_BattleInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_BattleInfo) {
          return MergeFrom((S2C_BattleInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns at once for the default instance; otherwise it copies endTime when present and
      /// merges in the other message's unknown fields.
      /// </summary>
      public override Builder MergeFrom(S2C_BattleInfo other) {
        if (other == global::game.protocol.S2C_BattleInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the input ends or an end-group tag closes an enclosing group. The
      /// unknown-field builder is created lazily from the existing unknown fields and written back
      /// at either exit.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input arrives as tag 0 plus a field name: "endTime" becomes tag 8, and any
          // other name is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CBattleInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CBattleInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name is invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Fields other than endTime are kept rather than dropped, so WriteTo writes them out
              // again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt64 writes into the field, and its return value sets the presence flag.
              result.hasEndTime = input.ReadInt64(ref result.endTime_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public long EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(long value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes the value and clears the flag, leaving the message uninitialized until endTime is
      /// set again.
      /// </summary>
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0L;
        return this;
      }
    }
  }
  
}

#endregion
