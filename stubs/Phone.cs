/*
 * Stand-in for the phone itself, and the program's entry point. A real Windows Phone starts App,
 * shows /MainPage.xaml and runs the pages; here a MonoGame window of the phone's 800x480 does that
 * part. Out of sharing mode it shows the page's TextBlocks and Buttons and turns a click on a
 * Button into its Click; in sharing mode it runs the started GameTimers' Draw. Each frame it runs
 * the timers' Update, gives the mouse to XNA as touch and the Left and Right keys to the
 * accelerometer as tilt. Escape is the phone's Back key: it goes back to the page before, or ends
 * the app on the first page. When the app calls Exit on an XNA Game, the phone ends the app.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Devices.Sensors;
using Microsoft.Phone.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using SpaceInvaders;

namespace PhoneStandIn
{
    public class Phone : Game
    {
        public const int Width = 800;
        public const int Height = 480;
        const int Margin = 20;
        const int ButtonWidth = 320;

        /// <summary>
        /// The Y tilt, in g, of a held arrow key: past the 0.15 that Ladja3D takes as level. The
        /// screen faces up, so Z reads -1.
        /// </summary>
        const double Tilt = 0.3;

        // MonoGame's DesktopGL makes no touches of the mouse, and its TouchPanel takes touches
        // only through an internal method.
        static readonly MethodInfo addTouch = typeof(TouchPanel).GetMethod("AddEvent",
            BindingFlags.NonPublic | BindingFlags.Static, null,
            new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);

        // XNA keeps the last Game made as Game.Instance, and Exit only marks it, as MainPage's
        // exit button does to a Game of its own.
        static readonly PropertyInfo lastGame = typeof(Game).GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static);
        static readonly FieldInfo exitCalled = typeof(Game).GetField("_shouldExit", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// A TextBlock or Button as the phone lays it out; Click is null for a TextBlock.
        /// </summary>
        public sealed class Shown
        {
            public string Text;
            public Rectangle Bounds;
            public RoutedEventHandler Click;
        }

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        SpriteFont font;
        Texture2D pixel;
        MouseState lastMouse;
        KeyboardState lastKeys;

        public Phone()
        {
            graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = Width;
            graphics.PreferredBackBufferHeight = Height;
            Content.RootDirectory = "Content";
            IsMouseVisible = true;
            Window.Title = "SPACE INVADERS";
        }

        public NavigationService Navigation { get; private set; }

        public bool AppEnded { get; private set; }

        static void Main()
        {
            using (Phone phone = new Phone())
            {
                phone.Run();
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            new SharedGraphicsDeviceManager(GraphicsDevice);
            new App();
            Navigation = new NavigationService();
            Navigation.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            font = Content.Load<SpriteFont>("phone");
            pixel = new Texture2D(GraphicsDevice, 1, 1);
            pixel.SetData(new[] { Color.White });
        }

        protected override void Update(GameTime gameTime)
        {
            Step(gameTime.ElapsedGameTime, Mouse.GetState(), Keyboard.GetState());
            base.Update(gameTime);
        }

        /// <summary>
        /// One frame of the phone with the given input.
        /// </summary>
        public void Step(TimeSpan elapsed, MouseState mouse, KeyboardState keys)
        {
            double tilt = (keys.IsKeyDown(Keys.Left) ? Tilt : 0) - (keys.IsKeyDown(Keys.Right) ? Tilt : 0);
            Accelerometer.Read(0, tilt, -1);

            // The mouse is touch while XNA has the screen, and clicks the page's buttons while
            // the page has it.
            bool down = mouse.LeftButton == ButtonState.Pressed;
            bool wasDown = lastMouse.LeftButton == ButtonState.Pressed;
            lastMouse = mouse;
            if (SharedGraphicsDeviceManager.Current.SharingMode)
            {
                if (down || wasDown)
                {
                    TouchLocationState state = !down ? TouchLocationState.Released : wasDown ? TouchLocationState.Moved : TouchLocationState.Pressed;
                    addTouch.Invoke(null, new object[] { 1, state, new Vector2(mouse.X, mouse.Y) });
                }
            }
            else if (wasDown && !down)
            {
                foreach (Shown shown in Screen())
                {
                    if (shown.Click != null && shown.Bounds.Contains(mouse.X, mouse.Y))
                    {
                        shown.Click(shown, new RoutedEventArgs());
                        break;
                    }
                }
            }

            bool back = keys.IsKeyDown(Keys.Escape) && !lastKeys.IsKeyDown(Keys.Escape);
            lastKeys = keys;
            if (back && !Navigation.GoBack())
            {
                AppEnded = true;
                Exit();
                return;
            }

            GameTimer.RunUpdates(elapsed);

            Game last = (Game)lastGame.GetValue(null);
            if (last != this && (bool)exitCalled.GetValue(last))
            {
                AppEnded = true;
                Exit();
            }
        }

        /// <summary>
        /// The current page's texts and buttons from the top down; a TextBlock's text is wrapped
        /// to the screen's width and an empty one is left out.
        /// </summary>
        public List<Shown> Screen()
        {
            List<Shown> screen = new List<Shown>();
            int y = Margin;
            foreach (PhoneApplicationPage.Element element in ((PhoneApplicationPage)Navigation.Content).Elements)
            {
                if (element.Text.Length == 0)
                    continue;
                bool button = element.Click != null;
                string text = button ? element.Text : Wrap(element.Text, Width - 2 * Margin);
                int height = (int)font.MeasureString(text).Y + (button ? 16 : 0);
                screen.Add(new Shown { Text = text, Click = element.Click, Bounds = new Rectangle(Margin, y, button ? ButtonWidth : Width - 2 * Margin, height) });
                y += height + 8;
            }
            return screen;
        }

        string Wrap(string text, int width)
        {
            string wrapped = "";
            string line = "";
            foreach (string word in text.Split(' '))
            {
                string longer = line.Length == 0 ? word : line + " " + word;
                if (line.Length > 0 && font.MeasureString(longer).X > width)
                {
                    wrapped += line + "\n";
                    longer = word;
                }
                line = longer;
            }
            return wrapped + line;
        }

        protected override void Draw(GameTime gameTime)
        {
            if (SharedGraphicsDeviceManager.Current.SharingMode)
            {
                GameTimer.RunDraws(gameTime.ElapsedGameTime);
            }
            else
            {
                GraphicsDevice.Clear(Color.Black);
                spriteBatch.Begin();
                foreach (Shown shown in Screen())
                {
                    Vector2 at = new Vector2(shown.Bounds.X, shown.Bounds.Y);
                    if (shown.Click != null)
                    {
                        spriteBatch.Draw(pixel, shown.Bounds, Color.DimGray);
                        at += new Vector2(12, 8);
                    }
                    spriteBatch.DrawString(font, shown.Text, at, Color.White);
                }
                spriteBatch.End();
            }
            base.Draw(gameTime);
        }
    }
}
