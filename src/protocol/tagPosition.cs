/*
 * Represents a pair of integer coordinates, x and y, as a protocol buffer message with a Builder;
 * both coordinates are required. A Builder starts from the shared default instance and copies it
 * into a private instance on the first setter or merge. On build it hands that instance out and
 * marks it shared again, so later changes copy first. The ParseFrom overloads run a Builder's
 * merge and build. WriteTo and SerializedSize cover only set coordinates plus retained unknown
 * fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class tagPosition : pb::GeneratedMessage<tagPosition, tagPosition.Builder> {
    private tagPosition() { }
    private static readonly tagPosition defaultInstance = new tagPosition().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for the BinarySearch in the stream MergeFrom, with the tags below
    /// at matching indexes.
    /// </summary>
    private static readonly string[] _tagPositionFieldNames = new string[] { "x", "y" };
    /// <summary>
    /// Tags are field number times eight plus wire type 0 for a varint: x is 1*8 = 8 and y is 2*8 =
    /// 16.
    /// </summary>
    private static readonly uint[] _tagPositionFieldTags = new uint[] { 8, 16 };

    public const int XFieldNumber = 1;
    /// <summary>
    /// Has-flags record presence separately from the value. A coordinate set to 0 is still written
    /// and still satisfies IsInitialized.
    /// </summary>
    private bool hasX;
    private int x_;
    public const int YFieldNumber = 2;
    private bool hasY;
    private int y_;

    /// <summary>
    /// -1 marks the size as not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static tagPosition() {
      // Touching Common.Descriptor forces Common's static initializer to run. The descriptor and
      // accessor table getters below return fields of Common. The comparison result is ignored.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static tagPosition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override tagPosition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override tagPosition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPosition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<tagPosition, tagPosition.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_tagPosition__FieldAccessorTable; }
    }
    
    public bool HasX {
      get { return hasX; }
    }
    public int X {
      get { return x_; }
    }
    
    public bool HasY {
      get { return hasY; }
    }
    public int Y {
      get { return y_; }
    }
    
    /// <summary>
    /// Both coordinates are required, so a position with only x set is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasX) return false;
        if (!hasY) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes x, then y when set, then unknown fields, so field 1 always precedes field 2 in the
    /// output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tagPositionFieldNames;
      if (hasX) {
        output.WriteInt32(1, field_names[0], X);
      }
      if (hasY) {
        output.WriteInt32(2, field_names[1], Y);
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
    /// Each set coordinate adds its one-byte tag plus the varint size of its value. For x = 5 and y
    /// = 300 that is 1+1 plus 1+2, so 5 bytes before unknown fields. A negative Int32 takes ten
    /// bytes as a varint. The total is cached for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasX) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, X);
      }
      if (hasY) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Y);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts an empty Builder, merges the input and finishes with
    /// BuildParsed. The delimited forms read one length-prefixed message.
    /// </summary>
    public static tagPosition ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPosition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPosition ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static tagPosition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static tagPosition ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPosition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPosition ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static tagPosition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static tagPosition ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static tagPosition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private tagPosition MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it, and copying waits until the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(tagPosition prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion that collects coordinates and produces tagPosition instances, using
    /// copy-on-write over result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<tagPosition, Builder> {
      /// <summary>
      /// True while result may be shared with other code, meaning the default instance, a prototype
      /// or a built message. While true, result must not be written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private tagPosition result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(tagPosition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called first by every mutating member. A shared result is swapped for a fresh instance
      /// holding the old values. The flag is cleared before MergeFrom, so the nested call back into
      /// this method does not recurse.
      /// </summary>
      private tagPosition PrepareBuilder() {
        if (resultIsReadOnly) {
          tagPosition original = result;
          result = new tagPosition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override tagPosition MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance, and the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be pointed at by the clone as well. A private result is copied through
      /// MergeFrom, so the two builders don't change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.tagPosition.Descriptor; }
      }
      
      public override tagPosition DefaultInstanceForType {
        get { return global::game.protocol.tagPosition.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking that both coordinates are set, and marks it shared so
      /// later setters copy first.
      /// </summary>
      public override tagPosition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is tagPosition) {
          return MergeFrom((tagPosition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the coordinates set in other and merges its unknown fields. Merging the
      /// default instance returns at once without making a copy.
      /// </summary>
      public override Builder MergeFrom(tagPosition other) {
        if (other == global::game.protocol.tagPosition.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasX) {
          X = other.X;
        }
        if (other.HasY) {
          Y = other.Y;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the stream ends or an end-group tag arrives. Known tags go
      /// straight into result, and others are collected as unknown fields, created on first need
      /// from the existing set.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from named-field input. The name is mapped to its tag
          // through the sorted tables, and unmatched names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tagPositionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tagPositionFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that carries no name is not a valid field tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message within an enclosing group, so reading returns
              // here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognized tags are kept rather than dropped. For example, x sent with wire type
              // 5 arrives as tag 13 and is stored as unknown rather than read into x.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag comes from the read's return value, and a repeated tag overwrites the
              // earlier coordinate.
              result.hasX = input.ReadInt32(ref result.x_);
              break;
            }
            case 16: {
              result.hasY = input.ReadInt32(ref result.y_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasX {
        get { return result.hasX; }
      }
      public int X {
        get { return result.X; }
        set { SetX(value); }
      }
      public Builder SetX(int value) {
        PrepareBuilder();
        result.hasX = true;
        result.x_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so IsInitialized fails until the
      /// coordinate is set again.
      /// </summary>
      public Builder ClearX() {
        PrepareBuilder();
        result.hasX = false;
        result.x_ = 0;
        return this;
      }
      
      public bool HasY {
        get { return result.hasY; }
      }
      public int Y {
        get { return result.Y; }
        set { SetY(value); }
      }
      public Builder SetY(int value) {
        PrepareBuilder();
        result.hasY = true;
        result.y_ = value;
        return this;
      }
      public Builder ClearY() {
        PrepareBuilder();
        result.hasY = false;
        result.y_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
