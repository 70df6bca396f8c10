/*
 * Declares an event-argument type that carries nothing beyond EventArgs.
 */
using System;

namespace Client
{
    public class SerialPortEventArgs : EventArgs
    {
    }
}
