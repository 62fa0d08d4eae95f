namespace MySQL.Base
{
  /// <summary>
  /// Model for menu item types
  /// </summary>
  public enum MenuItemType
  {
    /// <summary>
    ///  Action menu item type
    /// </summary>
    MenuAction,

    /// <summary>
    /// Separator menu item type
    /// </summary>
    MenuSeparator,

    /// <summary>
    /// Cascade menu item type
    /// </summary>
    MenuCascade,

    /// <summary>
    ///  Check menu item type
    /// </summary>
    MenuCheck,

    /// <summary>
    /// Radio menu item type
    /// </summary>
    MenuRadio,

    /// <summary>
    /// Unavailable menu item type
    /// </summary>
    MenuUnavailable
  }
}
