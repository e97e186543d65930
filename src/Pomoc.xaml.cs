/*
 * Loads the help page's layout of text blocks and images from its XAML when the page is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace SpaceInvaders
{
    public partial class Pomoc : PhoneApplicationPage
    {
        public Pomoc()
        {
            InitializeComponent();
        }

        private void image4_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void image1_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

    }
}
