using System.Windows;

namespace ResourcesInCode
{
    public partial class App : Application
    {
    }
}
