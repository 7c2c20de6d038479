/*
 * Protobuf-generated enum naming the three variable groups carried in RPC messages.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelveVo.Connectivity.YaskawaRobots.Shared.RPC {

  #region Enums
  public enum VariableGroup {
    /// <summary>
    /// Movement is the zero value, so an unset enum field in a message reads as Movement.
    /// </summary>
    [pbr::OriginalName("Movement")] Movement = 0,
    /// <summary>
    /// OriginalName keeps the protobuf name "IO" for the C#-styled Io member. Only the number 1
    /// travels on the wire.
    /// </summary>
    [pbr::OriginalName("IO")] Io = 1,
    [pbr::OriginalName("Variable")] Variable = 2,
  }

  #endregion

}

#endregion Designer generated code
