/*
 * Holds the C_Broadcast entries of one world broadcast.
 */
using System.Collections.Generic;

public class C_WorldBroadcast
{
    public List<C_Broadcast> Broadcasts = new List<C_Broadcast>();
}
