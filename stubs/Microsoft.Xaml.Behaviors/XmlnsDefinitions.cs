// Stand-in for Microsoft.Xaml.Behaviors.Wpf: maps the XAML namespace of the behaviors to this assembly.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
