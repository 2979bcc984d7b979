// Stand-in for the Windows-only UWP framework's Windows.UI.Xaml types, which do not run here:
// objects store property values and the application holds its resources; nothing is drawn.
using System.Collections.Generic;

namespace Windows.UI.Xaml
{
    public class DependencyProperty
    {
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public void SetValue(DependencyProperty property, object value)
        {
            values[property] = value;
        }

        /// <summary>
        /// Returns the value stored for the property, or null where none is.
        /// </summary>
        public object GetValue(DependencyProperty property)
        {
            return values.TryGetValue(property, out var value) ? value : null;
        }
    }

    public class FrameworkElement : DependencyObject
    {
        public Style Style { get; set; }
    }

    public class Style
    {
    }

    public class DataTemplate
    {
    }

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public Dictionary<string, object> Resources { get; } = new Dictionary<string, object>();
    }
}
