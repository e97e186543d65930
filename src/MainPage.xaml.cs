/*
 * Drives the main menu, where each button's handler reacts to a tap. Three of them send the page's
 * navigation service to the game, help or settings page by a URI relative to the app root. The
 * exit button constructs a Game and calls Exit on it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace SpaceInvaders
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            InitializeComponent();
        }


        // Gumb ZAČNI
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // The URI path must match the location of GamePage.xaml in the project.
            NavigationService.Navigate(new Uri("/GamePage.xaml", UriKind.Relative));
        }

        //Gumb Izhod
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            Game igra = new Game();
            igra.Exit();
        }

        // Gumb pomoč
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Pomoc.xaml", UriKind.Relative));
        }

        private void button1_Click_1(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Nastavitve.xaml", UriKind.Relative));
        }
    }
}
