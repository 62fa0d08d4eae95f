using System;

namespace MySQL.Base
{
  /// <summary>
  /// Model for Toolbar item types
  /// </summary>
  public enum ToolbarItemType
  {
    /// <summary>
    /// Action toolbar item type
    /// </summary>
    ToolbarAction,

    /// <summary>
    /// Separator toolbar item type
    /// </summary>
    ToolbarSeparator,

    /// <summary>
    /// Toggle not grouped toolbar item type
    /// </summary>
    ToolbarToggle,

    /// <summary>
    /// Label toolbar item type
    /// </summary>
    ToolbarLabel = 5,

    /// <summary>
    /// Drop down not grouped toolbar item type
    /// </summary>
    ToolbarDropDown = 6,

    /// <summary>
    /// Radio toolbar item type
    /// </summary>
    ToolbarRadio = 4,

    /// <summary>
    /// Check toolbar item type
    /// </summary>
    ToolbarCheck = 3,

    /// <summary>
    /// Search toolbar item type
    /// </summary>
    ToolbarSearch = 7
  }
}
