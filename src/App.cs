/*
 * The Application that the phone starts. Its Content is the ContentManager that the pages load
 * their assets through, rooted at "Content"; the service provider hands it the shared graphics
 * device that models, textures and fonts are made on.
 */
using System.Windows;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace SpaceInvaders
{
    public class App : Application
    {
        public ContentManager Content { get; private set; }

        public App()
        {
            AppServiceProvider services = new AppServiceProvider();
            services.AddService(typeof(IGraphicsDeviceService), SharedGraphicsDeviceManager.Current);
            Content = new ContentManager(services, "Content");
        }
    }
}
