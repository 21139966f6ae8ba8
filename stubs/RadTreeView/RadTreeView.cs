// Stand-in for the tree control library that src/MainWindow.xaml names by its xmlns; not that library.
// It holds only what the program calls: a WPF TreeView with ExpandAll().
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "TreeViewControls")]

namespace TreeViewControls
{
    /// <summary>
    /// WPF's own TreeView, so ItemsSource, ItemTemplate, DataContext and Loaded are WPF's.
    /// </summary>
    public class RadTreeView : TreeView
    {
        /// <summary>
        /// Expands every node at every level; nodes whose containers are not made yet, as before
        /// the tree has loaded, are expanded as soon as they are made.
        /// </summary>
        public void ExpandAll()
        {
            ExpandItems(this);
        }

        private static void ExpandItems(ItemsControl parent)
        {
            ItemContainerGenerator generator = parent.ItemContainerGenerator;
            if (generator.Status != GeneratorStatus.ContainersGenerated)
            {
                EventHandler handler = null;
                handler = (sender, e) =>
                {
                    if (generator.Status == GeneratorStatus.ContainersGenerated)
                    {
                        generator.StatusChanged -= handler;
                        ExpandItems(parent);
                    }
                };
                generator.StatusChanged += handler;
                return;
            }
            foreach (object item in parent.Items)
            {
                TreeViewItem container = generator.ContainerFromItem(item) as TreeViewItem;
                if (container != null)
                {
                    container.IsExpanded = true;
                    ExpandItems(container);
                }
            }
        }
    }
}
