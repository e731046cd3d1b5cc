/*
 * Common contract for configured handlers: each exposes a read-only name.
 */
using System;
using System.Xml.Serialization;

namespace BL.RFHooks
{   
    public interface IRFHandler
    {       
        String Name { get; }
    }
}
