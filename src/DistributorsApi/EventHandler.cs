/*
 * Declares a delegate type with the standard sender-and-EventArgs event-handler signature.
 */
using System;

namespace DistributorsApi
{
    public delegate void ChangedEventHandler(object sender, System.EventArgs e);
}
