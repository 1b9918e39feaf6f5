/*
 * Calls each handler in a parameterless or string-carrying delegate one at a time. A handler whose
 * target is a Windows Forms control is run on that control's thread through Invoke when the caller
 * is on another thread; every other handler is called directly. The call is synchronous, so the
 * caller waits until every handler returns.
 */
using System;

public static class CrossThread
{
    public delegate void Notify();
    public delegate void NotifyInfo(string Info);

    public static void RaiseEvent(NotifyInfo Info,string text)
    {
        if (Info != null)
        {
            // The invocation list is walked so that each handler can be sent to its own control,
            // since one multicast delegate may mix handlers from several forms and plain objects.
            System.Delegate[] methods = Info.GetInvocationList();

            foreach (System.Delegate d in methods)
            {
                // A static handler has a null Target, so it takes the direct call in the else
                // branch.
                var target = d.Target;
                if (target is System.Windows.Forms.Control)
                {
                    System.Windows.Forms.Control control = (System.Windows.Forms.Control)target;
                    if (control.InvokeRequired)
                    {
                        Action action = () => {
                            d.DynamicInvoke(new object[] { text ?? "" });

                        };
                        // Invoke blocks until the UI thread runs the handler, so handlers still
                        // run in list order. On this path a null text reaches the handler as an
                        // empty string.
                        control.Invoke(action);
                    }
                    else
                    {
                        d.DynamicInvoke(new object[] { text });
                    }
                }
                else
                {
                    d.DynamicInvoke(new object[] { text });
                }
            }
        }
    }

    public static void RaiseEvent(Notify evento)
    {
        if (evento != null)
        {
            System.Delegate[] methods = evento.GetInvocationList();

            foreach (System.Delegate d in methods)
            {
                var target = d.Target;
                if (target is System.Windows.Forms.Control)
                {
                    System.Windows.Forms.Control control = (System.Windows.Forms.Control)target;
                    if (control.InvokeRequired)
                    {
                        Action action = () => {
                            d.DynamicInvoke(new object[] { });
                        };
                        control.Invoke(action);
                    }
                    else
                    {
                        d.DynamicInvoke(new object[] { });
                    }
                }
                else
                {
                    d.DynamicInvoke(new object[] { });
                }
            }
        }
    }

}
