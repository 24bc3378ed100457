/*
 * Package length, width and height, each nullable so any may stay unset.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ChannelPackageSize
    {
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
    }
}
