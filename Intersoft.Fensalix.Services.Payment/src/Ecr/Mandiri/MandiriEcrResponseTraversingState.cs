/*
 * Two enums: traversal states STX through ETX, valued 0 to 5 in declaration order, and the
 * response shape, where Reply and BlockData equal Dictionary and List.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Payment.Ecr.Mandiri
{
    public enum MandiriEcrResponseTraversingState
    {
        STX,
        Version,
        Commands,
        Bit39,
        Data,
        ETX
    }

    public enum MandiriEcrResponseType
    {
        Dictionary, List,
        Reply = Dictionary, BlockData = List // the names 025's MandiriEdcAdapter uses
    }
}
