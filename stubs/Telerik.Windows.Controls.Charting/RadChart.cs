// Stand-in for the RadChart chart library, which no package registry serves. It holds only the
// members that WpfApplication1 calls: the title above the plot, and each series as a plain line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Windows.Controls.Charting;
namespace Telerik.Windows.Controls {
  public class RadChart : ContentControl {
    public ChartView DefaultView { get; } = new ChartView();
    public List<SeriesMapping> SeriesMappings { get; } = new List<SeriesMapping>();
    public RadChart() {
      DockPanel panel = new DockPanel();
      Grid plot = new Grid();
      DockPanel.SetDock(this.DefaultView.ChartTitle, Dock.Top);
      panel.Children.Add(this.DefaultView.ChartTitle);
      panel.Children.Add(plot);
      this.Content = panel;
      // The series are added after InitializeComponent, so the lines are drawn once the chart is loaded.
      this.Loaded += (sender, e) => {
        plot.Children.Clear();
        foreach (SeriesMapping seriesMapping in this.SeriesMappings) {
          plot.Children.Add(seriesMapping.CreateLine());
        }
      };
    }
  }
}
namespace Telerik.Windows.Controls.Charting {
  public class ChartView {
    public ContentControl ChartTitle { get; } = new ContentControl { HorizontalAlignment = HorizontalAlignment.Center };
  }
  public interface ISeriesDefinition {
  }
  public class LineSeriesDefinition : ISeriesDefinition {
  }
  public enum DataPointMember {
    YValue
  }
  public class ItemMapping {
    public ItemMapping(string fieldName, DataPointMember dataPointMember) {
      this.FieldName = fieldName;
      this.DataPointMember = dataPointMember;
    }
    public string FieldName { get; }
    public DataPointMember DataPointMember { get; }
  }
  public class SeriesMapping {
    public ISeriesDefinition SeriesDefinition { get; set; }
    public List<ItemMapping> ItemMappings { get; } = new List<ItemMapping>();
    public IEnumerable ItemsSource { get; set; }
    internal Polyline CreateLine() {
      // An empty field name maps the item itself, otherwise the item's property of that name.
      ItemMapping yValue = this.ItemMappings.Find(mapping => mapping.DataPointMember == DataPointMember.YValue);
      Polyline line = new Polyline { Stroke = Brushes.SteelBlue, StrokeThickness = 2, Stretch = Stretch.Fill };
      foreach (object item in this.ItemsSource) {
        object value = yValue.FieldName == "" ? item : item.GetType().GetProperty(yValue.FieldName).GetValue(item);
        line.Points.Add(new Point(line.Points.Count, -Convert.ToDouble(value)));
      }
      return line;
    }
  }
}
