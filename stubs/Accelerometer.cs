/*
 * Stand-in for Windows Phone's accelerometer (Microsoft.Devices.Sensors). The device is not
 * rebuilt: the stand-in phone hands every started sensor a reading each frame, in g, from the arrow
 * keys. It never fails to start.
 */
using System;
using System.Collections.Generic;

namespace Microsoft.Devices.Sensors
{
    public class AccelerometerReadingEventArgs : EventArgs
    {
        internal AccelerometerReadingEventArgs(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }
    }

    public class AccelerometerFailedException : Exception
    {
    }

    public sealed class Accelerometer
    {
        static readonly List<Accelerometer> started = new List<Accelerometer>();

        public event EventHandler<AccelerometerReadingEventArgs> ReadingChanged;

        public void Start()
        {
            if (!started.Contains(this))
                started.Add(this);
        }

        internal static void Read(double x, double y, double z)
        {
            foreach (Accelerometer sensor in started)
            {
                if (sensor.ReadingChanged != null)
                    sensor.ReadingChanged(sensor, new AccelerometerReadingEventArgs(x, y, z));
            }
        }
    }
}
