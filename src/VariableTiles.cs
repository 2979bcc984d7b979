/*
 * Picks a data template for each tile from its runtime type and the prefix of its UniqueId. The
 * templates come from the settable properties below. A matching rule returns its property as is,
 * so a property that was never set yields null. HubPageDataItem has twelve prefixes,
 * Spoke1DataItem two and Spoke2DataItem one. Anything unmatched falls through to the base
 * selector.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using MusicZone.Data;

namespace MusicZone.VariableTemplate
{
    public class VariableTiles : DataTemplateSelector
    {
        /// <summary>
        /// Each property holds the template for one tile kind, and SelectTemplateCore returns
        /// whichever one the item's prefix maps to.
        /// </summary>
        public DataTemplate Top20ItemTemplate { get; set; }
        public DataTemplate FeaturedPlaylistTemplate { get; set; }
        public DataTemplate ArtistBigTemplate { get; set; }
        public DataTemplate ArtistSmallTemplate { get; set; }
        public DataTemplate ArtistMoreTemplate { get; set; }
        public DataTemplate GenresSmallTemplate { get; set; }
        public DataTemplate GenresBigTemplate { get; set; }
        public DataTemplate AlbumTemplate { get; set; }
        public DataTemplate LastAddedTemplate { get; set; }
        public DataTemplate LastAddedMoreTemplate { get; set; }
        public DataTemplate FeaturedPlaylistBigTemplate { get; set; }


        public DataTemplate ArtistMediumTemplate { get; set; }


        public DataTemplate Top20BigItemTemplate { get; set; }
        public DataTemplate Top20SmallItemTemplate { get; set; }


        public DataTemplate ArtistItemTemplate { get; set; }

        /// <summary>
        /// A null item, or a container that is not a FrameworkElement, skips every rule and goes
        /// straight to the base selector.
        /// </summary>
        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            var element = container as FrameworkElement;

            if (item != null && element != null)
            {
                if (item.GetType() == typeof(HubPageDataItem))
                {
                    // StartsWith compares from the start of the ID, and no prefix here begins
                    // another, so the order of the checks does not change the result. For example,
                    // "BigFeaturedPlaylist3" fails the FeaturedPlaylist test and reaches
                    // FeaturedPlaylistBigTemplate.
                    if ((item as HubPageDataItem).UniqueId.StartsWith("Top20"))
                    {
                        return Top20ItemTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("FeaturedPlaylist"))
                    {
                        return FeaturedPlaylistTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("BigFeaturedPlaylist"))
                    {
                        return FeaturedPlaylistBigTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("ArtistBig"))
                    {
                        return ArtistBigTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("ArtistSmall"))
                    {
                        return ArtistSmallTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("ArtistMore"))
                    {
                        return ArtistMoreTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("GenresSmall"))
                    {
                        return GenresSmallTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("GenresBig"))
                    {
                        return GenresBigTemplate;
                    }

                    if ((item as HubPageDataItem).UniqueId.StartsWith("Album"))
                    {
                        return AlbumTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("LastAdded"))
                    {
                        return LastAddedTemplate;
                    }
                    // This matches IDs that start with AddedMore; an ID such as "LastAddedMore" is
                    // taken by the LastAdded rule above.
                    if ((item as HubPageDataItem).UniqueId.StartsWith("AddedMore"))
                    {
                        return LastAddedMoreTemplate;
                    }
                    if ((item as HubPageDataItem).UniqueId.StartsWith("ArtistMedium"))
                    {
                        return ArtistMediumTemplate;
                    }
                }
                else
                {
                    // Type tests are exact here too, so derived classes of these items match none
                    // of the branches.
                    if (item.GetType() == typeof(Spoke1DataItem))
                    {
                        // A Spoke1DataItem with neither prefix, such as "Top20x", gets no template
                        // here and falls through to the base selector.
                        if ((item as Spoke1DataItem).UniqueId.StartsWith("BigTop20"))
                        {
                            return Top20BigItemTemplate;
                        }

                        else if ((item as Spoke1DataItem).UniqueId.StartsWith("SmallTop20"))
                        {
                            return Top20SmallItemTemplate;
                        }

                    }
                    else
                    {
                        if (item.GetType() == typeof(Spoke2DataItem))
                        {
                            // Only the prefix is compared, so "Artist" also covers IDs like
                            // "ArtistBig7" on this type. Hub items with such IDs never reach this
                            // branch.
                            if ((item as Spoke2DataItem).UniqueId.StartsWith("Artist"))
                            {
                                return ArtistItemTemplate;
                            }

                        }
                    }


                }

            }
            // Reached for unmatched types, unmatched prefixes, or a null item or container.
            return base.SelectTemplateCore(item, container);
        }
    }
}
