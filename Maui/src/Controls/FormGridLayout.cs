/*
 * Lays out form fields on a four-column grid whose columns split the width 1.5 : 1.5 : 1 : 1 after
 * spacing is removed. Each visible child takes Span columns, clamped to 1..4, and wraps to a new
 * row when its span would not fit. The layout manager builds rows at measure time and caches them
 * with the content width they were built for; arrange reuses them unless that width changed.
 * Changing Span on a child, or either spacing, invalidates measure so the rows are rebuilt.
 */
using Microsoft.Maui.Layouts;

namespace Maui.Controls;

// A form layout with a fixed 4-column grid of weighted columns. Children fill
// rows greedily according to their attached Span, using a weighted
// measure/arrange layout manager.
public class FormGridLayout : Layout
{
    /// <summary>
    /// Must match the length of ColumnWeights, because ComputeColumnWidths indexes both arrays by
    /// column.
    /// </summary>
    internal const int ColumnCount = 4;

    public static readonly BindableProperty SpanProperty =
        BindableProperty.CreateAttached(
            "Span",
            typeof(int),
            typeof(FormGridLayout),
            1,
            BindingMode.OneWay,
            coerceValue: null,
            propertyChanged: OnSpanChanged);

    public static readonly BindableProperty ColumnSpacingProperty =
        BindableProperty.Create(
            nameof(ColumnSpacing),
            typeof(double),
            typeof(FormGridLayout),
            32.0,
            propertyChanged: OnLayoutPropertyChanged);

    public static readonly BindableProperty RowSpacingProperty =
        BindableProperty.Create(
            nameof(RowSpacing),
            typeof(double),
            typeof(FormGridLayout),
            12.0,
            propertyChanged: OnLayoutPropertyChanged);

    public static int GetSpan(BindableObject view) => (int)view.GetValue(SpanProperty);

    public static void SetSpan(BindableObject view, int value) => view.SetValue(SpanProperty, value);

    public double ColumnSpacing
    {
        get => (double)GetValue(ColumnSpacingProperty);
        set => SetValue(ColumnSpacingProperty, value);
    }

    public double RowSpacing
    {
        get => (double)GetValue(RowSpacingProperty);
        set => SetValue(RowSpacingProperty, value);
    }

    internal static readonly double[] ColumnWeights = [1.5, 1.5, 1.0, 1.0];

    protected override ILayoutManager CreateLayoutManager() => new FormGridLayoutManager(this);

    private static void OnSpanChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Only children whose direct parent is a FormGridLayout trigger a re-measure; Span set on
        // any other element is stored but has no effect.
        if (bindable is View { Parent: FormGridLayout parent })
        {
            parent.InvalidateMeasure();
        }
    }

    private static void OnLayoutPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((FormGridLayout)bindable).InvalidateMeasure();
    }
}

// Greedy row-filling: consecutive visible views are packed into rows until the
// next view's span would exceed the fixed 4-column grid. Every child is
// measured with an unbounded height constraint (so the row height is the
// tallest child's desired height) and arranged into its cell.
internal sealed class FormGridLayoutManager : LayoutManager
{
    // Content width used when the container is measured with an infinite
    // width, e.g. inside vertically scrolling views (ScrollView,
    // CollectionView) whose measure constraints are height-only.
    private const double fallbackWidth = 850;

    private readonly FormGridLayout layout;
    private readonly List<(Cell[] Cells, double Height)> rows = [];
    /// <summary>
    /// Content width the cached rows were built for; it is -1 until the first ComputeRows, so
    /// arrange builds rows if measure never ran.
    /// </summary>
    private double rowsContentWidth = -1;

    public FormGridLayoutManager(FormGridLayout layout)
        : base(layout)
    {
        this.layout = layout;
    }

    public override Size Measure(double widthConstraint, double heightConstraint)
    {
        var padding = layout.Padding;
        var width = double.IsInfinity(widthConstraint) ? fallbackWidth : widthConstraint;
        var contentWidth = Math.Max(0, width - padding.HorizontalThickness);

        ComputeRows(contentWidth);

        var height = padding.VerticalThickness;
        for (var i = 0; i < rows.Count; i++)
        {
            if (i > 0)
            {
                height += layout.RowSpacing;
            }

            height += rows[i].Height;
        }

        // The returned width is the whole constraint or the fallback, so the layout claims its
        // full width. The height is padding plus row heights plus RowSpacing between rows, or just
        // padding when no child is visible.
        return new Size(width, height);
    }

