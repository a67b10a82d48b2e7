/*
 * Event arguments that carry a loaded Event model to handlers.
 */
using System;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising
{
    public class EventLoadedArgs : EventArgs
    {
        public Event Event { get; set; }
    }
}
