/*
 * Chooses the container style for hub tiles. A HubPageDataItem whose UniqueId begins with either
 * playlist prefix gets the app-wide PlaylistContainerStyle resource, and every other item falls
 * through to the base StyleSelector result.
 */
using MusicZone.Data;
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace MusicZone.VariableTemplate
{
    public class VariableSyles : StyleSelector
    {
        protected override Style SelectStyleCore(object item, DependencyObject container)
        {
            var element = container as FrameworkElement;

            // The type comparison is exact, so a subclass of HubPageDataItem is not matched and
            // takes the base style instead.
            if (item != null && element != null && item.GetType() == typeof(HubPageDataItem))
            {
                if ((item as HubPageDataItem).UniqueId.StartsWith("FeaturedPlaylist"))
                    {
                        
                        return Application.Current.Resources["PlaylistContainerStyle"] as Style;
                    }

                if ((item as HubPageDataItem).UniqueId.StartsWith("BigFeaturedPlaylist"))
                {

                    return Application.Current.Resources["PlaylistContainerStyle"] as Style;

                }


            }
            return base.SelectStyleCore(item, container);
        }
    }
}
