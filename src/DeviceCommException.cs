using System;
using System.Runtime.Serialization;

namespace BradeDor
{
    /// <summary>
    /// To be used when a device communication method (usb, i2c, spi, etc) fails. These
    /// must be handled or else the program will crash.
    /// </summary>
    [Serializable]
    public class DeviceCommException : Exception
    {
        public DeviceCommException() { }
        public DeviceCommException(string message) : base(message) { }
        /// <summary>
        /// Pass the underlying port or bus exception as inner so its original type and stack trace
        /// remain attached.
        /// </summary>
        public DeviceCommException(string message, Exception inner) : base(message, inner) { }
        protected DeviceCommException(
          SerializationInfo info,
          StreamingContext context) : base(info, context) { }
    }
}
