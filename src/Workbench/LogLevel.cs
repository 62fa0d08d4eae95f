namespace MySQL.Workbench
{
  /// <summary>
  /// Model for log levels
  /// </summary>
  public enum LogLevel
  {
    /// <summary>
    /// Numbered in order from Disabled (0) to Debug3 (6); renumbering changes any comparison.
    /// </summary>
    Disabled = 0,
    Error = 1,
    Warning = 2,
    Info = 3,
    Debug = 4,
    Debug2 = 5,
    Debug3 = 6
  }
}
