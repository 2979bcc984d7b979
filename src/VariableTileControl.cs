/*
 * Sizes each tile in the grid by copying the item's ColSpan and RowSpan onto its container as
 * VariableSizedWrapGrid attached properties, so a VariableSizedWrapGrid items panel can give the
 * tile that many cells. The three branches treat HubPageDataItem, Spoke1DataItem and
 * Spoke2DataItem the same way.
 */
using MusicZone.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace MusicZone.VariableTemplate
{
    public class VariableTileControl : GridView
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {

            // These are exact runtime type checks, so items of derived types match none of the
            // branches.
            if (item.GetType() == typeof(HubPageDataItem))
            {
                var data = item as HubPageDataItem;
                // The spans are set before the base call, so they are already on the container
                // when it is prepared. For example, ColSpan 2 and RowSpan 1 make a tile two cells
                // wide and one cell high.
                element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, data.ColSpan);
                element.SetValue(VariableSizedWrapGrid.RowSpanProperty, data.RowSpan);
                base.PrepareContainerForItemOverride(element, item);
            }
            else
            {
                if (item.GetType() == typeof(Spoke1DataItem))
                {
                    var data = item as Spoke1DataItem;
                    element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, data.ColSpan);
                    element.SetValue(VariableSizedWrapGrid.RowSpanProperty, data.RowSpan);
                    base.PrepareContainerForItemOverride(element, item);
                }
                else
                {
                    if (item.GetType() == typeof(Spoke2DataItem))
                    {
                        var data = item as Spoke2DataItem;
                        element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, data.ColSpan);
                        element.SetValue(VariableSizedWrapGrid.RowSpanProperty, data.RowSpan);
                        base.PrepareContainerForItemOverride(element, item);
                    }
                }
            }
        }
    }
}
