using System.Windows;
using BrineRen.Wpf.Preload;

namespace BrineRen.Revit.FramingExtensions4D.Classes.Analysis.Area.View
{
    /// <summary>
    /// Представляет окно выбора метода расчета значения параметра "Площадь сборки" или "Общая масса сборки".
    /// </summary>
    public partial class SelectAreaCalculationMethod : Window
    {
        public SelectAreaCalculationMethod()
        {
            // Runs before InitializeComponent, so it takes effect before the XAML controls are
            // created.
            Preloader.Load();
            InitializeComponent();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            // ShowDialog returns true only through this button; closing the window otherwise
            // yields false.
            DialogResult = true;
            Close();
        }
    }
}
