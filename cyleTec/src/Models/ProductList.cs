/*
 * ProductListSize carries search text and paging values. ProductModel carries the same values plus
 * an outlet_id. The property names are lower snake case as written.
 */
using System;

namespace cyleTec.Models
{
    public class ProductListSize
    {
        public string search { set; get; }
        public int page { set; get; }
        public int page_size { set; get; }
    }
    public class ProductModel
    {
        public Guid outlet_id { set; get; }
        public int page { set; get; }
        public int page_size { set; get; }
        public string search { set; get; }

    }
}
