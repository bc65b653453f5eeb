/*
 * Relays update notifications. OnBeginUpdate and OnEndUpdate reject null arguments and raise the
 * matching instance events with the given UpdateArgument. The constructor also attaches tracing
 * handlers to UpdateDistributorFlag's BeginUpdate and EndUpdate, which write a start message, any
 * error message and the result's type name.
 */
using System;
using System.Diagnostics;
using System.Timers;

namespace Distributor.Admin.Classes
{
    public sealed class DistributorListener
    {
        /// <summary>
        /// One five-second timer is shared by all instances, and nothing here starts it or attaches
        /// to it.
        /// </summary>
        public static Timer Timer = new Timer(5000);

        public DistributorListener()
        {
            // Each new instance adds another pair of handlers, so creating two listeners writes
            // every trace twice.
            UpdateDistributorFlag.BeginUpdate += () => Trace.WriteLine(" Начало обновления Distributor");
            UpdateDistributorFlag.EndUpdate += argument =>
                {
                    if (argument.Error != null)
                    {
                        Debug.WriteLine(argument.Error.Message);
                    }

                    if (argument.Result != null)
                    {
                        Trace.Write(argument.Result.GetType().ToString());
                    }
                };
        }

        public void OnBeginUpdate(UpdateArgument argument)
        {
            if (argument == null)
                throw new ArgumentNullException("argument");

            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null reference.
            ListenerEvent be = BeginUpdate;
            if (be != null) be(argument);
        }

        public void OnEndUpdate(UpdateArgument argument)
        {
            if (argument == null)
                throw new ArgumentNullException("argument");

            ListenerEvent eu = EndUpdate;
            if (eu != null) eu(argument);
        }

        public event ListenerEvent BeginUpdate;

        public event ListenerEvent EndUpdate;
    }
}
