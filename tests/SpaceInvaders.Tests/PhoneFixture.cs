/*
 * One stand-in phone, with the program in it, for all the tests that need a graphics device: a
 * MonoGame Game lives on the thread that made it, and a process holds one, so the phone runs on a
 * thread of its own and each test hands it its body.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PhoneStandIn;
using SpaceInvaders;
using Xunit;

namespace SpaceInvaders.Tests
{
    public sealed class PhoneFixture : IDisposable
    {
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        readonly Thread thread;

        public PhoneFixture()
        {
            thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.Start();
            Run(() =>
            {
                Phone = new Phone();
                Phone.RunOneFrame();
                StartPage = Phone.Navigation.Content;
                StartScreen = Phone.Screen().Select(shown => shown.Text).ToList();
            });
        }

        public Phone Phone { get; private set; }
        public object StartPage { get; private set; }
        public List<string> StartScreen { get; private set; }

        public void Run(Action action)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
                failure.Throw();
        }

        public void Dispose()
        {
            Run(() => Phone.Dispose());
            work.CompleteAdding();
            thread.Join();
        }
    }

    [CollectionDefinition("Phone")]
    public class PhoneCollection : ICollectionFixture<PhoneFixture>
    {
    }

    /// <summary>
    /// Drives the phone as a person would: a click on a button's caption, and game updates of one
    /// GamePage interval each with the mouse and keys given.
    /// </summary>
    [Collection("Phone")]
    public abstract class PhoneTest
    {
        static readonly TimeSpan Interval = TimeSpan.FromTicks(333333);
        readonly PhoneFixture fixture;

        protected PhoneTest(PhoneFixture fixture)
        {
            this.fixture = fixture;
        }

        protected PhoneFixture Fixture { get { return fixture; } }
        protected Phone Phone { get { return fixture.Phone; } }
        protected object Page { get { return Phone.Navigation.Content; } }
        protected App App { get { return (App)System.Windows.Application.Current; } }

        protected void OnPhone(Action test)
        {
            fixture.Run(test);
        }

        protected static MouseState Touch(int x, int y, ButtonState left)
        {
            return new MouseState(x, y, 0, left, ButtonState.Released, ButtonState.Released, ButtonState.Released, ButtonState.Released);
        }

        protected void Click(string caption)
        {
            Point at = Phone.Screen().Single(shown => shown.Text == caption).Bounds.Center;
            Phone.Step(TimeSpan.Zero, Touch(at.X, at.Y, ButtonState.Pressed), new KeyboardState());
            Phone.Step(TimeSpan.Zero, Touch(at.X, at.Y, ButtonState.Released), new KeyboardState());
        }

        protected void Updates(int count, MouseState mouse = default(MouseState), params Keys[] keys)
        {
            for (int i = 0; i < count; i++)
                Phone.Step(Interval, mouse, new KeyboardState(keys));
        }

        /// <summary>
        /// Goes back to the main menu and presses one of its buttons.
        /// </summary>
        protected void FromMenu(string caption)
        {
            Phone.Navigation.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Click(caption);
        }

        protected GamePage StartGame()
        {
            FromMenu("Začni");
            return (GamePage)Page;
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(owner, value);
        }

        protected Model LoadModel(string name)
        {
            return App.Content.Load<Model>("3D//" + name);
        }
    }
}
