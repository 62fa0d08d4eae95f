/*
 * Checks the numeric values of shared enums, and checks that an IWorkbenchObserver receives
 * notification arguments exactly as passed. AssertNumbers pairs a list of expected numbers with
 * enum members in the same order. Its length check forces every member of the enum to be listed,
 * so a new member fails the test until it is added here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySQL;
using MySQL.Base;
using MySQL.Workbench;
using Xunit;

public class TypesTests
{
  /// <summary>
  /// Records the last notification's arguments so a test can inspect them afterwards.
  /// </summary>
  class Observer : IWorkbenchObserver
  {
    public string Name;
    public IntPtr Sender;
    public Dictionary<string, string> Info;

    public void HandleNotification(string name, IntPtr sender, Dictionary<string, string> info)
    {
      Name = name;
      Sender = sender;
      Info = info;
    }
  }

  /// <summary>
  /// Cast&lt;int&gt; unboxes each member to its number, which works only when the enum's underlying
  /// type is int. numbers[i] must match members[i]; for example, ToolbarLabel must be 5.
  /// </summary>
  static void AssertNumbers<T>(int[] numbers, params T[] members)
  {
    Assert.Equal(Enum.GetValues(typeof(T)).Length, members.Length);
    Assert.Equal(numbers, members.Cast<int>());
  }

  [Fact]
  public void ColumnHeaderIndicatorSignGivesSortDirection()
  {
    // GridView.set_column_header_indicator turns the sign of these values into a sort glyph, so
    // changing them would flip or hide the direction.
    Assert.Equal(-1, (int)IRecordsetView.ColumnHeaderIndicator.OrderDesc);
    Assert.Equal(0, (int)IRecordsetView.ColumnHeaderIndicator.NoOrder);
    Assert.Equal(1, (int)IRecordsetView.ColumnHeaderIndicator.OrderAsc);
  }

  [Fact]
  public void ObserverGetsNotificationUnchanged()
  {
    var observer = new Observer();
    var info = new Dictionary<string, string> { { "column", "2" } };
    ((IWorkbenchObserver)observer).HandleNotification("ColumnResized", new IntPtr(42), info);
    Assert.Equal("ColumnResized", observer.Name);
    Assert.Equal(new IntPtr(42), observer.Sender);
    // Same checks that the observer holds the caller's dictionary instance, not a copy.
    Assert.Same(info, observer.Info);
  }

  [Fact]
  public void MenuAndToolbarItemTypesKeepTheirNumbers()
  {
    AssertNumbers(new[] { 0, 1, 2, 3, 4, 5 }, MenuItemType.MenuAction, MenuItemType.MenuSeparator,
      MenuItemType.MenuCascade, MenuItemType.MenuCheck, MenuItemType.MenuRadio, MenuItemType.MenuUnavailable);
    // These members are listed out of numeric order: ToolbarLabel is 5 and ToolbarDropDown 6,
    // while ToolbarRadio is 4 and ToolbarCheck 3.
    AssertNumbers(new[] { 0, 1, 2, 5, 6, 4, 3, 7 }, ToolbarItemType.ToolbarAction, ToolbarItemType.ToolbarSeparator,
      ToolbarItemType.ToolbarToggle, ToolbarItemType.ToolbarLabel, ToolbarItemType.ToolbarDropDown,
      ToolbarItemType.ToolbarRadio, ToolbarItemType.ToolbarCheck, ToolbarItemType.ToolbarSearch);
  }

  [Fact]
  public void ColorsKeepTheirNumbers()
  {
    // ColorSchemeCustom sits at 128, apart from the consecutive standard schemes 0 to 4.
    AssertNumbers(new[] { 0, 1, 2, 3, 4, 128 }, ColorScheme.ColorSchemeStandard, ColorScheme.ColorSchemeStandardWin7,
      ColorScheme.ColorSchemeStandardWin8, ColorScheme.ColorSchemeStandardWin8Alternate,
      ColorScheme.ColorSchemeHighContrast, ColorScheme.ColorSchemeCustom);
    AssertNumbers(Enumerable.Range(0, 11).ToArray(), ApplicationColor.AppColorMainTab,
      ApplicationColor.AppColorMainBackground, ApplicationColor.AppColorPanelHeader,
      ApplicationColor.AppColorPanelHeaderFocused, ApplicationColor.AppColorPanelToolbar,
      ApplicationColor.AppColorPanelContentArea, ApplicationColor.AppColorTabUnselected,
      ApplicationColor.AppColorBottomTabSelected, ApplicationColor.AppColorTopTabSelectedFocused,
      ApplicationColor.AppColorTopTabSelectedUnfocused, ApplicationColor.AppColorStatusbar);
  }

  [Fact]
  public void LogLevelsCompareByNumber()
  {
    AssertNumbers(Enumerable.Range(0, 7).ToArray(), LogLevel.Disabled, LogLevel.Error, LogLevel.Warning,
      LogLevel.Info, LogLevel.Debug, LogLevel.Debug2, LogLevel.Debug3);
    // Code can compare levels with < and >, so more detailed levels must keep larger numbers.
    Assert.True(LogLevel.Warning < LogLevel.Info && LogLevel.Debug3 > LogLevel.Disabled);
  }
}
