/*
 * Adds an attached Enable property that, when set to true on a TextBox, makes a left mouse press
 * focus the box and select all of its text. The handler is registered with handledEventsToo set to
 * true, so it still runs after the TextBox has marked the press handled. Setting the property to
 * false removes the handler, and on elements that are not TextBoxes the property does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IxvoMex.Chat.UI
{
    // TextBoxEditBehavior 类
    public static class TextBoxEditBehavior
    {
        public static readonly DependencyProperty EnableProperty =
            DependencyProperty.RegisterAttached(
                "Enable",
                typeof(bool),
                typeof(TextBoxEditBehavior),
                new PropertyMetadata(false, OnEnableChanged));

        public static void SetEnable(DependencyObject obj, bool value)
        {
            obj.SetValue(EnableProperty, value);
        }

        public static bool GetEnable(DependencyObject obj)
        {
            return (bool)obj.GetValue(EnableProperty);
        }

        private static void OnEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not TextBox textBox)
                return;

            if ((bool)e.NewValue)
            {
                textBox.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnMouseLeftButtonDown), true);
                return;
            }

            // A new delegate to the same static method compares equal, so this removes the handler
            // added above.
            textBox.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnMouseLeftButtonDown));
        }

        private static void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is not TextBox tb)
                return;

            tb.Focus();
            tb.SelectAll();
            Keyboard.Focus(tb);
        }
    }
}
