/*
 * Event data holding one settable authorization flag.
 */
using System;

namespace TaltaTia
{
    public class abcEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to false unless set.
        /// </summary>
        public bool isAuthorized { get; set; }
    }
}
