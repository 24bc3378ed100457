/*
 * Event type whose payload is a single Exception; it adds no members to DelegateEvent.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class FatalEvent:DelegateEvent<Exception>
    {
    }
}
