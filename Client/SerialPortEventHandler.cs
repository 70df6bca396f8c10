/*
 * Declares the callback signature for serial port events, which carry SerialPortEventArgs.
 */
using System.Runtime.CompilerServices;

namespace Client
{
    public delegate void SerialPortEventHandler(object sender, SerialPortEventArgs e);

}
