/*
 * Partial row class keyed by a decimal sequence number.
 */
namespace Models
{
    public partial class TB_CARGO
    {
        public decimal CO_SEQ_CARGO { get; set; }
    }
}
