// Stand-in for Telerik UI for WPF's RadTreeView / RadTreeViewItem / RadRoutedEventArgs (only the members
// this repo calls), built on the WPF TreeView. Items are found by path: each segment is matched with
// the item's text (TextSearch.TextPath property of the data item, else its ToString()).
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.TreeView;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs()
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadTreeViewItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }
    }

    public class RadTreeView : System.Windows.Controls.TreeView
    {
        public event EventHandler<RadRoutedEventArgs> Selected;

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            // Raised on every change of the selected item, including when the selection is
            // cleared, and with empty arguments; Telerik raises Selected only when an item becomes
            // selected, with that item as the source.
            Selected?.Invoke(this, new RadRoutedEventArgs());
        }

        public void CollapseAll()
        {
            // Only items whose containers have already been generated are collapsed, along with
            // their own generated children; Telerik's CollapseAll collapses every item.
            PathHelper.SetExpanded(this, false);
        }

        public void ExpandItemByPath(string path, string separator)
        {
            PathHelper.FindByPath(this, path, separator, true);
        }

        public RadTreeViewItem GetItemByPath(string path, string separator)
        {
            return PathHelper.FindByPath(this, path, separator, true) as RadTreeViewItem;
        }
    }
}

namespace Telerik.Windows.Controls.TreeView
{
    public static class PathHelper
    {
        public static void SetExpanded(ItemsControl parent, bool expanded)
        {
            foreach (object item in parent.Items)
            {
                if (parent.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem container)
                {
                    container.IsExpanded = expanded;
                    SetExpanded(container, expanded);
                }
            }
        }

        /// <summary>
        /// Walks the path from the root, expanding each level (so its containers exist); returns the
        /// container of the last segment, or null.
        /// </summary>
        public static TreeViewItem FindByPath(ItemsControl root, string path, string separator, bool expand)
        {
            ItemsControl level = root;
            TreeViewItem found = null;
            string textPath = TextSearch.GetTextPath(root);
            foreach (string segment in path.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                found = null;
                foreach (object item in level.Items)
                {
                    if (TextOf(item, textPath) == segment)
                    {
                        level.UpdateLayout();
                        found = level.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                        break;
                    }
                }
                if (found == null)
                    return null;
                if (expand)
                    found.IsExpanded = true;
                level = found;
            }
            return found;
        }

        private static string TextOf(object item, string textPath)
        {
            if (item == null)
                return null;
            if (!string.IsNullOrEmpty(textPath))
            {
                var property = item.GetType().GetProperty(textPath);
                if (property != null)
                    return property.GetValue(item)?.ToString();
            }
            return item.ToString();
        }
    }
}