    public override Size ArrangeChildren(Rect bounds)
    {
        var padding = layout.Padding;
        var contentWidth = Math.Max(0, bounds.Width - padding.HorizontalThickness);

        // Reuse the rows computed at measure time unless the available
        // width has changed since then.
        if (contentWidth != rowsContentWidth)
        {
            ComputeRows(contentWidth);
        }

        var y = bounds.Y + padding.Top;
        for (var i = 0; i < rows.Count; i++)
        {
            if (i > 0)
            {
                y += layout.RowSpacing;
            }

            var (cells, height) = rows[i];
            foreach (var cell in cells)
            {
                cell.View.Arrange(new Rect(
                    bounds.X + padding.Left + cell.X,
                    y,
                    cell.Width,
                    height));
            }

            y += height;
        }

        // The reported height runs from the top edge through the last row, plus bottom padding,
        // which matches what Measure computed for the same rows.
        return new Size(bounds.Width, y - bounds.Y + padding.Bottom);
    }

    private void ComputeRows(double contentWidth)
    {
        rowsContentWidth = contentWidth;
        rows.Clear();

        var columnWidths = ComputeColumnWidths(contentWidth);

        var row = new List<Cell>();
        var column = 0;

        foreach (var child in layout)
        {
            if (child.Visibility != Visibility.Visible)
            {
                continue;
            }

            // Children that are not BindableObjects span one column; out-of-range Span values such
            // as 0 or 6 are clamped to 1 or 4.
            var span = child is BindableObject bindable
                ? Math.Clamp(FormGridLayout.GetSpan(bindable), 1, FormGridLayout.ColumnCount)
                : 1;

            // Greedy row filling: start a new row whenever the next
            // cell would run past the final (right-hand) column.
            if (column + span > FormGridLayout.ColumnCount && row.Count > 0)
            {
                // The row.Count > 0 check keeps the first cell of a row from flushing an empty
                // row. With spans 2 then 3, the second cell gives 2 + 3 = 5 > 4 and starts row two
                // at column 0.
                FlushRow(row);
                column = 0;
            }

            row.Add(new Cell(
                child,
                ColumnStart(columnWidths, column),
                CellWidth(columnWidths, column, span)));

            column += span;
        }

        if (row.Count > 0)
        {
            FlushRow(row);
        }
    }

    private void FlushRow(List<Cell> row)
    {
        rows.Add((row.ToArray(), MeasureRow(row)));
        row.Clear();
    }

    private static double MeasureRow(IReadOnlyList<Cell> row)
    {
        var height = 0.0;

        foreach (var cell in row)
        {
            // An unbounded height lets each child report its natural height at its cell width;
            // every cell in the row is later arranged at the tallest one.
            var size = cell.View.Measure(cell.Width, double.PositiveInfinity);
            height = Math.Max(height, size.Height);
        }

        return height;
    }

    private double[] ComputeColumnWidths(double contentWidth)
    {
        // Three gaps separate four columns. With contentWidth 850 and ColumnSpacing 32, available
        // = 850 - 96 = 754 and the total weight is 5, giving widths 226.2, 226.2, 150.8 and 150.8.
        var available = Math.Max(0, contentWidth - (FormGridLayout.ColumnCount - 1) * layout.ColumnSpacing);

        var totalWeight = 0.0;
        foreach (var weight in FormGridLayout.ColumnWeights)
        {
            totalWeight += weight;
        }

        var columnWidths = new double[FormGridLayout.ColumnCount];
        for (var i = 0; i < columnWidths.Length; i++)
        {
            columnWidths[i] = available * FormGridLayout.ColumnWeights[i] / totalWeight;
        }

        return columnWidths;
    }

    private double ColumnStart(double[] columnWidths, int column)
    {
        var start = 0.0;
        for (var i = 0; i < column; i++)
        {
            // Each preceding column adds its width plus one gap; in the example above, column 2
            // starts at 226.2 + 32 + 226.2 + 32 = 516.4.
            start += columnWidths[i] + layout.ColumnSpacing;
        }

        return start;
    }

    private double CellWidth(double[] columnWidths, int column, int span)
    {
        // A span crossing n columns also absorbs the n - 1 gaps inside it; span 2 from column 0
        // gives 32 + 452.4 = 484.4.
        var width = (span - 1) * layout.ColumnSpacing;
        for (var i = column; i < column + span; i++)
        {
            width += columnWidths[i];
        }

        return width;
    }

    /// <summary>
    /// X is relative to the left edge of the content area; ArrangeChildren adds bounds.X and the
    /// left padding.
    /// </summary>
    private readonly record struct Cell(IView View, double X, double Width);
}
