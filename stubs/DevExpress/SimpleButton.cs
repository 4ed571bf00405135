// Plain stand-in for DevExpress's WPF SimpleButton (DevExpress is not served): a Button under the
// XAML namespace that 001's ParamSelector.xaml uses.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]

namespace DevExpress.Xpf.Core
{
    public class SimpleButton : System.Windows.Controls.Button { }
}
