namespace MySQL
{
  /// <summary>
  /// Model for color schemes currently supported
  /// </summary>
  public enum ColorScheme
  {
    /// <summary>
    /// Color scheme for Workbench mimicking OS Windows Vista (and Mac OS X)
    /// </summary>
    ColorSchemeStandard = 0,

    /// <summary>
    /// Color scheme for Workbench mimicking OS Windows 7
    /// </summary>
    ColorSchemeStandardWin7 = 1,

    /// <summary>
    /// Color scheme for Workbench mimicking OS Windows 8
    /// </summary>
    ColorSchemeStandardWin8 = 2,

    /// <summary>
    /// Color scheme for Workbench mimicking OS Windows 8 with alternate colors (main window)
    /// </summary>
    ColorSchemeStandardWin8Alternate = 3,

    /// <summary>
    /// Color scheme for Workbench mimicking OS Windows with high contrast settings
    /// </summary>
    ColorSchemeHighContrast = 4,

    /// <summary>
    /// Custom color scheme
    /// </summary>
    ColorSchemeCustom = 128
  }
}
