/*
 * Shows an exception's full text, including its stack trace, in a read-only window titled Error.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Insight.UserInterface
{
    public class ExceptionWindow : Window
    {
        public ExceptionWindow(Exception ex)
        {
            Title = "Error";
            // Read-only still allows selecting and copying the text; scrollbars appear only when
            // it overflows.
            Content = new TextBox
            {
                Text = ex.ToString(),
                IsReadOnly = true,
                TextWrapping = TextWrapping.Wrap,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto
            };
        }
    }
}
