/*
 * Defines an immutable protocol buffer message with a single required int32 field, mapId (field
 * 1), together with a nested Builder that assembles it. Parsing goes through the static ParseFrom
 * overloads into a fresh Builder's MergeFrom loop, and writing goes through WriteTo using the size
 * cached by CalcSerializedSize. Because the field is required, IsInitialized stays false until
 * mapId has been set or read. The Builder shares a read-only message until its first change and
 * then copies it through PrepareBuilder.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_SceneInfo : pb::GeneratedMessage<S2C_SceneInfo, S2C_SceneInfo.Builder> {
    private S2C_SceneInfo() { }
    /// <summary>
    /// Shared message with mapId unset, so its IsInitialized is false; every new Builder starts
    /// from it.
    /// </summary>
    private static readonly S2C_SceneInfo defaultInstance = new S2C_SceneInfo().MakeReadOnly();
    /// <summary>
    /// Names and tags line up by index, and the names must stay in ordinal order for the binary
    /// search in MergeFrom.
    /// </summary>
    private static readonly string[] _s2CSceneInfoFieldNames = new string[] { "mapId" };
    /// <summary>
    /// Tag 8 is field number 1 with wire type 0 (varint): (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _s2CSceneInfoFieldTags = new uint[] { 8 };

    public const int MapIdFieldNumber = 1;
    /// <summary>
    /// Tells a mapId that was never set apart from one explicitly set to 0, since both leave mapId_
    /// at 0.
    /// </summary>
    private bool hasMapId;
    private int mapId_;

    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize fills it in on first use.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Battle.Descriptor forces Battle's static initialization before the descriptor or
    /// accessor table below is read; the comparison's result is discarded.
    /// </summary>
    static S2C_SceneInfo() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_SceneInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_SceneInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_SceneInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_SceneInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_SceneInfo, S2C_SceneInfo.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_SceneInfo__FieldAccessorTable; }
    }
    
    public bool HasMapId {
      get { return hasMapId; }
    }
    public int MapId {
      get { return mapId_; }
    }
    
    /// <summary>
    /// The only check is that mapId is present; any value passes, including 0 and negatives.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMapId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CSceneInfoFieldNames;
      // An unset mapId writes nothing, while one set to 0 is still written.
      if (hasMapId) {
        output.WriteInt32(1, field_names[0], MapId);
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
    /// A set mapId costs one tag byte plus its varint. For example, 5 takes 1 + 1 = 2 bytes and 300
    /// takes 1 + 2 = 3, while any negative value is sign-extended to 10 bytes, so -1 takes 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMapId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MapId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload merges its input into a new Builder and finishes it with
    /// BuildParsed; the delimited ones read a length prefix first.
    /// </summary>
    public static S2C_SceneInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_SceneInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_SceneInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_SceneInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only a scalar field is held, so there is nothing to freeze, and the same object is returned.
    /// </summary>
    private S2C_SceneInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_SceneInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_SceneInfo, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a built message;
      /// changes must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_SceneInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_SceneInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the first change swaps a shared result for a new message and merges the old
      /// value into it. The flag is cleared first, so MergeFrom's own PrepareBuilder call does not
      /// copy again.
      /// </summary>
      private S2C_SceneInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_SceneInfo original = result;
          result = new S2C_SceneInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_SceneInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared; a writable one is copied by merging, so the two Builders do
      /// not affect each other afterwards.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_SceneInfo.Descriptor; }
      }
      
      public override S2C_SceneInfo DefaultInstanceForType {
        get { return global::game.protocol.S2C_SceneInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking that mapId is set. Marking it read-only again
      /// makes the next setter copy it first.
      /// </summary>
      public override S2C_SceneInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_SceneInfo) {
          return MergeFrom((S2C_SceneInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_SceneInfo other) {
        // Merging the default instance, whose mapId is unset, changes nothing, so this returns
        // before any copy is made.
        if (other == global::game.protocol.S2C_SceneInfo.DefaultInstance) return this;
        PrepareBuilder();
        // A set mapId in other overwrites this builder's value; an unset one leaves it as it is.
        if (other.HasMapId) {
          MapId = other.MapId;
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
          // A named field found in the arrays is turned into its tag; an unmatched name is kept as
          // an unknown field and reading moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CSceneInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CSceneInfoFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it was read as a group, so the method
              // returns without reading further.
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
            // ReadInt32 stores the value in mapId_ and its result sets hasMapId; if field 1
            // appears more than once, the last value read wins.
            case 8: {
              result.hasMapId = input.ReadInt32(ref result.mapId_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasMapId {
        get { return result.hasMapId; }
      }
      /// <summary>
      /// The setter goes through SetMapId so that the copy-on-write step runs; the getter reads
      /// result without copying.
      /// </summary>
      public int MapId {
        get { return result.MapId; }
        set { SetMapId(value); }
      }
      public Builder SetMapId(int value) {
        PrepareBuilder();
        result.hasMapId = true;
        result.mapId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the unset state, with hasMapId false and mapId_ back to 0, which makes the
      /// message uninitialized again.
      /// </summary>
      public Builder ClearMapId() {
        PrepareBuilder();
        result.hasMapId = false;
        result.mapId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
