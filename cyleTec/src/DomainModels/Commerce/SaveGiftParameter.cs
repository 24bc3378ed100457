/*
 * Request pairing a Code and a GameType with register, collection and outlet Guids and the
 * player's contact strings; unset Guids stay Guid.Empty.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class SaveGiftParameter
    {
        public string Code { get; set; }
        public string GameType { get; set; }
        public Guid RegisterId { get; set; }
        public Guid CollectionId { get; set; }
        public Guid OutletId { get; set; }
        public string PlayerName { get; set; }
        public string PlayerKtp { get; set; }
        public string PlayerPhone { get; set; }
        public string PlayerEmail { get; set; }
        public string PlayerDomisili { get; set; }
    }
}
