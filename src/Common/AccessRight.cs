using System;

namespace Common
{
  // ----------------------------------------------------------------------
  /// <summary>
  /// Flags to specify the access rights of the wizard.
  /// Some basic rights are defined here, some others
  /// are defined somewhere else.
  /// </summary>
  [Flags]
  public enum AccessRight : UInt32
  {
    /// <summary>
    /// Present no right at all
    /// </summary>
    None = 0x0,

    /// <summary>
    /// Service right can be set at compile time, to perform
    /// service stuff at the wizard.
    /// </summary>
    Service = 0x1,
    /// <summary>
    /// Expert I .
    /// </summary>
    ExpertI = 0x4,
    /// <summary>
    /// Expert II
    /// </summary>
    ExpertII = 0x8,
    /// <summary>
    /// Expert III
    /// </summary>
    ExpertIII = 0x10,
    /// <summary>
    /// Any of the expert levels.
    /// </summary>
    Expert = ExpertI | ExpertII | ExpertIII,
    /// <summary>
    /// Dali Basic with this right the user is able to address ballasts.
    /// </summary>
    DaliBasic = 0x8000,
    /// <summary>
    /// Tempalate module that resides between server and wizard
    /// </summary>
    Template = 0x2000000,
    /// <summary>
    /// Experimental
    /// </summary>
    Experimental = 0x4000000,
    /// <summary>
    /// Evaluation
    /// </summary>
    Evaluation = 0x8000000,
    /// <summary>
    /// Evaluation Guid
    /// </summary>
    EvalGuid = 0x10000000,
    /// <summary>
    /// Developper
    /// </summary>
    Developer = 0x20000000,

    /// <summary>
    /// Flag to set to check for project name in policy
    /// </summary>
    Master = 0x40000000
  }

}
