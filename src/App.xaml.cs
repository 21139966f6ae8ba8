using System.Windows;

namespace TreeViewExpandAll
{
    public partial class App : Application
    {
    }
}
