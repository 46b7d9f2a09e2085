using System.Windows;

namespace UpdaterTest
{
    public partial class App : Application
    {
    }
}
