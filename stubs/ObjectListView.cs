// Stand-in for ObjectListView (no package of it is served here): a virtual ListView
// that shows each object (a DataRow) as a row, one cell per OLVColumn, with only the members Form1 uses.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class FastObjectListView : ListView, ISupportInitialize
    {
        private readonly List<object> objects = new List<object>();

        public event EventHandler<FormatRowEventArgs> FormatRow;

        /// <summary>
        /// These settings are only stored in this stub: nothing paints the highlight colours, the
        /// empty-list message or subitem images, as ObjectListView does.
        /// </summary>
        public bool CellEditUseWholeCell { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public string EmptyListMsg { get; set; }
        public bool ShowImagesOnSubItems { get; set; }

        public ListViewItem SelectedItem
        {
            get { return SelectedIndices.Count > 0 ? Items[SelectedIndices[0]] : null; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void AddObjects(ICollection modelObjects)
        {
            foreach (object modelObject in modelObjects)
                objects.Add(modelObject);
            VirtualListSize = objects.Count;
        }

        public void ClearObjects()
        {
            objects.Clear();
            VirtualListSize = 0;
        }

        public void Reset()
        {
            ClearObjects();
            Columns.Clear();
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            object modelObject = objects[e.ItemIndex];
            var item = new ListViewItem();
            for (int i = 0; i < Columns.Count; i++)
            {
                string text = Convert.ToString(GetAspect(modelObject, (Columns[i] as OLVColumn)?.AspectName));
                if (i == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }
            FormatRow?.Invoke(this, new FormatRowEventArgs {Item = item});
            e.Item = item;
        }

        private static object GetAspect(object modelObject, string aspectName)
        {
            if (string.IsNullOrEmpty(aspectName))
                return null;
            // Model objects must be DataRows here and are read by column name, unlike
            // ObjectListView, which reads an aspect from any object's named member.
            var row = (DataRow) modelObject;
            return row.Table.Columns.Contains(aspectName) ? row[aspectName] : null;
        }
    }

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public bool Groupable { get; set; }
        public Color HeaderForeColor { get; set; }
        public bool Searchable { get; set; }
        public bool UseFiltering { get; set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public ListViewItem Item { get; set; }
    }
}
