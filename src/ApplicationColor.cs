namespace MySQL
{
  /// <summary>
  /// Model for application colors
  /// </summary>
  public enum ApplicationColor
  {
    /// <summary>
    /// Color for the main background 
    /// </summary>
    AppColorMainTab = 0,

    /// <summary>
    /// Color for the main panel's background 
    /// </summary>
    AppColorMainBackground,
    
    /// <summary>
    /// Color for a right panel's background when it is unfocused and is part of the main windows
    /// </summary>
    AppColorPanelHeader,

    /// <summary>
    /// Color for a right panel's background when it is focused and is part of the main windows
    /// </summary>
    AppColorPanelHeaderFocused,

    /// <summary>
    /// Color for a right panel's background that is rendered in the upper side of it and contains 
    /// the buttons for additional menu options
    /// </summary>
    AppColorPanelToolbar,

    /// <summary>
    /// Color for a right panel's background that is rendered just at the right side of right panels
    /// </summary>
    AppColorPanelContentArea,

    /// <summary>
    /// Color for the Tabs that got unselected for both popup tabs and status bar output tabs
    /// </summary>
    AppColorTabUnselected,

    /// <summary>
    /// Color for the selected tab and for the status bar output tabs
    /// </summary>
    AppColorBottomTabSelected,

    /// <summary>
    /// Color for the selected tab when it is focused and have a Connection-dependant background
    /// (only for the Popup Tabs)
    /// </summary>
    AppColorTopTabSelectedFocused,

    /// <summary>
    /// Color for the selected tab when it is unfocused and have a Connection-dependant background
    /// (only for the Popup Tabs)
    /// </summary>
    AppColorTopTabSelectedUnfocused,

    /// <summary>
    /// Color for a statusbar's background
    /// </summary>
    AppColorStatusbar
  }
}
