/*
 * Builds a fixed three-level tree of DataItem nodes for a tree view and calls the tree view's
 * ExpandAll on it. The window sets itself as the tree view's data context, so Items is reached
 * through binding. LoadData runs inside the constructor, before the window is shown. Message boxes
 * mark the steps around the ExpandAll call and the tree view's Loaded event.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

namespace TreeViewExpandAll
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        //Fields
        public event PropertyChangedEventHandler PropertyChanged;
        
        //Properties
        public ObservableCollection<DataItem> Items { get; set; }

        //Constructor
        public MainWindow()
        {
            // Must come first because it assigns the radTreeView field used below.
            InitializeComponent();
            //Set Data context
            radTreeView.DataContext = this;

            //Load the data
            LoadData();            
        }

        //Load the data
        private void LoadData()
        {            
            this.Items = GenerateItems();
            // Items is a plain auto-property, so this event is what tells a binding on Items to
            // re-read it.
            NotifyPropertyChanged("Items");

            MessageBox.Show("Before First invoke of expandAll()!");
            //Expand all the items
            radTreeView.ExpandAll();
            MessageBox.Show("After First invoke of expandAll() !");
        }

        //Generate the items
        private ObservableCollection<DataItem> GenerateItems()
        {
            ObservableCollection<DataItem> rootItems = new ObservableCollection<DataItem>();

            // Builds 8 roots × 5 middles × 3 leaves: 8 + 40 + 120 = 168 nodes. Headers encode the
            // path, e.g. "Item 2.4.1".
            for (int rootCount = 0; rootCount < 8; rootCount++)
            {
                DataItem rootItem = new DataItem() {
                    Header = String.Format("Item {0}", rootCount)
                };
                
                for (int middleCount = 0; middleCount < 5; middleCount++)
                {
                    DataItem middleItem = new DataItem() {
                        Header = String.Format("Item {0}.{1}", rootCount, middleCount)
                    };
                    
                    for (int childCount = 0; childCount < 3; childCount++)
                    {
                        middleItem.Children.Add(new DataItem() {
                            Header = String.Format("Item {0}.{1}.{2}", rootCount, middleCount, childCount)
                        });
                    }
                    rootItem.Children.Add(middleItem);
                }
                rootItems.Add(rootItem);
            }
            return rootItems;
        }        

        private void radTreeView_Loaded(Object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Treeview Loaded");
        }
        
        // Helper method to notify the PropertyChanged subscribers
        private void NotifyPropertyChanged(string info)
        {
            // The event is null when nothing has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
