// Stand-in for gong-wpf-dragdrop (GongSolutions.Wpf.DragDrop.DragDrop): the attached IsDragSource and
// IsDropTarget switches of an items control; an item dragged from a drag source and dropped on an item
// of the same drop target moves to that item's place in the control's list.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        private const string DataFormat = "GongSolutions.Wpf.DragDrop";

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.PreviewMouseMove -= OnDragSourceMouseMove;
            if ((bool)e.NewValue)
                element.PreviewMouseMove += OnDragSourceMouseMove;
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.AllowDrop = (bool)e.NewValue;
            element.Drop -= OnDropTargetDrop;
            if ((bool)e.NewValue)
                element.Drop += OnDropTargetDrop;
        }

        private static void OnDragSourceMouseMove(object sender, MouseEventArgs e)
        {
            var itemsControl = sender as ItemsControl;
            // The real library waits until the pointer has moved past the system minimum drag
            // distance before it starts a drag; this stub starts one on any move while the left
            // button is down.
            if (itemsControl == null || e.LeftButton != MouseButtonState.Pressed)
                return;
            var item = ItemUnder(itemsControl, e.OriginalSource);
            if (item != null)
                System.Windows.DragDrop.DoDragDrop(itemsControl, new DataObject(DataFormat, item), DragDropEffects.Move);
        }

        private static void OnDropTargetDrop(object sender, DragEventArgs e)
        {
            var itemsControl = sender as ItemsControl;
            var item = e.Data.GetData(DataFormat);
            var list = itemsControl?.ItemsSource as IList ?? itemsControl?.Items;
            // The real default drop handler also moves items between the lists of different
            // controls; this stub only reorders an item already in the target's own list and
            // ignores any other drop.
            if (list == null || list.IsReadOnly || !list.Contains(item))
                return;
            var target = ItemUnder(itemsControl, e.OriginalSource);
            // The item takes the target's place: before it when moved up, after it when moved down.
            var to = target == null ? list.Count - 1 : list.IndexOf(target);
            list.Remove(item);
            list.Insert(to, item);
            e.Handled = true;
        }

        private static object ItemUnder(ItemsControl itemsControl, object source)
        {
            var container = source is DependencyObject d ? ItemsControl.ContainerFromElement(itemsControl, d) : null;
            return container == null ? null : itemsControl.ItemContainerGenerator.ItemFromContainer(container);
        }
    }
}
