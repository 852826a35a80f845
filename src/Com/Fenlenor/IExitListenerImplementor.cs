/*
 * Forwards Java exit-listener calls to a .NET EventHandler. Construction creates the Java peer,
 * then each OnExit wraps its int in ExitEventArgs and raises Handler with the stored sender.
 * __IsEmpty reports whether Handler is null.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Velsanor.Com.Recyclertreeview_lib;

namespace Com.Fenlenor;

[Register( "mono/com/fenlenor/ExitListenerImplementor" )]
internal sealed class IExitListenerImplementor : Java.Lang.Object, IExitListener
{
    object sender;

    public EventHandler<ExitEventArgs>? Handler;

    public unsafe IExitListenerImplementor( object sender ) :
        base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
    {
        if ( Handle != IntPtr.Zero )
            return;

        // The Java object is built through its no-argument constructor. SetHandle, placed between
        // the two calls, binds it to this wrapper and takes over the local reference.
        Java.Interop.JniObjectReference reference = JniPeerMembers.InstanceMethods.StartCreateInstance( "()V", this.GetType(), null );
        this.SetHandle( reference.Handle, JniHandleOwnership.TransferLocalRef );
        JniPeerMembers.InstanceMethods.FinishCreateInstance( "()V", this, null );
        this.sender = sender;
    }

    public void OnExit( int p0 )
    {
        EventHandler<ExitEventArgs>? handler = this.Handler;
        if ( handler != null )
            handler( this.sender, new ExitEventArgs( p0 ) );
    }

    internal static bool __IsEmpty( IExitListenerImplementor value )
    {
        return value.Handler == null;
    }
}
