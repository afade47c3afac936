using System.Windows;

namespace Hardwarereport
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {

    } // public partial class App

} // namespace Hardwarereport
