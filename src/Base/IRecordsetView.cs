/*
 * Defines a grid view contract: it exposes its WinForms control, column widths, current cell, font
 * and header sort indicators, and reports column resizes and header right-clicks through
 * delegates.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MySQL.Base
{
  public interface IRecordsetView
  {
    /// <summary>
    /// Sign gives sort direction: -1 descending, 1 ascending, 0 none.
    /// </summary>
    enum ColumnHeaderIndicator
    {
      NoOrder = 0,
      OrderDesc = -1,
      OrderAsc = 1,
    };

    Control control();
    void set_column_resize_callback(ColumnResizeCallback callback);
    void set_column_header_right_click_callback(ColumnHeaderRightClickCallback callback);
    int get_column_count();
    int get_column_width(int column);
    void set_column_width(int column, int width);
    int current_cell_row();
    int current_cell_column();
    void set_current_cell(int row, int column);
    void update_columns();
    void set_font(string font, float size, FontStyle style);
    void set_column_header_indicator(int column, ColumnHeaderIndicator order);

    /// <summary>
    /// Returns the menu to show for that column.
    /// </summary>
    public delegate ContextMenuStrip ColumnHeaderRightClickCallback(int column);
    public delegate void ColumnResizeCallback(int column);

  }
}
