/*
 * Defines a protocol buffer message carrying two repeated fields: a list of int32 values named
 * seqs and a list of tagPosition sub-messages named aidPos. Instances are immutable once built;
 * all construction goes through the nested Builder, which shares a read-only instance until the
 * first change and then switches to a private mutable copy. Parsing runs through
 * Builder.MergeFrom, which maps wire tags (or, when only a name is supplied, field names) to the
 * two lists and keeps anything else as unknown fields. Serialization writes both lists and the
 * unknown fields back out, caching the computed byte size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace game.protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_PlayerDisappear : pb::GeneratedMessage<S2C_PlayerDisappear, S2C_PlayerDisappear.Builder> {
    private S2C_PlayerDisappear() { }
    /// <summary>
    /// Shared empty instance; MakeReadOnly freezes its lists, so every default-built builder can
    /// point at it without copying.
    /// </summary>
    private static readonly S2C_PlayerDisappear defaultInstance = new S2C_PlayerDisappear().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it; entries line up by index
    /// with the tag array below, so "aidPos" maps to 18 and "seqs" maps to 8.
    /// </summary>
    private static readonly string[] _s2CPlayerDisappearFieldNames = new string[] { "aidPos", "seqs" };
    /// <summary>
    /// 18 is field 2 with the length-delimited wire type, and 8 is field 1 with the varint wire
    /// type.
    /// </summary>
    private static readonly uint[] _s2CPlayerDisappearFieldTags = new uint[] { 18, 8 };
    
    public static S2C_PlayerDisappear DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_PlayerDisappear DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_PlayerDisappear ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Resolved through the Player type, which the static constructor at the end forces to
      // initialize first.
      get { return global::game.protocol.Player.internal__static_game_protocol_S2C_PlayerDisappear__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_PlayerDisappear, S2C_PlayerDisappear.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Player.internal__static_game_protocol_S2C_PlayerDisappear__FieldAccessorTable; }
    }
    
    public const int SeqsFieldNumber = 1;
    private pbc::PopsicleList<int> seqs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> SeqsList {
      // Wrapped as read-only so callers of a built message cannot change seqs through this list.
      get { return pbc::Lists.AsReadOnly(seqs_); }
    }
    public int SeqsCount {
      get { return seqs_.Count; }
    }
    public int GetSeqs(int index) {
      return seqs_[index];
    }
    
    public const int AidPosFieldNumber = 2;
    private pbc::PopsicleList<global::game.protocol.tagPosition> aidPos_ = new pbc::PopsicleList<global::game.protocol.tagPosition>();
    public scg::IList<global::game.protocol.tagPosition> AidPosList {
      get { return aidPos_; }
    }
    public int AidPosCount {
      get { return aidPos_.Count; }
    }
    public global::game.protocol.tagPosition GetAidPos(int index) {
      return aidPos_[index];
    }
    
    /// <summary>
    /// The message declares no required fields of its own, so it is valid exactly when every aidPos
    /// element is valid; an empty list counts as valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::game.protocol.tagPosition element in AidPosList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The value is not used here, but reading SerializedSize fills memoizedSerializedSize before
      // any writing starts.
      int size = SerializedSize;
      string[] field_names = _s2CPlayerDisappearFieldNames;
      if (seqs_.Count > 0) {
        // Index 1 of the sorted names is "seqs" and index 0 is "aidPos", which is why the indexes
        // look swapped relative to the field numbers.
        output.WriteInt32Array(1, field_names[1], seqs_);
      }
      if (aidPos_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagPosition>(2, field_names[0], aidPos_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      {
        int dataSize = 0;
        foreach (int element in SeqsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element is written unpacked, so it gets its own one-byte tag; for seqs {5, 300},
        // the varints take 1 + 2 = 3 bytes and the tags take 2, giving 5.
        size += 1 * seqs_.Count;
      }
      foreach (global::game.protocol.tagPosition element in AidPosList) {
        // ComputeMessageSize includes the tag, the length prefix and the body of each tagPosition.
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      // The cached value stays valid because a message exposed through the public surface is
      // frozen and cannot change its size afterwards.
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_PlayerDisappear ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a fresh builder, a merge of the input,
      // then BuildParsed to freeze the result.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited variants first read a varint length prefix, so several messages can be read
      // one after another from the same stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S2C_PlayerDisappear ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns this, so it can be chained from a constructor call
    /// or from BuildPartial.
    /// </summary>
    private S2C_PlayerDisappear MakeReadOnly() {
      seqs_.MakeReadOnly();
      aidPos_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_PlayerDisappear prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_PlayerDisappear, Builder> {
      /// <summary>
      /// When true, result may be shared with the default instance, with a built message or with
      /// another builder, so it must not be mutated directly.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_PlayerDisappear result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_PlayerDisappear cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: every mutator calls this first, so a message already handed out by
      /// BuildPartial, or one shared by Clone, is never changed.
      /// </summary>
      private S2C_PlayerDisappear PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_PlayerDisappear original = result;
          result = new S2C_PlayerDisappear();
          resultIsReadOnly = false;
          // Copies the old contents into the new mutable instance by appending its lists and
          // unknown fields.
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_PlayerDisappear MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default without allocating; the next mutation makes a fresh
        // copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared safely; a mutable one is copied so the two builders
          // do not alter each other.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_PlayerDisappear.Descriptor; }
      }
      
      public override S2C_PlayerDisappear DefaultInstanceForType {
        get { return global::game.protocol.S2C_PlayerDisappear.DefaultInstance; }
      }
      
      public override S2C_PlayerDisappear BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking read-only here means the next change on this builder makes a new copy instead of
        // changing the returned message.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_PlayerDisappear) {
          return MergeFrom((S2C_PlayerDisappear) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_PlayerDisappear other) {
        // Merging the empty default would add nothing, so the copy step is skipped entirely.
        if (other == global::game.protocol.S2C_PlayerDisappear.DefaultInstance) return this;
        PrepareBuilder();
        if (other.seqs_.Count != 0) {
          // Repeated fields are appended, not replaced: a builder holding seqs {1} merged with {2,
          // 3} ends up with {1, 2, 3}.
          result.seqs_.Add(other.seqs_);
        }
        if (other.aidPos_.Count != 0) {
          result.aidPos_.Add(other.aidPos_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily from the existing unknown fields, so earlier unknown data is kept and a
        // message with none allocates nothing.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that still carries a name comes from a name-based reader; the name is
          // turned back into its wire tag through the sorted name table.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CPlayerDisappearFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CPlayerDisappearFieldTags[field_ordinal];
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
              // A zero tag with no name is not a valid wire tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a nested group, so the method
              // stops here and leaves the rest of the input to the caller.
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
            case 8:
            // 8 is the unpacked varint form and 10 the packed length-delimited form of field 1;
            // ReadInt32Array appends values in either case.
            case 10: {
              input.ReadInt32Array(tag, field_name, result.seqs_);
              break;
            }
            case 18: {
              // Each nested tagPosition is parsed against its default instance and appended in the
              // order it appears.
              input.ReadMessageArray(tag, field_name, result.aidPos_, global::game.protocol.tagPosition.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public pbc::IPopsicleList<int> SeqsList {
        // Returns the live mutable list after the copy step, so edits made through it change this
        // builder directly.
        get { return PrepareBuilder().seqs_; }
      }
      public int SeqsCount {
        // Reads only, so it can use result without forcing a copy.
        get { return result.SeqsCount; }
      }
      public int GetSeqs(int index) {
        return result.GetSeqs(index);
      }
      public Builder SetSeqs(int index, int value) {
        PrepareBuilder();
        // Throws for an index outside 0 to SeqsCount - 1, the same as indexing the list.
        result.seqs_[index] = value;
        return this;
      }
      public Builder AddSeqs(int value) {
        PrepareBuilder();
        result.seqs_.Add(value);
        return this;
      }
      public Builder AddRangeSeqs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.seqs_.Add(values);
        return this;
      }
      public Builder ClearSeqs() {
        PrepareBuilder();
        result.seqs_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::game.protocol.tagPosition> AidPosList {
        get { return PrepareBuilder().aidPos_; }
      }
      public int AidPosCount {
        get { return result.AidPosCount; }
      }
      public global::game.protocol.tagPosition GetAidPos(int index) {
        return result.GetAidPos(index);
      }
      public Builder SetAidPos(int index, global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aidPos_[index] = value;
        return this;
      }
       public Builder SetAidPos(int index, global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message that the given builder produces at the time of this call.
        result.aidPos_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAidPos(global::game.protocol.tagPosition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aidPos_.Add(value);
        return this;
      }
      public Builder AddAidPos(global::game.protocol.tagPosition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aidPos_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAidPos(scg::IEnumerable<global::game.protocol.tagPosition> values) {
        PrepareBuilder();
        // Appends the values in enumeration order to the end of the current list.
        result.aidPos_.Add(values);
        return this;
      }
      public Builder ClearAidPos() {
        PrepareBuilder();
        result.aidPos_.Clear();
        return this;
      }
    }
    static S2C_PlayerDisappear() {
      // The comparison result is discarded; reading Player.Descriptor forces the Player type's
      // static initialization, so the descriptor and accessor table used by this class exist
      // before first use.
      object.ReferenceEquals(global::game.protocol.Player.Descriptor, null);
    }
  }
  
  #endregion
  
}
