/*
 * Carries the single int from an exit callback for EventHandler<ExitEventArgs>.
 */
using Android.Runtime;
using System;

namespace Com.Fenlenor;

public class ExitEventArgs : EventArgs
{
    int p0;

    public ExitEventArgs( int p0 )
    {
        this.p0 = p0;
    }

    public int P0
    {
        get { return this.p0; }
    }
}
