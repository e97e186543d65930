/*
 * Stand-in for the XNA types that only Windows Phone has: GameTimer, SharedGraphicsDeviceManager
 * and the SetSharingMode extension. The stand-in phone runs each started timer's Update once for
 * every whole UpdateInterval that passes, and its Draw every frame while a page is in sharing
 * mode; out of sharing mode it shows the page's XAML instead.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public sealed class GameTimerEventArgs : EventArgs
    {
        internal GameTimerEventArgs(TimeSpan elapsedTime)
        {
            ElapsedTime = elapsedTime;
        }

        public TimeSpan ElapsedTime { get; private set; }
    }

    public sealed class GameTimer
    {
        static readonly List<GameTimer> started = new List<GameTimer>();
        TimeSpan waiting;

        public TimeSpan UpdateInterval { get; set; }
        public event EventHandler<GameTimerEventArgs> Update;
        public event EventHandler<GameTimerEventArgs> Draw;

        public void Start()
        {
            if (!started.Contains(this))
                started.Add(this);
        }

        public void Stop()
        {
            started.Remove(this);
        }

        internal static void RunUpdates(TimeSpan elapsed)
        {
            // A handler may stop a timer, its own or another, so each step asks again.
            foreach (GameTimer timer in started.ToArray())
            {
                timer.waiting += elapsed;
                while (timer.waiting >= timer.UpdateInterval && started.Contains(timer))
                {
                    timer.waiting -= timer.UpdateInterval;
                    if (timer.Update != null)
                        timer.Update(timer, new GameTimerEventArgs(timer.UpdateInterval));
                }
            }
        }

        internal static void RunDraws(TimeSpan elapsed)
        {
            foreach (GameTimer timer in started.ToArray())
            {
                if (timer.Draw != null)
                    timer.Draw(timer, new GameTimerEventArgs(elapsed));
            }
        }
    }

    public class SharedGraphicsDeviceManager : IGraphicsDeviceService
    {
        public static SharedGraphicsDeviceManager Current { get; private set; }

        internal SharedGraphicsDeviceManager(GraphicsDevice graphicsDevice)
        {
            GraphicsDevice = graphicsDevice;
            Current = this;
        }

        public GraphicsDevice GraphicsDevice { get; private set; }

        /// <summary>
        /// True while a page draws with XNA in place of its XAML.
        /// </summary>
        internal bool SharingMode { get; set; }

        // The phone's device is made once and never reset or replaced.
        public event EventHandler<EventArgs> DeviceCreated { add { } remove { } }
        public event EventHandler<EventArgs> DeviceDisposing { add { } remove { } }
        public event EventHandler<EventArgs> DeviceReset { add { } remove { } }
        public event EventHandler<EventArgs> DeviceResetting { add { } remove { } }
    }
}

namespace Microsoft.Xna.Framework.Graphics
{
    public static class GraphicsDeviceExtensions
    {
        public static void SetSharingMode(this GraphicsDevice device, bool enabled)
        {
            SharedGraphicsDeviceManager.Current.SharingMode = enabled;
        }
    }
}
