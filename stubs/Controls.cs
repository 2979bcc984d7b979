// Stand-in for the Windows-only UWP framework's Windows.UI.Xaml.Controls types, which do not run
// here: selectors call their Core methods and a grid view prepares a container per item; nothing
// is laid out or drawn.
using System.Collections;
using System.Collections.Generic;

namespace Windows.UI.Xaml.Controls
{
    public class DataTemplateSelector
    {
        public DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return SelectTemplateCore(item, container);
        }

        protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            return null;
        }
    }

    public class StyleSelector
    {
        public Style SelectStyle(object item, DependencyObject container)
        {
            return SelectStyleCore(item, container);
        }

        protected virtual Style SelectStyleCore(object item, DependencyObject container)
        {
            return null;
        }
    }

    public class GridViewItem : FrameworkElement
    {
        public object Content { get; set; }
        public DataTemplate ContentTemplate { get; set; }
    }

    public class GridView
    {
        private readonly List<GridViewItem> containers = new List<GridViewItem>();
        private object itemsSource;

        public DataTemplateSelector ItemTemplateSelector { get; set; }
        public StyleSelector ItemContainerStyleSelector { get; set; }

        /// <summary>
        /// Setting the items makes a new container for each and prepares it.
        /// </summary>
        public object ItemsSource
        {
            get
            {
                return itemsSource;
            }
            set
            {
                itemsSource = value;
                containers.Clear();
                foreach (var item in (IEnumerable)value)
                {
                    var container = new GridViewItem();
                    containers.Add(container);
                    PrepareContainerForItemOverride(container, item);
                }
            }
        }

        public DependencyObject ContainerFromIndex(int index)
        {
            return containers[index];
        }

        /// <summary>
        /// The framework's part: the container shows the item with the template and style that
        /// the selectors pick.
        /// </summary>
        protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            var container = (GridViewItem)element;
            container.Content = item;
            container.ContentTemplate = ItemTemplateSelector?.SelectTemplate(item, element);
            container.Style = ItemContainerStyleSelector?.SelectStyle(item, element);
        }
    }

    public class VariableSizedWrapGrid
    {
        public static DependencyProperty ColumnSpanProperty { get; } = new DependencyProperty();
        public static DependencyProperty RowSpanProperty { get; } = new DependencyProperty();
    }
}
