// Stand-in for the Blend SDK's MouseDragElementBehavior (xmlns .../expression/2010/interactions),
// which no package registry here serves: it moves its element through its RenderTransform while
// the left button is held, starting from the transform the element already has.
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactions", "Microsoft.Expression.Interactivity.Layout")]

namespace Microsoft.Expression.Interactivity.Layout
{
    public class MouseDragElementBehavior : Behavior
    {
        private UIElement element;
        private Point start;
        private Matrix startMatrix;

        public event MouseEventHandler Dragging;

        public event MouseEventHandler DragFinished;

        protected override void OnAttached()
        {
            element = (UIElement)AssociatedObject;
            element.MouseLeftButtonDown += OnMouseLeftButtonDown;
            element.MouseMove += OnMouseMove;
            element.MouseLeftButtonUp += OnMouseLeftButtonUp;
        }

        // Positions are taken in the parent, which does not move with the element.
        private Point PositionInParent(MouseEventArgs e)
        {
            return e.GetPosition((IInputElement)VisualTreeHelper.GetParent(element));
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (element.CaptureMouse())
            {
                start = PositionInParent(e);
                startMatrix = element.RenderTransform.Value;
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (element.IsMouseCaptured)
            {
                Vector offset = PositionInParent(e) - start;
                Matrix moved = startMatrix;
                moved.Translate(offset.X, offset.Y);
                element.RenderTransform = new MatrixTransform(moved);
                Dragging?.Invoke(this, e);
            }
        }

        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (element.IsMouseCaptured)
            {
                element.ReleaseMouseCapture();
                DragFinished?.Invoke(this, e);
            }
        }
    }
}
