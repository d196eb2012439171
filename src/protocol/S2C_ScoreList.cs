/*
 * Carries a list of tagPlayerScore entries and a required int32 myPostion, and converts them to
 * and from the protocol buffers wire format. A built message is frozen, so every change goes
 * through the nested Builder. The Builder copies the message on its first write and freezes it
 * again in BuildPartial. The static ParseFrom overloads pass the input to Builder.MergeFrom, which
 * reads tags until the input ends, and finish with BuildParsed. WriteTo emits the fields in
 * field-number order, followed by any unknown fields kept from parsing, using a size that
 * SerializedSize computes once and caches.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_ScoreList : pb::GeneratedMessage<S2C_ScoreList, S2C_ScoreList.Builder> {
    private S2C_ScoreList() { }
    /// <summary>
    /// Shared empty, frozen instance. Builders start from it, and MergeFrom compares against it by
    /// reference to skip it, so it must never be modified.
    /// </summary>
    private static readonly S2C_ScoreList defaultInstance = new S2C_ScoreList().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so MergeFrom can binary-search them. Each name pairs with the tag at
    /// the same index in the next array, e.g. "myPostion" at index 0 maps to 16; WriteTo uses the
    /// same indexes, so playerScores is index 1.
    /// </summary>
    private static readonly string[] _s2CScoreListFieldNames = new string[] { "myPostion", "playerScores" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus the wire type: myPostion is
    /// (2&lt;&lt;3)|0 = 16 for a varint, and playerScores is (1&lt;&lt;3)|2 = 10 for a
    /// length-delimited message.
    /// </summary>
    private static readonly uint[] _s2CScoreListFieldTags = new uint[] { 16, 10 };

    public const int PlayerScoresFieldNumber = 1;
    /// <summary>
    /// Frozen by MakeReadOnly when the message is built, after which the list refuses changes.
    /// </summary>
    private pbc::PopsicleList<global::game.protocol.tagPlayerScore> playerScores_ = new pbc::PopsicleList<global::game.protocol.tagPlayerScore>();
    public const int MyPostionFieldNumber = 2;
    /// <summary>
    /// Kept apart from the value because 0 is a valid position, and the value alone can't tell set
    /// from unset.
    /// </summary>
    private bool hasMyPostion;
    private int myPostion_;

    /// <summary>
    /// -1 means not yet computed. The cached value stays valid because a built message no longer
    /// changes.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// The comparison result is discarded. Reading Battle.Descriptor makes the runtime initialize
    /// Battle's static state when this type is first used, before the descriptor and accessor table
    /// below are read from Battle.
    /// </summary>
    static S2C_ScoreList() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static S2C_ScoreList DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_ScoreList DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_ScoreList ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ScoreList__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_ScoreList, S2C_ScoreList.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_S2C_ScoreList__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Returns the internal list itself, not a copy. On a built message it is frozen, so entries
    /// are changed through a Builder.
    /// </summary>
    public scg::IList<global::game.protocol.tagPlayerScore> PlayerScoresList {
      get { return playerScores_; }
    }
    public int PlayerScoresCount {
      get { return playerScores_.Count; }
    }
    public global::game.protocol.tagPlayerScore GetPlayerScores(int index) {
      return playerScores_[index];
    }
    
    public bool HasMyPostion {
      get { return hasMyPostion; }
    }
    public int MyPostion {
      get { return myPostion_; }
    }
    
    /// <summary>
    /// Complete only when myPostion is set and every nested score is itself complete; an empty list
    /// passes. BuildParsed refuses a parsed message that fails this check, so input without
    /// myPostion does not parse.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMyPostion) return false;
        foreach (global::game.protocol.tagPlayerScore element in PlayerScoresList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// An empty list and an unset myPostion write nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The value is not used below. Reading it fills the cached size of this message and, through
      // ComputeMessageSize, of each entry before they are written with length prefixes.
      int size = SerializedSize;
      string[] field_names = _s2CScoreListFieldNames;
      if (playerScores_.Count > 0) {
        output.WriteMessageArray<global::game.protocol.tagPlayerScore>(1, field_names[1], playerScores_);
      }
      if (hasMyPostion) {
        output.WriteInt32(2, field_names[0], MyPostion);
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
    /// For each entry, ComputeMessageSize counts its tag, length prefix and body; the myPostion
    /// varint and any retained unknown fields are then added. Example: myPostion 5 alone costs one
    /// tag byte plus one value byte, 2 in total, while a negative position encodes as a 10-byte
    /// varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::game.protocol.tagPlayerScore element in PlayerScoresList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasMyPostion) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MyPostion);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder, so the returned message is frozen and has
    /// passed IsInitialized.
    /// </summary>
    public static S2C_ScoreList ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then only that many bytes, so several messages can be read in
    /// turn from one stream.
    /// </summary>
    public static S2C_ScoreList ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_ScoreList ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_ScoreList ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns this same instance. The scalar fields are only written
    /// by the Builder, before this call.
    /// </summary>
    private S2C_ScoreList MakeReadOnly() {
      playerScores_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message and copies it only on its first write, so this instance
    /// is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_ScoreList prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_ScoreList, Builder> {
      private bool resultIsReadOnly;
      private S2C_ScoreList result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_ScoreList cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutator calls this first. On the first write after construction, Clear or
      /// BuildPartial, it swaps in a fresh message and merges the shared one into it, so messages
      /// handed out earlier stay unchanged. The flag is cleared before MergeFrom because MergeFrom
      /// calls back into this method.
      /// </summary>
      private S2C_ScoreList PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_ScoreList original = result;
          result = new S2C_ScoreList();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_ScoreList MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of clearing lists in place, which would
      /// change a message already built.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by two builders. A writable one is copied,
      /// otherwise edits through either builder would show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_ScoreList.Descriptor; }
      }
      
      public override S2C_ScoreList DefaultInstanceForType {
        get { return global::game.protocol.S2C_ScoreList.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again, so the next write copies it instead of changing the message
      /// returned here. Completeness is not checked here.
      /// </summary>
      public override S2C_ScoreList BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_ScoreList) {
          return MergeFrom((S2C_ScoreList) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's entries and overwrites myPostion only when the other has it
      /// set. Example: merging entries [a, b] with position 3 into [c] with position 1 gives [c, a,
      /// b] and position 3.
      /// </summary>
      public override Builder MergeFrom(S2C_ScoreList other) {
        if (other == global::game.protocol.S2C_ScoreList.DefaultInstance) return this;
        PrepareBuilder();
        if (other.playerScores_.Count != 0) {
          result.playerScores_.Add(other.playerScores_);
        }
        if (other.HasMyPostion) {
          MyPostion = other.MyPostion;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends or an end-group tag closes an enclosing group. A zero tag
      /// paired with a field name comes from name-keyed input: the name is looked up in the sorted
      /// array to recover its numeric tag, and names that don't match are kept as unknown fields. A
      /// zero tag without a name throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the fields already held,
        // and stored back on both exit paths.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CScoreListFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CScoreListFieldTags[field_ordinal];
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
              // This is how parsing stops when the message is read as a group inside another;
              // unknown fields gathered so far are saved first.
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
              // Appends the parsed entries to the existing list, so occurrences spread through the
              // input accumulate.
              input.ReadMessageArray(tag, field_name, result.playerScores_, global::game.protocol.tagPlayerScore.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // ReadInt32 writes straight into the field and returns whether it read a value; that
              // result becomes the presence flag.
              result.hasMyPostion = input.ReadInt32(ref result.myPostion_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own writable list after ensuring it is a private copy. Edits to it
      /// change this builder's result directly.
      /// </summary>
      public pbc::IPopsicleList<global::game.protocol.tagPlayerScore> PlayerScoresList {
        get { return PrepareBuilder().playerScores_; }
      }
      public int PlayerScoresCount {
        // No copy is needed here, since reading a shared message changes nothing.
        get { return result.PlayerScoresCount; }
      }
      public global::game.protocol.tagPlayerScore GetPlayerScores(int index) {
        return result.GetPlayerScores(index);
      }
      /// <summary>
      /// The null check runs before any copy, so a null value leaves the builder as it was.
      /// </summary>
      public Builder SetPlayerScores(int index, global::game.protocol.tagPlayerScore value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerScores_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder now and stores that message, so later edits to that builder don't
      /// reach this list.
      /// </summary>
      public Builder SetPlayerScores(int index, global::game.protocol.tagPlayerScore.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerScores_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPlayerScores(global::game.protocol.tagPlayerScore value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.playerScores_.Add(value);
        return this;
      }
      public Builder AddPlayerScores(global::game.protocol.tagPlayerScore.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.playerScores_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePlayerScores(scg::IEnumerable<global::game.protocol.tagPlayerScore> values) {
        PrepareBuilder();
        result.playerScores_.Add(values);
        return this;
      }
      public Builder ClearPlayerScores() {
        PrepareBuilder();
        result.playerScores_.Clear();
        return this;
      }
      
      public bool HasMyPostion {
        get { return result.hasMyPostion; }
      }
      public int MyPostion {
        get { return result.MyPostion; }
        set { SetMyPostion(value); }
      }
      /// <summary>
      /// Sets the presence flag as well, so 0 still counts as set and is written out.
      /// </summary>
      public Builder SetMyPostion(int value) {
        PrepareBuilder();
        result.hasMyPostion = true;
        result.myPostion_ = value;
        return this;
      }
      /// <summary>
      /// Back to unset, so the result fails IsInitialized until a position is set again.
      /// </summary>
      public Builder ClearMyPostion() {
        PrepareBuilder();
        result.hasMyPostion = false;
        result.myPostion_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
