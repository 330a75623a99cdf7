// Stand-in for the part of Telerik UI for WPF (Telerik.Windows.Controls) that this repo calls:
// the ParentOfType<T> tree-walking extension. Telerik is not served by any package registry.
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class ParentOfTypeExtensions
    {
        /// <summary>
        /// Returns the nearest ancestor of type T (visual tree first, else logical tree), or null.
        /// </summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            if (element == null)
                return null;
            DependencyObject parent = element is Visual || element is System.Windows.Media.Media3D.Visual3D
                ? VisualTreeHelper.GetParent(element) : null;
            if (parent == null)
                parent = LogicalTreeHelper.GetParent(element);
            while (parent != null)
            {
                if (parent is T found)
                    return found;
                DependencyObject next = parent is Visual || parent is System.Windows.Media.Media3D.Visual3D
                    ? VisualTreeHelper.GetParent(parent) : null;
                parent = next ?? LogicalTreeHelper.GetParent(parent);
            }
            return null;
        }
    }
}
