/*
 * Event data carrying a show-or-hide flag where the concrete type alone sets the value:
 * EventArgsShow yields true and EventArgsHide false.
 */
using System;

namespace RALNONO.FundRaising.Events
{
    public abstract class EventArgsShowBase : EventArgs
    {
        public abstract bool Show { get; }
    }

    public class EventArgsShow : EventArgsShowBase
    {
        public override bool Show => true;
    }

    public class EventArgsHide : EventArgsShowBase
    {
        public override bool Show => false;
    }
}
