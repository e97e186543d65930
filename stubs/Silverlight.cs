/*
 * Stand-in for the Silverlight types of Windows Phone that the pages call: Application,
 * RoutedEventArgs and the navigation service. The phone is not rebuilt; Navigate turns "/Name.xaml"
 * into the page class that the embedded XAML names in x:Class, as the phone's frame does, and
 * keeps the pages shown in order for the Back key. The namespaces at the end are only imported by
 * the files.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public Application()
        {
            Current = this;
        }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
    }

    public sealed class NavigationService
    {
        /// <summary>
        /// The pages shown, in order; the last is the page shown now.
        /// </summary>
        readonly List<PhoneApplicationPage> shown = new List<PhoneApplicationPage>();

        /// <summary>
        /// The page shown now.
        /// </summary>
        public object Content { get { return shown.Count == 0 ? null : shown[shown.Count - 1]; } }

        /// <summary>
        /// The page shown now gets OnNavigatedFrom, then the page that source names is created
        /// and gets OnNavigatedTo.
        /// </summary>
        public bool Navigate(Uri source)
        {
            Assembly app = Application.Current.GetType().Assembly;
            XDocument xaml = PhoneApplicationPage.ReadXaml(app, source.OriginalString.TrimStart('/'));
            if (xaml == null)
                throw new InvalidOperationException("No page at " + source);

            PhoneApplicationPage from = Content as PhoneApplicationPage;
            if (from != null)
                from.NavigatedFrom(new NavigationEventArgs());

            Type type = app.GetType((string)xaml.Root.Attribute(PhoneApplicationPage.Xaml + "Class"), true);
            PhoneApplicationPage page = (PhoneApplicationPage)Activator.CreateInstance(type);
            page.NavigationService = this;
            shown.Add(page);
            page.NavigatedTo(new NavigationEventArgs());
            return true;
        }

        /// <summary>
        /// The phone's Back key: the page shown now gets OnNavigatedFrom and the page before it is
        /// shown again and gets OnNavigatedTo. False, with nothing done, when no page is before it.
        /// </summary>
        public bool GoBack()
        {
            if (shown.Count < 2)
                return false;
            PhoneApplicationPage from = (PhoneApplicationPage)Content;
            from.NavigatedFrom(new NavigationEventArgs());
            shown.RemoveAt(shown.Count - 1);
            ((PhoneApplicationPage)Content).NavigatedTo(new NavigationEventArgs());
            return true;
        }
    }
}

namespace System.Windows.Controls
{
}

namespace System.Windows.Documents
{
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
