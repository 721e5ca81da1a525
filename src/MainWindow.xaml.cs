/*
 * Builds a window whose chart shows one line series of fourteen fixed integers, with the chart
 * title driven by a dependency property. The constructor adds the series once the XAML-defined
 * chart exists. The button handler sets ChartTitle, and the property's change callback copies the
 * new value into the chart's title.
 */
using System.Windows;
using Telerik.Windows.Controls.Charting;
namespace WpfApplication1 {
  public partial class MainWindow : Window {
    public static readonly DependencyProperty ChartTitleProperty = DependencyProperty.Register("ChartTitle", typeof(string), typeof(MainWindow), new PropertyMetadata(null, ChartTitleChanged));
    public string ChartTitle {
      get {
        return (string)this.GetValue(ChartTitleProperty);
      }
      set {
        this.SetValue(ChartTitleProperty, value);
      }
    }
    /// <summary>
    /// Runs whenever ChartTitle's value changes and puts the new value in the chart's default view
    /// title.
    /// </summary>
    private static void ChartTitleChanged(DependencyObject target, DependencyPropertyChangedEventArgs args) {
      (target as MainWindow).RadChart1.DefaultView.ChartTitle.Content = args.NewValue;
    }
    public MainWindow() {
      this.InitializeComponent();
      // This must come after InitializeComponent, because that call creates RadChart1.
      SeriesMapping seriesMapping = new SeriesMapping();
      seriesMapping.SeriesDefinition = new LineSeriesDefinition();
      seriesMapping.ItemMappings.Add(new ItemMapping("", DataPointMember.YValue));
      seriesMapping.ItemsSource = new int[] {
          1,
          5,
          11,
          7,
          9,
          21,
          3,
          1,
          5,
          16,
          5,
          5,
          10,
          12};
      this.RadChart1.SeriesMappings.Add(seriesMapping);
    }
    private void Button_Click(object sender, RoutedEventArgs e) {
      this.ChartTitle = "TEST TITLE";
    }
  }
}
