// Stand-in for the older home-server console's control library (Microsoft.HomeServer.Controls):
// each control is the WinForms control it stands for, with the console's styling properties.
// Where the add-in switches on owner drawing, the stand-in draws tab headers, list rows and the
// images of list sub-items itself.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Controls
{
    public class QButton : Button
    {
        public Color DisabledForeColor { get; set; }
        public bool IsHovered { get; set; }
        public bool IsPressed { get; set; }
        public int Margins { get; set; }
    }

    public class CustomTabControl : TabControl
    {
        public Color HeaderColor { get; set; }
        public Font HeaderFont { get; set; }
        public Color HeaderForeColor { get; set; }
        public Color TabHeaderColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            using (Brush back = new SolidBrush(selected ? HeaderColor : TabHeaderColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, HeaderFont ?? Font, e.Bounds, HeaderForeColor);
        }
    }

    public class FancyListView : ListView
    {
        public class ImageSubItem : ListViewItem.ListViewSubItem
        {
            public string ImageKey { get; set; }
        }

        public ImageList BitmapList { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            ListRowPainter.DrawHeader(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            ImageSubItem imageSubItem = e.SubItem as ImageSubItem;
            string key = e.ColumnIndex == 0 ? e.Item.ImageKey : (imageSubItem != null ? imageSubItem.ImageKey : null);
            ListRowPainter.Draw(e, SmallImageList, key, e.SubItem.Text);
        }

        /// <summary>
        /// A click gives the list the focus, as on Windows; Mono's list misses it once a message
        /// box has closed over a control that is then hidden, and its keys go nowhere.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }
    }

    /// <summary>
    /// Draws one cell of an owner-drawn list: selection, the image of the given key, the text.
    /// </summary>
    internal static class ListRowPainter
    {
        internal static void DrawHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, e.Header.Text, e.Font, e.Bounds, SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        internal static void Draw(DrawListViewSubItemEventArgs e, ImageList images, string imageKey, string text)
        {
            bool selected = e.Item.Selected;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, e.Bounds);
            Rectangle textBounds = e.Bounds;
            if (images != null && !string.IsNullOrEmpty(imageKey) && images.Images.ContainsKey(imageKey))
            {
                Image image = images.Images[imageKey];
                e.Graphics.DrawImage(image, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2);
                textBounds = new Rectangle(e.Bounds.X + image.Width + 4, e.Bounds.Y, e.Bounds.Width - image.Width - 4, e.Bounds.Height);
            }
            TextRenderer.DrawText(e.Graphics, text, e.Item.ListView.Font, textBounds, selected ? SystemColors.HighlightText : SystemColors.WindowText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    public class PropertyPageGroupBox : GroupBox
    {
    }

    public class WizardDescriptionLabel : Label
    {
        // A description wraps within its maximum width (Mono's Label would keep it on one line).
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (MaximumSize.Width <= 0)
            {
                return base.GetPreferredSize(proposedSize);
            }
            return TextRenderer.MeasureText(Text, Font, new Size(MaximumSize.Width, 0), TextFormatFlags.WordBreak);
        }
    }

    public class WizardPageFieldLabel : Label
    {
    }

    public class WizardTitleLabel : Label
    {
    }

    public class PropertyPageSectionLabel : Label
    {
    }

    public class PropertyPageCheckBox : CheckBox
    {
    }

    public class WizardPageComboBox : ComboBox
    {
    }

    public class PropertyPageEditableTextBoxField : TextBox
    {
    }

    public class StandardProgressBar : ProgressBar
    {
    }

    public class Line : Control
    {
        public Color Color { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush(Color))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
