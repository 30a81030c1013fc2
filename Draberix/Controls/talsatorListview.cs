/*
 * Details-view ListView that keeps a field name and a format string for each added column, in
 * lists parallel to Columns. AddItems uses them to format cell text per column, and getField uses
 * them to find a cell by field name. Clear resets the columns and both lists together to keep them
 * aligned. When owner drawing is on, rows get alternating back colours and a highlight for
 * selection. The first column shows a checkbox when CheckBoxes is set, and text follows each
 * header's alignment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Draberix.Class;

namespace Draberix.Controls
{
    public class talsatorListview : ListView
    {
        /// <summary>
        /// Index i matches column i only while columns are added through AddColumn.
        /// </summary>
        private readonly List<string> campos = new List<string>();
        private readonly List<string> formatos = new List<string>();

        public Color ItemBackColor { get; set; } = Color.FromArgb(190, 205, 213);
        public Color ItemAlternateBackColor { get; set; } = Color.FromArgb(232, 232, 232);
        public enmBackColorStyle BackColorStyle { get; set; }

        public talsatorListview()
        {
            View = View.Details;
        }

        #region Colunas e itens

        public void AddColumn(string caption, int width)
        {
            AddColumn(caption, caption, width, "");
        }

        public void AddColumn(string caption, int width, string format)
        {
            AddColumn(caption, caption, width, format);
        }

        public void AddColumn(string caption, string field, int width)
        {
            AddColumn(caption, field, width, "");
        }

        public void AddColumn(string caption, string field, int width, string format)
        {
            Columns.Add(caption, width);
            // Field names are trimmed here and again in getField, so surrounding spaces never
            // affect matching.
            campos.Add(field.Trim());
            formatos.Add(format);
        }

        public void AddItems(params string[] values)
        {
            // The first value becomes the item text and the rest become subitems, each formatted
            // by its position's column format; values must hold at least one element.
            ListViewItem item = new ListViewItem(Formatar(values[0], 0));
            for (int i = 1; i < values.Length; i++)
            {
                item.SubItems.Add(Formatar(values[i], i));
            }
            Items.Add(item);
        }

        public new void Clear()
        {
            base.Clear();
            campos.Clear();
            formatos.Clear();
        }

        public ConvertValue getField(string field, int row)
        {
            // Case-insensitive match on the trimmed name; with duplicate field names the first
            // column wins.
            int coluna = campos.FindIndex(c => string.Equals(c, field.Trim(), StringComparison.OrdinalIgnoreCase));
            // A missing field, a row out of range or a row with too few subitems gives an empty
            // ConvertValue, which converts to 0, false, MinValue or an empty string.
            if (coluna < 0 || row < 0 || row >= Items.Count || coluna >= Items[row].SubItems.Count) return new ConvertValue();
            // Returns the displayed, already formatted text, so a formatted number is re-parsed by
            // ConvertValue using culture rules.
            return new ConvertValue(Items[row].SubItems[coluna].Text);
        }

        private string Formatar(string valor, int coluna)
        {
            // Columns beyond the formats list, or with an empty format, keep the value as given.
            string formato = coluna < formatos.Count ? formatos[coluna] : "";
            if (string.IsNullOrEmpty(formato)) return valor;
            decimal numero;
            DateTime data;
            // Numbers are tried before dates, so text that parses as either is formatted as a
            // number.
            if (decimal.TryParse(valor, NumberStyles.Any, CultureInfo.CurrentCulture, out numero)) return numero.ToString(formato);
            if (DateTime.TryParse(valor, out data)) return data.ToString(formato);
            return valor;
        }

        #endregion

        #region Desenho

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            // Headers are left to the system drawing.
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // In Details view the row is painted entirely in OnDrawSubItem; other views fall back
            // to default drawing.
            e.DrawDefault = View != View.Details;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            bool selecionado = e.Item.Selected;
            // Selection wins over striping; even rows use ItemBackColor and odd rows
            // ItemAlternateBackColor.
            Color fundo = selecionado ? SystemColors.Highlight : e.ItemIndex % 2 == 0 ? ItemBackColor : ItemAlternateBackColor;
            // Text uses the item's ForeColor when UseItemStyleForSubItems is set, else each
            // subitem's own colour.
            Color texto = selecionado ? SystemColors.HighlightText : e.Item.UseItemStyleForSubItems ? e.Item.ForeColor : e.SubItem.ForeColor;
            Rectangle area = e.Bounds;
            using (SolidBrush pincel = new SolidBrush(fundo))
            {
                e.Graphics.FillRectangle(pincel, area);
            }
            if (e.ColumnIndex == 0 && CheckBoxes)
            {
                // The glyph is placed 3 pixels in and centred for a height of 13 pixels. The text
                // area then starts 19 pixels to the right, with its width clamped at 0 for narrow
                // columns.
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(area.X + 3, area.Y + (area.Height - 13) / 2),
                    e.Item.Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                area = new Rectangle(area.X + 19, area.Y, Math.Max(0, area.Width - 19), area.Height);
            }
            // Header alignment maps to text flags; anything other than Right or Center draws left.
            TextFormatFlags alinhamento = e.Header.TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right
                : e.Header.TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            // NoPrefix shows & literally instead of as a mnemonic underline, and EndEllipsis trims
            // overflowing text.
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, area, texto,
                alinhamento | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            // The base call comes after the painting, so DrawSubItem handlers attached elsewhere
            // still run and can draw over it.
            base.OnDrawSubItem(e);
        }

        #endregion
    }
}
