/*
 * Plain pair of decimals, Per and Total, with no data-contract attributes.
 */
namespace TaldaNia.LeasedLine.Ent
{
    public class TempData
    {
        public decimal Per { get; set; }
        public decimal Total { get; set; }
    }
}
