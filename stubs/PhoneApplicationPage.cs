/*
 * Stand-in for Windows Phone's Microsoft.Phone.Controls.PhoneApplicationPage. InitializeComponent
 * reads the page's own XAML, embedded in the assembly under its file name and tied to the class by
 * x:Class, and keeps its TextBlocks' texts and its Buttons with their Click handlers in document
 * order, for the stand-in phone to show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;
using System.Xml.Linq;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage
    {
        internal static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// A TextBlock or a Button of the page; Click is null for a TextBlock.
        /// </summary>
        internal sealed class Element
        {
            public string Text;
            public RoutedEventHandler Click;
        }

        internal readonly List<Element> Elements = new List<Element>();

        public NavigationService NavigationService { get; internal set; }

        internal static XDocument ReadXaml(Assembly assembly, string name)
        {
            using (Stream stream = assembly.GetManifestResourceStream(name))
            {
                return stream == null ? null : XDocument.Load(stream);
            }
        }

        protected void InitializeComponent()
        {
            Assembly assembly = GetType().Assembly;
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (!name.EndsWith(".xaml"))
                    continue;
                XDocument xaml = ReadXaml(assembly, name);
                if ((string)xaml.Root.Attribute(Xaml + "Class") != GetType().FullName)
                    continue;

                foreach (XElement element in xaml.Root.Descendants())
                {
                    if (element.Name.LocalName == "TextBlock")
                        Elements.Add(new Element { Text = (string)element.Attribute("Text") ?? "" });
                    else if (element.Name.LocalName == "Button")
                    {
                        MethodInfo handler = GetType().GetMethod((string)element.Attribute("Click"),
                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                        Elements.Add(new Element
                        {
                            Text = (string)element.Attribute("Content"),
                            Click = (RoutedEventHandler)Delegate.CreateDelegate(typeof(RoutedEventHandler), this, handler)
                        });
                    }
                }
            }
        }

        internal void NavigatedTo(NavigationEventArgs e)
        {
            OnNavigatedTo(e);
        }

        internal void NavigatedFrom(NavigationEventArgs e)
        {
            OnNavigatedFrom(e);
        }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }
    }
}
