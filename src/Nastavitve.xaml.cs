/*
 * Loads the settings page's layout from its XAML when the page is constructed. Nothing in the game
 * reads a setting, so the page holds only its title.
 */
using Microsoft.Phone.Controls;

namespace SpaceInvaders
{
    public partial class Nastavitve : PhoneApplicationPage
    {
        public Nastavitve()
        {
            InitializeComponent();
        }
    }
}
