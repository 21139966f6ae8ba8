/*
 * Defines a tree node: header text plus a child collection, created empty so nodes nest
 * immediately.
 */
using System.Collections.ObjectModel;

namespace TreeViewExpandAll
{
    public class DataItem
    {
        public DataItem()
        {
            this.Children = new ObservableCollection<DataItem>();
        }
        public string Header { get; set; }
        public ObservableCollection<DataItem> Children { get; set; }
    }
}
