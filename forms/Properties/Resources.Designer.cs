/*
 * The images that frmMain's designer reads, from Properties/Resources.resx; each one is a blank
 * placeholder, as the art is missing.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SpaceInvaders.Properties
{
    internal class Resources
    {
        static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("SpaceInvaders.Properties.Resources", typeof(Resources).Assembly);
                return resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap Alien1
        {
            get { return (Bitmap)ResourceManager.GetObject("Alien1", Culture); }
        }

        internal static Bitmap Alien2
        {
            get { return (Bitmap)ResourceManager.GetObject("Alien2", Culture); }
        }

        internal static Bitmap Alien3
        {
            get { return (Bitmap)ResourceManager.GetObject("Alien3", Culture); }
        }

        internal static Bitmap Pause
        {
            get { return (Bitmap)ResourceManager.GetObject("Pause", Culture); }
        }

        internal static Bitmap Ship
        {
            get { return (Bitmap)ResourceManager.GetObject("Ship", Culture); }
        }
    }
}
