// GrapeCity MultiRow の代わり: Template2 が使う型とメンバーを素のプロパティとして置き、
// GcMultiRow は Template の Row にある TextBoxCell ごとに一列を DataField で結び付けて示す DataGridView です。
// スタイル、フィルター、並べ替えはありません。
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    public class GcMultiRow : DataGridView
    {
        private Template template;

        public Template Template
        {
            get { return this.template; }
            set
            {
                this.template = value;
                this.AutoGenerateColumns = false;
                this.Columns.Clear();
                // Only TextBoxCell entries become columns, each headed by its DataField, and every
                // other cell kind and all sizes, locations and styles are dropped; MultiRow itself
                // lays out every template cell.
                foreach (TextBoxCell cell in value.Row.Cells.OfType<TextBoxCell>())
                {
                    this.Columns.Add(new DataGridViewTextBoxColumn { Name = cell.Name, DataPropertyName = cell.DataField, HeaderText = cell.DataField });
                }
            }
        }
    }

    public class Template : Component
    {
        public Row Row { get; } = new Row();
        public List<ColumnHeaderSection> ColumnHeaders { get; } = new List<ColumnHeaderSection>();
        public List<NamedCellStyleDictionaryEntry> NamedCellStyles { get; } = new List<NamedCellStyleDictionaryEntry>();
        public CellStyle ColumnHeadersDefaultHeaderCellStyle { get; set; }
        public CellStyle RowsDefaultCellStyle { get; set; }
        public CellStyle AlternatingRowsDefaultCellStyle { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }

    public class Section
    {
        public List<Cell> Cells { get; } = new List<Cell>();
        public Color BackColor { get; set; }
        public string Name { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }

    public class Row : Section
    {
    }

    public class ColumnHeaderSection : Section
    {
    }

    public class Cell
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public CellStyle Style { get; set; }
        public int TabIndex { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public object Value { get; set; }
    }

    public class TextBoxCell : Cell
    {
        public string DataField { get; set; }
    }

    public class RowHeaderCell : Cell
    {
        public string ValueFormat { get; set; }
    }

    public class CornerHeaderCell : Cell
    {
    }

    public class ColumnHeaderCell : Cell
    {
        public HeaderDropDownList DropDownList { get; set; }
        public string FilterCellName { get; set; }
        public string SortCellName { get; set; }
        public SortMode SortMode { get; set; }
        public MultiRowSelectionMode SelectionMode { get; set; }
    }

    public class HeaderDropDownList
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class DropDownShowAllFilterItem
    {
    }

    public class DropDownBlanksFilterItem
    {
    }

    public class DropDownNonBlanksFilterItem
    {
    }

    public class DropDownAutoFilterItem
    {
    }

    /// <summary>
    /// In this stub the style values are only stored and never applied, whereas MultiRow draws
    /// cells with them.
    /// </summary>
    public class CellStyle
    {
        public Font Font { get; set; }
        public string Format { get; set; }
        public Border Border { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public ImeMode ImeMode { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color PatternColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public GradientEffect BackgroundGradientEffect { get; set; }
        public GradientEffect DisabledGradientEffect { get; set; }
        public GradientEffect MouseOverGradientEffect { get; set; }
        public GradientEffect SelectionGradientEffect { get; set; }
        public GradientStyle GradientStyle { get; set; }
        public GradientDirection GradientDirection { get; set; }
        public MultiRowContentAlignment ImageAlign { get; set; }
        public MultiRowContentAlignment TextAlign { get; set; }
        public ImeSentenceMode ImeSentenceMode { get; set; }
        public InputScopeNameValue InputScope { get; set; }
        public LineAdjustment LineAdjustment { get; set; }
        public TextAdjustment TextAdjustment { get; set; }
        public TextEffect TextEffect { get; set; }
        public MultiRowHatchStyle PatternStyle { get; set; }
        public MultiRowTextImageRelation TextImageRelation { get; set; }
        public MultiRowTriState Multiline { get; set; }
        public MultiRowTriState TextVertical { get; set; }
        public MultiRowTriState UseCompatibleTextRendering { get; set; }
        public MultiRowTriState WordWrap { get; set; }
        public float TextAngle { get; set; }
        public int TextIndent { get; set; }
    }

    public class NamedCellStyle : CellStyle
    {
        /// <summary>
        /// The name is ignored in this stub, while the library's NamedCellStyle keeps it as its
        /// Name.
        /// </summary>
        public NamedCellStyle(string name)
        {
        }
    }

    public class NamedCellStyleDictionaryEntry
    {
        /// <summary>
        /// Both arguments are discarded here, unlike the library entry, which holds the name and
        /// the style.
        /// </summary>
        public NamedCellStyleDictionaryEntry(string name, CellStyle style)
        {
        }
    }

    public class GradientEffect
    {
        /// <summary>
        /// The colors, style and direction are discarded in this stub; the library keeps them on
        /// the effect.
        /// </summary>
        public GradientEffect(Color[] colors, GradientStyle style, GradientDirection direction)
        {
        }
    }

    public class Border
    {
        public Line Outline { get; set; }
    }

    public class Line
    {
        /// <summary>
        /// The style and color are discarded here, while the library's Line exposes both.
        /// </summary>
        public Line(LineStyle style, Color color)
        {
        }
    }

    public enum LineStyle { Thin }
    public enum SortMode { None }
    public enum MultiRowSelectionMode { None }
    public enum MultiRowTriState { False, True }
    public enum GradientStyle { None, Horizontal }
    public enum GradientDirection { None, Forward }
    public enum MultiRowContentAlignment { MiddleCenter }
    public enum ImeSentenceMode { Normal }
    public enum InputScopeNameValue { Default }
    public enum LineAdjustment { None }
    public enum TextAdjustment { None }
    public enum TextEffect { Flat }
    public enum MultiRowHatchStyle { None }
    public enum MultiRowTextImageRelation { Overlay }
}
