/*
 * Row class with a decimal sequence key; declared partial.
 */
namespace Models
{
    public partial class TH_CARGO
    {
        public decimal CO_SEQ_TH_CARGO { get; set; }
    }
}
