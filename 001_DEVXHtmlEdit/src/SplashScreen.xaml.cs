using System.Windows;

namespace DEVX_HtmlEdit;
/// <summary>
/// Interaction logic for SplashScreen.xaml
/// </summary>
public partial class SplashScreen : Window
{
    public SplashScreen()
    {
        // Builds the layout from SplashScreen.xaml; named elements stay null until this runs.
        InitializeComponent();
        
    }
}
