// Stand-in for the commercial assembly Telerik.Windows.Controls, written from this program's calls
// alone: when an element whose AllowDrag is true is dragged, it raises DragInfo from that element,
// then, with EnableNativeDrag on, starts a native WPF drag of the data object a handler set.
using System;
using System.Windows;
using System.Windows.Input;

namespace Telerik.Windows.Controls.DragDrop
{
    public static class RadDragAndDropManager
    {
        public static readonly RoutedEvent DragInfoEvent = EventManager.RegisterRoutedEvent(
            "DragInfo", RoutingStrategy.Bubble, typeof(EventHandler<DragDropEventArgs>), typeof(RadDragAndDropManager));

        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.RegisterAttached(
            "AllowDrag", typeof(bool), typeof(RadDragAndDropManager), new PropertyMetadata(false, OnAllowDragChanged));

        private static object pressedElement;

        private static Point pressedAt;

        public static bool EnableNativeDrag { get; set; }

        public static void AddDragInfoHandler(DependencyObject element, EventHandler<DragDropEventArgs> handler)
        {
            ((UIElement)element).AddHandler(DragInfoEvent, handler);
        }

        public static void RemoveDragInfoHandler(DependencyObject element, EventHandler<DragDropEventArgs> handler)
        {
            ((UIElement)element).RemoveHandler(DragInfoEvent, handler);
        }

        public static bool GetAllowDrag(DependencyObject element)
        {
            return (bool)element.GetValue(AllowDragProperty);
        }

        public static void SetAllowDrag(DependencyObject element, bool value)
        {
            element.SetValue(AllowDragProperty, value);
        }

        private static void OnAllowDragChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = (UIElement)d;
            element.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
            element.PreviewMouseMove -= OnPreviewMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
                element.PreviewMouseMove += OnPreviewMouseMove;
            }
        }

        private static void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            pressedElement = sender;
            pressedAt = e.GetPosition(null);
        }

        private static void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            Vector moved = e.GetPosition(null) - pressedAt;
            if (sender != pressedElement || e.LeftButton != MouseButtonState.Pressed
                || (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance
                    && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance))
            {
                return;
            }

            pressedElement = null;
            FrameworkElement source = (FrameworkElement)sender;
            DragDropEventArgs args = new DragDropEventArgs(DragInfoEvent, new DragDropOptions { Source = source });
            // This stub raises DragInfo once, when the drag starts; Telerik's manager first raises
            // DragQuery and then raises DragInfo again as the drag goes on.
            source.RaiseEvent(args);
            if (EnableNativeDrag && args.Options.DropDataObject != null)
            {
                System.Windows.DragDrop.DoDragDrop(source, args.Options.DropDataObject, DragDropEffects.Copy);
            }
        }
    }

    public class DragDropEventArgs : RoutedEventArgs
    {
        public DragDropEventArgs(RoutedEvent routedEvent, DragDropOptions options) : base(routedEvent)
        {
            Options = options;
        }

        public DragDropOptions Options { get; private set; }
    }

    public class DragDropOptions
    {
        public FrameworkElement Source { get; set; }

        public object DropDataObject { get; set; }
    }
}
