/*
 * Builds and holds the protobuf file descriptor for five message types: S2C_PlayerDisappear,
 * S2C_PlayerInfos, S2C_PlayerInfoUpdate, S2C_Goods and C2S_SelectSkin. The static constructor
 * decodes an embedded Base64 descriptor and builds it against Common's descriptor. Through a
 * callback, it stores the root plus one message descriptor and one field accessor table per type.
 * Those static fields are what the message classes read, so this type must be initialized before
 * they are used.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Player {
  #region Static variables
  /// <summary>
  /// Each descriptor and accessor-table pair is set once, inside the assigner callback during
  /// static construction.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerDisappear__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerDisappear, global::game.protocol.S2C_PlayerDisappear.Builder> internal__static_game_protocol_S2C_PlayerDisappear__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerInfos__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerInfos, global::game.protocol.S2C_PlayerInfos.Builder> internal__static_game_protocol_S2C_PlayerInfos__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_PlayerInfoUpdate__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerInfoUpdate, global::game.protocol.S2C_PlayerInfoUpdate.Builder> internal__static_game_protocol_S2C_PlayerInfoUpdate__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_Goods__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Goods, global::game.protocol.S2C_Goods.Builder> internal__static_game_protocol_S2C_Goods__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_SelectSkin__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_SelectSkin, global::game.protocol.C2S_SelectSkin.Builder> internal__static_game_protocol_C2S_SelectSkin__FieldAccessorTable;
  #endregion
  #region Descriptor
  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Set by the assigner rather than by the return value of InternalBuildGeneratedFileFrom.
  /// </summary>
  private static pbd::FileDescriptor descriptor;
  
  static Player() {
    // Serialized descriptor bytes carried as Base64 text and decoded at type initialization.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "ChdnYW1lL3Byb3RvL3BsYXllci5wcm90bxINZ2FtZS5wcm90b2NvbBoXZ2Ft",
      "ZS9wcm90by9jb21tb24ucHJvdG8iXQoTUzJDX1BsYXllckRpc2FwcGVhchIS",
      "CgRzZXFzGAEgAygFUgRzZXFzEjIKBmFpZFBvcxgCIAMoCzIaLmdhbWUucHJv",
      "dG9jb2wudGFnUG9zaXRpb25SBmFpZFBvcyJJCg9TMkNfUGxheWVySW5mb3MS",
      "NgoHcGxheWVycxgBIAMoCzIcLmdhbWUucHJvdG9jb2wudGFnUGxheWVySW5m",
      "b1IHcGxheWVycyJUChRTMkNfUGxheWVySW5mb1VwZGF0ZRI8CgdwbGF5ZXJz",
      "GAEgAygLMiIuZ2FtZS5wcm90b2NvbC50YWdQbGF5ZXJJbmZvVXBkYXRlUgdw",
      "bGF5ZXJzIj8KCVMyQ19Hb29kcxIaCghib2R5Rm9ybRgBIAEoBVIIYm9keUZv",
      "cm0SFgoGc2tpbklkGAIgASgFUgZza2luSWQiRAoOQzJTX1NlbGVjdFNraW4S",
      "GgoIYm9keUZvcm0YASABKAVSCGJvZHlGb3JtEhYKBnNraW5JZBgCIAEoBVIG",
      "c2tpbklkQgJIAQ=="));
    // Called back with the built root descriptor. It fills every static field above and returns
    // the extension registry used for this file.
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      descriptor = root;
      // Message types are picked by position (0 through 4), so each index must match the order of
      // messages in the descriptor data.
      internal__static_game_protocol_S2C_PlayerDisappear__Descriptor = Descriptor.MessageTypes[0];
      // The string array lists the C# property names bound to each field, in field order: two for
      // S2C_PlayerDisappear, one for each update list, and two for the skin messages.
      internal__static_game_protocol_S2C_PlayerDisappear__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerDisappear, global::game.protocol.S2C_PlayerDisappear.Builder>(internal__static_game_protocol_S2C_PlayerDisappear__Descriptor,
              new string[] { "Seqs", "AidPos", });
      internal__static_game_protocol_S2C_PlayerInfos__Descriptor = Descriptor.MessageTypes[1];
      internal__static_game_protocol_S2C_PlayerInfos__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerInfos, global::game.protocol.S2C_PlayerInfos.Builder>(internal__static_game_protocol_S2C_PlayerInfos__Descriptor,
              new string[] { "Players", });
      internal__static_game_protocol_S2C_PlayerInfoUpdate__Descriptor = Descriptor.MessageTypes[2];
      internal__static_game_protocol_S2C_PlayerInfoUpdate__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_PlayerInfoUpdate, global::game.protocol.S2C_PlayerInfoUpdate.Builder>(internal__static_game_protocol_S2C_PlayerInfoUpdate__Descriptor,
              new string[] { "Players", });
      internal__static_game_protocol_S2C_Goods__Descriptor = Descriptor.MessageTypes[3];
      internal__static_game_protocol_S2C_Goods__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_Goods, global::game.protocol.S2C_Goods.Builder>(internal__static_game_protocol_S2C_Goods__Descriptor,
              new string[] { "BodyForm", "SkinId", });
      internal__static_game_protocol_C2S_SelectSkin__Descriptor = Descriptor.MessageTypes[4];
      internal__static_game_protocol_C2S_SelectSkin__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_SelectSkin, global::game.protocol.C2S_SelectSkin.Builder>(internal__static_game_protocol_C2S_SelectSkin__Descriptor,
              new string[] { "BodyForm", "SkinId", });
      // The registry collects this file's extensions and then Common's. This file adds none.
      pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
      RegisterAllExtensions(registry);
      global::game.protocol.Common.RegisterAllExtensions(registry);
      return registry;
    };
    // Common's descriptor is passed as the only dependency, since these messages refer to types
    // defined there.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {
          global::game.protocol.Common.Descriptor, 
        }, assigner);
  }
  /// <summary>
  /// Has no body, so a registry passed in gains nothing from this file.
  /// </summary>
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
}
}
