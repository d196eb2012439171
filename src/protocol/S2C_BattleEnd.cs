/*
 * Defines an immutable message with a required 32-bit integer action and an optional nested
 * tagStatistics, plus a Builder that assembles it. Parsing goes through the static ParseFrom
 * overloads into a fresh Builder. Its MergeFrom loop reads tags and fills the builder's private
 * result instance, which BuildParsed then hands back. The Builder shares its result with the
 * default instance or a prototype until the first change, when PrepareBuilder copies it, so built
 * messages keep their values after later builder calls. Serialization writes the present fields in
 * field-number order, then any unknown fields kept from parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_BattleEnd : pb::GeneratedMessage<S2C_BattleEnd, S2C_BattleEnd.Builder> {
    private S2C_BattleEnd() { }
    private static readonly S2C_BattleEnd defaultInstance = new S2C_BattleEnd().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parse loop looks names up with Array.BinarySearch;
    /// each name's index maps to the wire tag at the same index in the tags array.
    /// </summary>
    private static readonly string[] _s2CBattleEndFieldNames = new string[] { "action", "statistics" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type: action is
    /// 1&lt;&lt;3|0 (varint) = 8, and statistics is 2&lt;&lt;3|2 (length-delimited) = 18.
    /// </summary>
    private static readonly uint[] _s2CBattleEndFieldTags = new uint[] { 8, 18 };

    public const int ActionFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept beside the value, so an action that was set to 0 can be told apart
    /// from one never set.
    /// </summary>
    private bool hasAction;
    private int action_;
    public const int StatisticsFieldNumber = 2;
    private bool hasStatistics;
    private tagStatistics statistics_;

    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores the result here and
    /// later reads return it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor forces that class's static initialization before this type uses
    /// the descriptor and accessor table that come from Battle.
    /// </summary>
    static S2C_BattleEnd() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_BattleEnd DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_BattleEnd DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_BattleEnd ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_BattleEnd__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_BattleEnd, S2C_BattleEnd.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_BattleEnd__FieldAccessorTable; }
    }
    
    public bool HasAction {
      get { return hasAction; }
    }
    public int Action {
      get { return action_; }
    }
    
    public bool HasStatistics {
      get { return hasStatistics; }
    }
    /// <summary>
    /// Never returns null: an absent or cleared value reads as the tagStatistics default instance,
    /// so check HasStatistics to learn whether one was set.
    /// </summary>
    public global::game.protocol.tagStatistics Statistics {
      get { return statistics_ ?? global::game.protocol.tagStatistics.DefaultInstance; }
    }
    
    /// <summary>
    /// action is required, so a message without it is not initialized even when statistics is
    /// valid; statistics is checked only when present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAction) return false;
        if (HasStatistics) {
          if (!Statistics.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CBattleEndFieldNames;
      if (hasAction) {
        output.WriteInt32(1, field_names[0], Action);
      }
      if (hasStatistics) {
        output.WriteMessage(2, field_names[1], Statistics);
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
    /// Adds the tag-plus-value size of each present field and the unknown fields. For example, an
    /// action of 5 alone costs one tag byte and one varint byte, 2 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAction) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Action);
      }
      if (hasStatistics) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Statistics);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every parse overload works through a fresh Builder and finishes with BuildParsed, so each
    /// call yields a new message.
    /// </summary>
    public static S2C_BattleEnd ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleEnd ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_BattleEnd ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_BattleEnd ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag rather than inside the message.
    /// </summary>
    private S2C_BattleEnd MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_BattleEnd prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_BattleEnd, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_BattleEnd result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_BattleEnd cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: on the first change it swaps in a new message and merges the shared one
      /// into it, so the shared instance is never modified. Every setter, clear-field method and
      /// merge calls this first.
      /// </summary>
      private S2C_BattleEnd PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_BattleEnd original = result;
          result = new S2C_BattleEnd();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_BattleEnd MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Falls back to the shared default instance instead of clearing fields in place, so a
      /// message already returned by BuildPartial stays as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied by merging into a new
      /// Builder, so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_BattleEnd.Descriptor; }
      }
      
      public override S2C_BattleEnd DefaultInstanceForType {
        get { return global::game.protocol.S2C_BattleEnd.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again before returning it, so the next change through this builder
      /// copies it first and the returned message keeps its values.
      /// </summary>
      public override S2C_BattleEnd BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_BattleEnd) {
          return MergeFrom((S2C_BattleEnd) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_BattleEnd other) {
        // Merging the default instance changes nothing, which also lets PrepareBuilder copy from
        // it without work.
        if (other == global::game.protocol.S2C_BattleEnd.DefaultInstance) return this;
        PrepareBuilder();
        // The scalar action is overwritten when the source has it; statistics is merged field by
        // field through MergeStatistics rather than replaced.
        if (other.HasAction) {
          Action = other.Action;
        }
        if (other.HasStatistics) {
          MergeStatistics(other.Statistics);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag arrives. Unknown fields go into a builder
      /// seeded with the current unknown fields, created only when the first one appears and stored
      /// back at either exit.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input gave a field name instead of a number. A known name
          // is turned into its wire tag; an unknown one is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CBattleEndFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CBattleEndFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name is not a valid field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed inside an enclosing group;
              // the unknown fields read so far are saved before returning.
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
              result.hasAction = input.ReadInt32(ref result.action_);
              break;
            }
            case 18: {
              // A repeated statistics field merges into the one already read instead of replacing
              // it, as protobuf requires for message fields.
              global::game.protocol.tagStatistics.Builder subBuilder = global::game.protocol.tagStatistics.CreateBuilder();
              if (result.hasStatistics) {
                subBuilder.MergeFrom(Statistics);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Statistics = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasAction {
        get { return result.hasAction; }
      }
      public int Action {
        get { return result.Action; }
        set { SetAction(value); }
      }
      public Builder SetAction(int value) {
        PrepareBuilder();
        result.hasAction = true;
        result.action_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the field is left out of serialization and
      /// IsInitialized becomes false.
      /// </summary>
      public Builder ClearAction() {
        PrepareBuilder();
        result.hasAction = false;
        result.action_ = 0;
        return this;
      }
      
      public bool HasStatistics {
        get { return result.hasStatistics; }
      }
      public global::game.protocol.tagStatistics Statistics {
        get { return result.Statistics; }
        set { SetStatistics(value); }
      }
      /// <summary>
      /// Null is rejected, and the given reference is stored directly.
      /// </summary>
      public Builder SetStatistics(global::game.protocol.tagStatistics value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStatistics = true;
        result.statistics_ = value;
        return this;
      }
      public Builder SetStatistics(global::game.protocol.tagStatistics.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStatistics = true;
        result.statistics_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If real statistics are already present, merges value into a copy of them. If there are
      /// none, or only the default instance, value is stored as it is. In both cases HasStatistics
      /// becomes true.
      /// </summary>
      public Builder MergeStatistics(global::game.protocol.tagStatistics value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStatistics &&
            result.statistics_ != global::game.protocol.tagStatistics.DefaultInstance) {
            result.statistics_ = global::game.protocol.tagStatistics.CreateBuilder(result.statistics_).MergeFrom(value).BuildPartial();
        } else {
          result.statistics_ = value;
        }
        result.hasStatistics = true;
        return this;
      }
      /// <summary>
      /// Sets the field to null; the Statistics getter then returns the default instance.
      /// </summary>
      public Builder ClearStatistics() {
        PrepareBuilder();
        result.hasStatistics = false;
        result.statistics_ = null;
        return this;
      }
    }
  }
  
}

#endregion
