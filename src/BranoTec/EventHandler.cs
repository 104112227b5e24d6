/*
 * Declares a delegate type with the standard sender-and-EventArgs event-handler signature.
 */
using System;

namespace BranoTec
{
    public delegate void MinTrayBtnClickedEventHandler(object sender, EventArgs e);
}
