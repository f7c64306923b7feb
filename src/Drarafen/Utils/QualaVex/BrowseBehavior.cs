/*
 * Lets a WPF WebBrowser show an HTML string through binding. The attached Html property's change
 * callback passes each new non-empty string to NavigateToString. GetHtml and SetHtml are the
 * accessors XAML uses to read and set that property.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Drarafen.Utils.QualaVex
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class BrowseBehavior : DependencyObject
    {
        public static readonly DependencyProperty HtmlProperty =
        DependencyProperty.RegisterAttached(
        "Html",
        typeof(string),
        typeof(BrowseBehavior),
        new FrameworkPropertyMetadata(OnHtmlChanged));

        [AttachedPropertyBrowsableForType(typeof(WebBrowser))]
        public static string GetHtml(WebBrowser d)
        {
            return (string)d.GetValue(HtmlProperty);
        }

        public static void SetHtml(WebBrowser d, string value)
        {
            d.SetValue(HtmlProperty, value);
        }

        static void OnHtmlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WebBrowser wb = d as WebBrowser;
            string html = e.NewValue as string;
            // A null or empty string, or a target that is not a WebBrowser, leaves the current
            // page as it is.
            if (null != wb && !String.IsNullOrEmpty(html))
            {
                wb.NavigateToString(html);
            }
        }
    }
}
