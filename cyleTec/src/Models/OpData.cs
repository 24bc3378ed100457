/*
 * Two plain carriers: OpData holds an id, a type string and an untyped payload, and OpResult holds
 * an id and a string payload.
 */
using Intersoft.Fensalix.Data.Json;
using System;

namespace cyleTec.Models
{
    public class OpData
    {
        public int Id { set; get; }
        public string Type { set; get; }
        public object Data { set; get; }
    }

    public class OpResult
    {
        public int Id { set; get; }
        public string Data { set; get; }
    }

}
