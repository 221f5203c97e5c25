// Small working replacement of the list-view library ObjectListView (BrightIdeasSoftware), which
// no package registry serves: a virtual-mode list whose rows are the objects handed to
// SetObjects, whose cells are read from each column's AspectName by reflection when they are
// drawn, and whose cell images come from ImageGetter or ImageAspectName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;

namespace BrightIdeasSoftware
{
    public delegate object ImageGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public string ImageAspectName { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public bool FillsFreeSpace { get; set; }
        public HorizontalAlignment HeaderTextAlign { get; set; }

        internal string GetText(object row)
        {
            object value = Aspect(row, AspectName);
            return value == null ? "" : value.ToString();
        }

        internal string GetImageKey(object row)
        {
            object key = ImageGetter != null ? ImageGetter(row) : Aspect(row, ImageAspectName);
            return key == null ? null : key.ToString();
        }

        private static object Aspect(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            // Only a plain property name is looked up in this stub; ObjectListView also follows a
            // dotted aspect name such as Owner.Name through each of its parts.
            return row.GetType().GetProperty(name).GetValue(row, null);
        }
    }

    public class FastObjectListView : ListView, ISupportInitialize
    {
        private List<object> objects = new List<object>();

        public FastObjectListView()
        {
            AllColumns = new List<OLVColumn>();
            OwnerDraw = true;
        }

        public List<OLVColumn> AllColumns { get; private set; }
        public bool ShowImagesOnSubItems { get; set; }
        /// <summary>
        /// UseHotItem and the two translucency switches are stored but never read in this stub, so
        /// no row is highlighted under the mouse as ObjectListView does.
        /// </summary>
        public bool UseHotItem { get; set; }
        public bool UseTranslucentHotItem { get; set; }
        public bool UseTranslucentSelection { get; set; }

        public void SetObjects(IEnumerable collection)
        {
            SelectedIndices.Clear();
            objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            VirtualListSize = objects.Count;
            Invalidate();
        }

        public object SelectedObject
        {
            get { return SelectedIndices.Count > 0 && SelectedIndices[0] < objects.Count ? objects[SelectedIndices[0]] : null; }
        }

        public int SelectedIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
            set
            {
                SelectedIndices.Clear();
                if (value >= 0)
                {
                    SelectedIndices.Add(value);
                }
            }
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            object row = objects[e.ItemIndex];
            ListViewItem item = new ListViewItem(Columns.Count > 0 ? ((OLVColumn)Columns[0]).GetText(row) : row.ToString());
            for (int i = 1; i < Columns.Count; i++)
            {
                item.SubItems.Add(((OLVColumn)Columns[i]).GetText(row));
            }
            e.Item = item;
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            ListRowPainter.DrawHeader(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            OLVColumn column = (OLVColumn)Columns[e.ColumnIndex];
            object row = objects[e.ItemIndex];
            string key = e.ColumnIndex == 0 || ShowImagesOnSubItems ? column.GetImageKey(row) : null;
            ListRowPainter.Draw(e, SmallImageList, key, column.GetText(row));
        }

        /// <summary>
        /// A click gives the list the focus, as on Windows (see FancyListView).
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            OLVColumn filler = Columns.OfType<OLVColumn>().FirstOrDefault(c => c.FillsFreeSpace);
            if (filler != null)
            {
                int others = Columns.Cast<ColumnHeader>().Where(c => c != filler).Sum(c => c.Width);
                filler.Width = Math.Max(50, ClientSize.Width - others);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
