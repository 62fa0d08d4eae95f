/*
 * Builds a WinForms window around a DataGridView that implements IRecordsetView, with the
 * command-line arguments as column names. Grid events leave through two callbacks that Main sets.
 * A width change calls the resize callback, which reports the column and its current width to a
 * printing IWorkbenchObserver. A right click on a header asks the header callback for a menu whose
 * items set that column's sort glyph. Events that fire before a callback is set are dropped by the
 * null-conditional invokes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySQL.Base;
using MySQL.Workbench;

/// <summary>
/// The caller's grid: IRecordsetView over a DataGridView with one column per name.
/// </summary>
class GridView : IRecordsetView
{
  DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
  /// <summary>
  /// Both callbacks stay null until Main sets them, so the grid event handlers check for null
  /// first.
  /// </summary>
  IRecordsetView.ColumnResizeCallback resized;
  IRecordsetView.ColumnHeaderRightClickCallback rightClicked;

  public GridView(string[] columns)
  {
    // Add returns the new column's index, which picks out the column to switch to programmatic
    // sorting: header clicks do not reorder rows on their own, and the glyph changes only when
    // code sets it.
    foreach (var name in columns)
      grid.Columns[grid.Columns.Add(name, name)].SortMode = DataGridViewColumnSortMode.Programmatic;
    grid.ColumnWidthChanged += (s, e) => resized?.Invoke(e.Column.Index);
    grid.ColumnHeaderMouseClick += (s, e) =>
    {
      // Only right clicks open a menu. If the callback returns null nothing is shown; otherwise
      // the menu opens at the mouse position in screen coordinates.
      if (e.Button == MouseButtons.Right)
        rightClicked?.Invoke(e.ColumnIndex)?.Show(Cursor.Position);
    };
  }

  public Control control() => grid;
  public void set_column_resize_callback(IRecordsetView.ColumnResizeCallback callback) => resized = callback;
  public void set_column_header_right_click_callback(IRecordsetView.ColumnHeaderRightClickCallback callback) =>
    rightClicked = callback;
  public int get_column_count() => grid.ColumnCount;
  public int get_column_width(int column) => grid.Columns[column].Width;
  public void set_column_width(int column, int width) => grid.Columns[column].Width = width;
  /// <summary>
  /// CurrentCellAddress is (-1, -1) when no cell is current, so both getters return -1 then.
  /// </summary>
  public int current_cell_row() => grid.CurrentCellAddress.Y;
  public int current_cell_column() => grid.CurrentCellAddress.X;
  /// <summary>
  /// The DataGridView indexer takes the column first, so row and column swap places here, and
  /// out-of-range values throw.
  /// </summary>
  public void set_current_cell(int row, int column) => grid.CurrentCell = grid[column, row];
  public void update_columns() => grid.Refresh();
  public void set_font(string font, float size, FontStyle style) => grid.Font = new Font(font, size, style);
  /// <summary>
  /// Only the sign matters: a positive indicator shows an ascending glyph, a negative one
  /// descending, and zero none. OrderAsc is 1 and OrderDesc is -1, as the tests check.
  /// </summary>
  public void set_column_header_indicator(int column, IRecordsetView.ColumnHeaderIndicator order) =>
    grid.Columns[column].HeaderCell.SortGlyphDirection =
      order > 0 ? SortOrder.Ascending : order < 0 ? SortOrder.Descending : SortOrder.None;
}

/// <summary>
/// The other side's observer: prints each notification.
/// </summary>
class PrintingObserver : IWorkbenchObserver
{
  /// <summary>
  /// Joins info as key=value pairs separated by commas, for example "column=0, width=150".
  /// </summary>
  public void HandleNotification(string name, IntPtr sender, Dictionary<string, string> info) =>
    Console.WriteLine($"{name} from {sender}: {string.Join(", ", info.Select(pair => pair.Key + "=" + pair.Value))}");
}

static class Example
{
  [STAThread]
  static int Main(string[] args)
  {
    // Column 0 must exist for the set_column_width call below, so at least one name is required;
    // exit code 1 reports misuse.
    if (args.Length == 0)
    {
      Console.Error.WriteLine("usage: Example.exe column-name [column-name ...]");
      return 1;
    }
    IRecordsetView view = new GridView(args);
    IWorkbenchObserver observer = new PrintingObserver();
    var form = new Form { Text = "Example" };
    form.Controls.Add(view.control());
    Console.WriteLine($"{view.get_column_count()} columns");
    // The width is read when the event fires, so it is the new width. form.Handle is passed as the
    // sender.
    view.set_column_resize_callback(column => observer.HandleNotification("ColumnResized", form.Handle,
      new Dictionary<string, string> { { "column", column.ToString() }, { "width", view.get_column_width(column).ToString() } }));
    // Each right click builds a fresh menu whose items capture the clicked column.
    view.set_column_header_right_click_callback(column =>
    {
      var menu = new ContextMenuStrip();
      menu.Items.Add("Sort ascending", null, (s, e) => view.set_column_header_indicator(column, IRecordsetView.ColumnHeaderIndicator.OrderAsc));
      menu.Items.Add("Sort descending", null, (s, e) => view.set_column_header_indicator(column, IRecordsetView.ColumnHeaderIndicator.OrderDesc));
      menu.Items.Add("No order", null, (s, e) => view.set_column_header_indicator(column, IRecordsetView.ColumnHeaderIndicator.NoOrder));
      return menu;
    });
    // This runs after the resize callback is set, so a width change here reaches the observer.
    view.set_column_width(0, 150);
    Application.Run(form);
    return 0;
  }
}
