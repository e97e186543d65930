 /*
  * Wraps the phone's accelerometer in static state so game code can poll it each frame. Initialize
  * hooks the reading event and starts the sensor. Each reading arrives off the game thread and is
  * stored under a lock, and GetState copies the latest value out under the same lock. Until
  * Initialize succeeds, GetState returns a zero vector with IsActive false.
  */
 using System;
using Microsoft.Xna.Framework;
using Microsoft.Devices.Sensors;

namespace SpaceInvaders
{
    public class Senzor
    {
        private static Accelerometer accelerometer = new Accelerometer();
        private static object threadLock = new object();
        private static Vector3 nextValue = new Vector3();
        private static bool isActive = false;
        public struct AccelerometerState
        {
            public Vector3 Acceleration { get; private set; }
            public bool IsActive { get; private set; }
            public AccelerometerState(Vector3 acceleration, bool isActive)
                : this()
            {
                this.Acceleration = acceleration;
                this.IsActive = isActive;
            }
            public override string ToString()
            {
                return string.Format("Acceleration: {0}, IsActive: {1}", Acceleration, IsActive);
            }
        }
        public static void Initialize()
        {
            try
            {
                accelerometer.ReadingChanged += new EventHandler<AccelerometerReadingEventArgs>(sensor_ReadingChanged);
                accelerometer.Start();
                // Set only after Start returns, so a failed start leaves every reading at zero.
                isActive = true;
            }
            catch (AccelerometerFailedException)
            {
                isActive = false;
            }
        }
        private static void sensor_ReadingChanged(object sender, AccelerometerReadingEventArgs e)
        {
            lock (threadLock)
            {
                // Writing and reading the whole vector under one lock keeps GetState from seeing
                // axes from two different readings.
                nextValue = new Vector3((float)e.X, (float)e.Y, (float)e.Z);
            }
        }
        public static AccelerometerState GetState()
        {
            Vector3 currentValue = new Vector3();
            if (isActive)
            {
                lock (threadLock)
                {
                    currentValue = nextValue;
                }
            }
            return new AccelerometerState(currentValue, isActive);
        }
    }
}
