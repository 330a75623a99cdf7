using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace daltebex.WizardPlugInBase
{
    /// <summary>
    /// Base class for the MVP Presenters.
    /// </summary>
    public class PresenterBase : INotifyPropertyChanged
    {
        /// <summary>
        /// See interface for details
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called to raise the PropertyChanged event
        /// </summary>
        /// <param name="propertyName"></param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Raised only when someone has subscribed.
            if (PropertyChanged != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// Checks if any UI controls on the page are in an error state.
        /// </summary>
        /// <param name="parent">The Parent element</param>
        /// <returns>A bool indicating if any are in error</returns>
        public static bool IsValid(DependencyObject parent)
        {
            // Errors are collected rather than returned early, so every bound field gets updated
            // and shows its own error.
            var valid = true;

            var localEntries = parent.GetLocalValueEnumerator();

            while (localEntries.MoveNext())
            {
                var current = localEntries.Current;

                // Only data-bound properties that have validation rules, on elements counted as
                // visible, are checked. The short-circuit order keeps GetBinding from being called
                // on unbound properties.
                if (BindingOperations.IsDataBound(parent, current.Property) && IsElementVisible(parent) && BindingOperations.GetBinding(parent, current.Property) != null && BindingOperations.GetBinding(parent, current.Property).ValidationRules.Count > 0)
                {
                    var bindingExpression = BindingOperations.GetBindingExpression(parent, current.Property);

                    // Pushing the current value to the source runs the validation rules. As a side
                    // effect, it also writes the value into the model.
                    bindingExpression.UpdateSource();

                    if (bindingExpression.HasError)
                    {
                        valid = false;
                    }
                }
            }

            // Walks the logical tree. Children that are not DependencyObjects, such as plain
            // strings, are skipped.
            foreach (var child in LogicalTreeHelper.GetChildren(parent))
            {
                if (child is DependencyObject)
                {
                    if (!IsValid((DependencyObject)child))
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Determines whether the element is visible and its nearest StackPanel (or, failing that, Grid) parent is not collapsed.
        /// </summary>
        /// <param name="element">a dependency object that has a parent.</param>
        /// <returns>true if the dependency object's parent is visible, false if it's not</returns>
        public static bool IsElementVisible(DependencyObject element)
        {
            // Only Collapsed counts as invisible. Hidden elements are still validated.
            if (element is FrameworkElement && (element as FrameworkElement).Visibility == Visibility.Collapsed)
            {
                return false;
            }

            // Only the nearest StackPanel is checked. A Grid is checked only when there is no
            // StackPanel ancestor, and collapsed ancestors further up are ignored.
            Panel parentStackPanel = element.ParentOfType<StackPanel>();
            if (parentStackPanel == null)
                parentStackPanel = element.ParentOfType<Grid>();

            if (parentStackPanel != null && parentStackPanel.Visibility == Visibility.Collapsed)
            {
                return false;
            }
            return true;
        }
    }
}
