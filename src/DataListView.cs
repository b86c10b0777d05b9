/*
 * A read-only grid that shows a list of items, one row each and a column per public property.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public class DataListView<T> : DataGridView
    {
        public DataListView()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        public List<T> Datas { get; set; } = new List<T>();

        public void AddData(T item)
        {
            Datas.Add(item);
            RefreshData();
        }

        public void ClearData()
        {
            Datas.Clear();
            RefreshData();
        }

        public void RefreshData()
        {
            DataSource = null;
            DataSource = Datas.ToList();
        }
    }
}
