/*
 * Forwards Java click-listener calls to a .NET EventHandler. Construction creates the Java peer,
 * then each OnClick wraps its arguments in ClickEventArgs and raises Handler with the stored
 * sender. __IsEmpty reports whether Handler is null.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Velsanor.Com.Recyclertreeview_lib;

namespace Com.Fenlenor;

[Register( "mono/com/fenlenor/ClickListenerImplementor" )]
internal sealed class IClickListenerImplementor : Java.Lang.Object, IClickListener
{
    object sender;

    public EventHandler<ClickEventArgs>? Handler;

    public unsafe IClickListenerImplementor( object sender ) :
        base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
    {
        // An existing handle ends construction early, which skips peer creation and leaves sender
        // unset.
        if ( Handle != IntPtr.Zero )
            return;

        Java.Interop.JniObjectReference reference = JniPeerMembers.InstanceMethods.StartCreateInstance( "()V", this.GetType(), null );
        this.SetHandle( reference.Handle, JniHandleOwnership.TransferLocalRef );
        JniPeerMembers.InstanceMethods.FinishCreateInstance( "()V", this, null );
        this.sender = sender;
    }

    public void OnClick( Java.Lang.Object p0, TreeNode p1 )
    {
        // Reading the field once keeps the null check and the call on the same delegate.
        EventHandler<ClickEventArgs>? handler = this.Handler;
        if ( handler != null )
            handler( this.sender, new ClickEventArgs( p0, p1 ) );
    }

    internal static bool __IsEmpty( IClickListenerImplementor value )
    {
        return value.Handler == null;
    }
}
