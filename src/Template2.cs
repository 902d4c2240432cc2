/*
 * Defines a GrapeCity MultiRow template that lays out each tweet record as one 756-pixel-wide,
 * 66-pixel-high row under a 46-pixel header section. Data cells bind to record fields by
 * DataField, and paired cells share a column by stacking vertically, with header captions over the
 * same x ranges.
 */
#region Imports

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using System.ComponentModel;

#endregion Imports

namespace EditTwitter
{
    [ToolboxItem(true)]
    public sealed class Template2 : Template
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.TextBoxCell cell_tweetDate;
        private GrapeCity.Win.MultiRow.TextBoxCell cell_tweetNaiyou;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.TextBoxCell cell_IineCount;
        private GrapeCity.Win.MultiRow.TextBoxCell cell_RetweetCount;
        private GrapeCity.Win.MultiRow.TextBoxCell cell_userName;
        private GrapeCity.Win.MultiRow.TextBoxCell cell_tweetID;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;

        public Template2()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the disposing path releases components; when the flag is false, just the base
            // cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Header cells refer to data cells and styles by string. FilterCellName and SortCellName
        /// must match a cell's Name, and each NamedCellStyle key must match an entry added to
        /// NamedCellStyles at the end.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList1 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem1 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem1 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem1 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem1 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList2 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem2 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem2 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem2 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem2 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle0 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cell_tweetDate = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.cell_tweetNaiyou = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.cell_IineCount = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.cell_RetweetCount = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.cell_userName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.cell_tweetID = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.Row.Cells.Add(this.cell_tweetDate);
            this.Row.Cells.Add(this.cell_tweetNaiyou);
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.cell_IineCount);
            this.Row.Cells.Add(this.cell_RetweetCount);
            this.Row.Cells.Add(this.cell_userName);
            this.Row.Cells.Add(this.cell_tweetID);
            this.Row.Height = 66;
            this.Row.Width = 756;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Height = 46;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 756;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell1.Location = new Point(40, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.Size = new Size(102, 46);
            this.columnHeaderCell1.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "日付";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell3.Location = new Point(142, -2);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.Size = new Size(340, 46);
            this.columnHeaderCell3.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell3.TabIndex = 2;
            this.columnHeaderCell3.Value = "ツイート";
            // 
            // columnHeaderCell4
            // 
            headerDropDownList1.Items.Add(dropDownShowAllFilterItem1);
            headerDropDownList1.Items.Add(dropDownBlanksFilterItem1);
            headerDropDownList1.Items.Add(dropDownNonBlanksFilterItem1);
            headerDropDownList1.Items.Add(dropDownAutoFilterItem1);
            this.columnHeaderCell4.DropDownList = headerDropDownList1;
            this.columnHeaderCell4.FilterCellName = "cell_RetweetCount";
            this.columnHeaderCell4.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell4.Location = new Point(482, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell4.Size = new Size(89, 24);
            this.columnHeaderCell4.SortCellName = "cell_RetweetCount";
            this.columnHeaderCell4.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell4.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell4.TabIndex = 3;
            this.columnHeaderCell4.Value = "リツイート数";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.Size = new Size(40, 46);
            this.cornerHeaderCell1.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.cornerHeaderCell1.TabIndex = 6;
            this.cornerHeaderCell1.Value = "番号";
            // 
            // columnHeaderCell5
            // 
            headerDropDownList2.Items.Add(dropDownShowAllFilterItem2);
            headerDropDownList2.Items.Add(dropDownBlanksFilterItem2);
            headerDropDownList2.Items.Add(dropDownNonBlanksFilterItem2);
            headerDropDownList2.Items.Add(dropDownAutoFilterItem2);
            this.columnHeaderCell5.DropDownList = headerDropDownList2;
            this.columnHeaderCell5.FilterCellName = "cell_IineCount";
            this.columnHeaderCell5.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell5.Location = new Point(482, 22);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell5.Size = new Size(89, 24);
            this.columnHeaderCell5.SortCellName = "cell_IineCount";
            this.columnHeaderCell5.SortMode = GrapeCity.Win.MultiRow.SortMode.None;
            this.columnHeaderCell5.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell5.TabIndex = 7;
            this.columnHeaderCell5.Value = "いいね数";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell2.Location = new Point(571, -2);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.Size = new Size(173, 26);
            this.columnHeaderCell2.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell2.TabIndex = 8;
            this.columnHeaderCell2.Value = "アカウント名";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = FlatStyle.Flat;
            this.columnHeaderCell6.Location = new Point(571, 20);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.Size = new Size(173, 26);
            this.columnHeaderCell6.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.columnHeaderCell6.TabIndex = 9;
            this.columnHeaderCell6.Value = "ツイートID";
            // 
            // cell_tweetDate
            // 
            this.cell_tweetDate.DataField = "TWEETDATE";
            this.cell_tweetDate.Location = new Point(40, 0);
            this.cell_tweetDate.Name = "cell_tweetDate";
            this.cell_tweetDate.Size = new Size(102, 66);
            this.cell_tweetDate.TabIndex = 0;
            // 
            // cell_tweetNaiyou
            // 
            this.cell_tweetNaiyou.DataField = "TWEETNAIYOU";
            this.cell_tweetNaiyou.Location = new Point(142, 0);
            this.cell_tweetNaiyou.Name = "cell_tweetNaiyou";
            this.cell_tweetNaiyou.Size = new Size(340, 66);
            cellStyle0.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle0.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.cell_tweetNaiyou.Style = cellStyle0;
            this.cell_tweetNaiyou.TabIndex = 1;
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = FlatStyle.Flat;
            this.rowHeaderCell1.Location = new Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.Size = new Size(40, 66);
            this.rowHeaderCell1.Style = new GrapeCity.Win.MultiRow.NamedCellStyle("HeaderCellStyle1");
            this.rowHeaderCell1.TabIndex = 6;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // cell_IineCount
            // 
            this.cell_IineCount.DataField = "IINECOUNT";
            this.cell_IineCount.Location = new Point(482, 34);
            this.cell_IineCount.Name = "cell_IineCount";
            this.cell_IineCount.Size = new Size(89, 32);
            this.cell_IineCount.TabIndex = 8;
            // 
            // cell_RetweetCount
            // 
            this.cell_RetweetCount.DataField = "RETWEETCOUNT";
            this.cell_RetweetCount.Location = new Point(482, 1);
            this.cell_RetweetCount.Name = "cell_RetweetCount";
            this.cell_RetweetCount.Size = new Size(89, 32);
            this.cell_RetweetCount.TabIndex = 11;
            // 
            // cell_userName
            // 
            this.cell_userName.DataField = "USERNAME";
            this.cell_userName.Location = new Point(571, 1);
            this.cell_userName.Name = "cell_userName";
            this.cell_userName.Size = new Size(173, 32);
            this.cell_userName.TabIndex = 12;
            // 
            // cell_tweetID
            // 
            this.cell_tweetID.DataField = "TWEETID";
            this.cell_tweetID.Location = new Point(571, 34);
            this.cell_tweetID.Name = "cell_tweetID";
            this.cell_tweetID.Size = new Size(173, 32);
            this.cell_tweetID.TabIndex = 13;
            // 
            // Template2
            // 
            this.AlternatingRowsDefaultCellStyle = new GrapeCity.Win.MultiRow.NamedCellStyle("AlternatingRowsDefaultCellStyle1");
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            cellStyle1.BackColor = SystemColors.Control;
            cellStyle1.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(((Color[])(null)), GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
            cellStyle1.Border = border1;
            cellStyle1.DisabledBackColor = SystemColors.Control;
            cellStyle1.DisabledForeColor = SystemColors.GrayText;
            cellStyle1.DisabledGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(((Color[])(null)), GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
            cellStyle1.ForeColor = SystemColors.WindowText;
            cellStyle1.Format = "";
            cellStyle1.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.None;
            cellStyle1.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.None;
            cellStyle1.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle1.ImeMode = ImeMode.NoControl;
            cellStyle1.ImeSentenceMode = GrapeCity.Win.MultiRow.ImeSentenceMode.Normal;
            cellStyle1.InputScope = GrapeCity.Win.MultiRow.InputScopeNameValue.Default;
            cellStyle1.LineAdjustment = GrapeCity.Win.MultiRow.LineAdjustment.None;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.MouseOverGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(((Color[])(null)), GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
            cellStyle1.Multiline = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            cellStyle1.PatternColor = SystemColors.WindowText;
            cellStyle1.PatternStyle = GrapeCity.Win.MultiRow.MultiRowHatchStyle.None;
            cellStyle1.SelectionBackColor = SystemColors.Highlight;
            cellStyle1.SelectionForeColor = SystemColors.HighlightText;
            cellStyle1.SelectionGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(((Color[])(null)), GrapeCity.Win.MultiRow.GradientStyle.None, GrapeCity.Win.MultiRow.GradientDirection.None);
            cellStyle1.TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.None;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            cellStyle1.TextAngle = 0F;
            cellStyle1.TextEffect = GrapeCity.Win.MultiRow.TextEffect.Flat;
            cellStyle1.TextImageRelation = GrapeCity.Win.MultiRow.MultiRowTextImageRelation.Overlay;
            cellStyle1.TextIndent = 0;
            cellStyle1.TextVertical = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle1.UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.False;
            cellStyle1.WordWrap = GrapeCity.Win.MultiRow.MultiRowTriState.True;
            this.ColumnHeadersDefaultHeaderCellStyle = cellStyle1;
            this.Height = 112;
            cellStyle2.BackgroundGradientEffect = new GrapeCity.Win.MultiRow.GradientEffect(new Color[] {
            Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(255))))),
            Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(255)))))}, GrapeCity.Win.MultiRow.GradientStyle.Horizontal, GrapeCity.Win.MultiRow.GradientDirection.Forward);
            border2.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle2.ForeColor = Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(61)))), ((int)(((byte)(87)))));
            cellStyle2.GradientDirection = GrapeCity.Win.MultiRow.GradientDirection.Forward;
            cellStyle2.GradientStyle = GrapeCity.Win.MultiRow.GradientStyle.Horizontal;
            cellStyle3.BackColor = Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            border3.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle3.ForeColor = SystemColors.WindowText;
            cellStyle4.BackColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            border4.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle4.ForeColor = SystemColors.WindowText;
            this.NamedCellStyles.AddRange(new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("HeaderCellStyle1", cellStyle2),
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("RowsDefaultCellStyle1", cellStyle3),
            new GrapeCity.Win.MultiRow.NamedCellStyleDictionaryEntry("AlternatingRowsDefaultCellStyle1", cellStyle4)});
            this.RowsDefaultCellStyle = new GrapeCity.Win.MultiRow.NamedCellStyle("RowsDefaultCellStyle1");
            this.Width = 756;
        }
    }
}
